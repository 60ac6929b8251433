/*
 * Pages through multiplication tables 1 to 10, one table of ten lines per page, and offers buttons
 * that load other scenes. cs is the current table. Start shows table 1, and nhannext and nhantruoc
 * step cs by one, redraw with bang2 and update the page number. tiep locks at 10 and sau locks at
 * 1, which keeps cs in 1..10.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class quanlymain : MonoBehaviour
{
   
    int cs;
    public Text a1;
    public Text a2;
    public Text a3;
    public Text a4;
    public Text a5;
    public Text a6;
    public Text a7;
    public Text a8;
    public Text a9;
    public Text a10;
    public Text sotrang;
    public Button tiep;
    public Button sau;
    // Start is called before the first frame update
    void Start()
    {
        cs=1;
         bang2(cs);
         // sau starts locked because there is no table before 1. sotrang is written only after the
         // first page change.
         sau.interactable=false;
    }
    /// <summary>
    /// Writes the ten lines x x 1 through x x 10, each with its product; for x=7 the last line
    /// reads 7 x 10 = 70.
    /// </summary>
    void bang2(int x)
    {
         a1.text=string.Empty+x+" x 1 = "+x;
         a2.text=string.Empty+x+" x 2 = "+(x*2);
         a3.text=string.Empty+x+" x 3 = "+(x*3);
         a4.text=string.Empty+x+" x 4 = "+(x*4);
         a5.text=string.Empty+x+" x 5 = "+(x*5);
         a6.text=string.Empty+x+" x 6 = "+(x*6);
         a7.text=string.Empty+x+" x 7 = "+(x*7);
         a8.text=string.Empty+x+" x 8 = "+(x*8);
         a9.text=string.Empty+x+" x 9 = "+(x*9);
         a10.text=string.Empty+x+" x 10 = "+(x*10);
    }
   public void nhannext()
    {
        
        if(battu.lienket!=null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);

        }
        cs+=1;
        // Buttons are toggled only at the edges: reaching 10 locks tiep, and leaving 1 (cs becomes
        // 2) unlocks sau.
        if(cs==10)
        {
            tiep.interactable=false;
        }
        if(cs==2)
        {
            sau.interactable=true;
        }
          bang2(cs);
          sotrang.text=string.Empty+cs;
    }
   public void  nhantruoc()
    {
        
        if(battu.lienket!=null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);

        }
        cs-=1;
        if(cs==1)
        {
            sau.interactable=false;
        }
        if(cs==9)
        {
            tiep.interactable=true;
        }
          bang2(cs);
          sotrang.text=string.Empty+cs;
    }
    public void start()
    {
        
        if(battu.lienket!=null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);

        }
        SceneManager.LoadScene("choicuuchuong");
    }
    public void train()
    {
        
        if(battu.lienket!=null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);

        }
        SceneManager.LoadScene("choicuuchuongtrain");
    }
    public void home()
    {
        
        if(battu.lienket!=null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);

        }
        SceneManager.LoadScene("main");
    }
}
