/*
 * Menu button handlers, each playing a click through the shared battu.lienket object when it is
 * set, then loading a scene: "traininput", "input" or "main".
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class mainnhap : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }


    public void batdau9()
    {
        // The null check skips only the click, so the scene still loads when battu.lienket is
        // unset.
        if(battu.lienket!=null)//phat nhac
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        SceneManager.LoadScene("traininput");
    }
    public void luyentap()
    {
        if (battu.lienket != null)//phat nhac
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        SceneManager.LoadScene("input");

    }
    public void home()
    {
        if (battu.lienket != null)//phat nhac
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        SceneManager.LoadScene("main");
    }
}
