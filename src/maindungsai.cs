/*
 * Button handlers that each play a click sound when one is available, then load the scene main,
 * dungsai or dungsaitrain.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class maindungsai : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {
        
    }


    public void home()
    {
        // When battu.lienket is null the click is skipped, but the scene still loads.
        if (battu.lienket != null)
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        SceneManager.LoadScene("main");
    }

    public void choi()
    {
        if (battu.lienket != null)
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        SceneManager.LoadScene("dungsai");
    }


    public void luyen()
    {
        if (battu.lienket != null)
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        SceneManager.LoadScene("dungsaitrain");
    }

}
