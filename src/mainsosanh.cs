/*
 * Menu handlers: each plays the click sound held by battu.lienket when that holder exists, then
 * loads a scene: main, mainsoanhtrain or mainsoanh.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class mainsosanh : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    public void home()
    {
        // The null check lets the scene change work without the sound holder.
        if (battu.lienket != null)
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        SceneManager.LoadScene("main");
    }
    public void choi()
    {
        if (battu.lienket != null)
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        SceneManager.LoadScene("mainsoanhtrain");
    }
    public void tapchoi()
    {
        if (battu.lienket != null)
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        SceneManager.LoadScene("mainsoanh");
    }
}
