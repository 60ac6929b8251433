/*
 * Shows the saved best score of each of five games and sends the player to the chosen game's
 * scene. Start reads PlayerPrefs keys HighScore1 to HighScore5 into five labels. Each button
 * handler plays the shared click sound through battu.lienket, if it exists, and then loads a scene
 * by name.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class chinh : MonoBehaviour
{
    public static chinh Instance{get;set;}
      private void Awake() {
        // Each Awake overwrites Instance, so it points to the chinh awakened most recently.
        Instance=this;
    }
   
    public Text tonghop;
    public Text dungsai;
    public Text texsosanh;
     public Text cuuchuong;
    public Text nhap;
    
    // Start is called before the first frame update
    void Start()
    {
        
       int vic;
       // The int is appended as text, giving key HighScore1. A key never saved reads as 0. Key 3
       // is the one cuuChuong writes.
       string m="HighScore"+1.ToString();
       vic=PlayerPrefs.GetInt(m,0);
       tonghop.text=string.Empty+vic;
      
       string m1="HighScore"+2.ToString();
       vic=PlayerPrefs.GetInt(m1,0);
       dungsai.text=string.Empty+vic;
       string m3="HighScore"+3.ToString();
       vic=PlayerPrefs.GetInt(m3,0);
       cuuchuong.text=string.Empty+vic;
       string m4="HighScore"+4.ToString();
       vic=PlayerPrefs.GetInt(m4,0);
       texsosanh.text=string.Empty+vic;
       string m5="HighScore"+5.ToString();
       vic=PlayerPrefs.GetInt(m5,0);
       nhap.text=string.Empty+vic;
      
    }
    
    public void choihet()
    {
         if(battu.lienket!=null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);

        }
        SceneManager.LoadScene("maincong");
    }
    public void choidungsai()
    {
        
          if(battu.lienket!=null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);

        }
        SceneManager.LoadScene("maindungsai");
    }
    public void choicuuchuong()
    {
          if(battu.lienket!=null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);

        }
         SceneManager.LoadScene("mainBangCuuChuong");
    }
     public void sosanh()
    {
        
         if(battu.lienket!=null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);

        }
        SceneManager.LoadScene("mainsosanh");
    }
    public void choinhap()
    {

         if(battu.lienket!=null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);

        }
        SceneManager.LoadScene("mainnhap");
    }
}
