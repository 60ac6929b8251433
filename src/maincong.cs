/*
 * Public handlers, each playing the shared click sound through battu.lienket when it is set and
 * then loading a scene: "main", "phepcongtrain" or "phepcong".
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class maincong : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    public void home()
    {
        // Without the null check, the handler would fail when no battu.lienket is present; with
        // it, the scene still loads, just with no sound.
        if (battu.lienket != null)
        {

            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        SceneManager.LoadScene("main");

    }
    public void choi()
    {
        if (battu.lienket != null)
        {

            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        SceneManager.LoadScene("phepcongtrain");
    }
    public void luyen()
    {
        if (battu.lienket != null)
        {

            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        SceneManager.LoadScene("phepcong");
    }
}
