/*
 * Keeps one object alive across scene loads to hold the shared AudioSource sou and the clips
 * click, dung and sai, which other scripts play through the static lienket.
 */
using UnityEngine;
using UnityEngine.UI;
public class battu : MonoBehaviour
{
    public static string outputMessage = string.Empty;
    public static string OutputMessage
    {
        set
        {
            outputMessage = value;
        }
    }
    public static battu lienket;
    public AudioSource sou;
    public AudioClip click;
    public AudioClip dung;
    public AudioClip sai;
   private float deltaTime;
    // Start is called before the first frame update
    void Start()
    {
        get();
    }

    // Update is called once per frame
    void Update()
    {

        
    }
        void get()
    {
        // Runs from Start: the first copy registers itself, and any later copy destroys itself.
        if(lienket !=null)
        {
            Destroy(gameObject);
        }
        else
        {
            lienket=this;
            DontDestroyOnLoad(gameObject) ;
        }
    }
   public void MoChinhSach()
   {
        Application.OpenURL("https://privacy.example/policy");

   }
   public int vics;
   public int fucs;
}
