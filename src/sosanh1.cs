/*
 * Runs a timed number-comparison quiz. Each question shows two random integers as "a ? b", and the
 * player presses one of three buttons for greater, less or equal. nhanbegin enables the buttons,
 * draws the first question with tao and starts a countdown that Update runs down each frame. A
 * correct press adds a point, recomputes the level with cap, draws a new question and restarts the
 * countdown. A wrong press or an expired countdown disables the buttons, shows the game-over panel
 * and stores the score under "HighScore4" in PlayerPrefs if it beats the stored one. The fields
 * diem, capcong and loai carry score, level and expected answer between these methods.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class sosanh1 : MonoBehaviour
{
    /// <summary>
    /// Shows the current question as "a ? b", written by tao.
    /// </summary>
    public Text de;
    /// <summary>
    /// Running score shown during play, updated after each correct answer.
    /// </summary>
    public Text hiendiem;
    /// <summary>
    /// Shows only the whole seconds left, rebuilt by Update every frame while the countdown runs.
    /// </summary>
    public Text ttime; // timer
    /// <summary>
    /// On game over, shows the best score stored before this round, not the updated one.
    /// </summary>
    public Text diemcaonhat;
    /// <summary>
    /// On game over, shows the score reached in this round.
    /// </summary>
    public Text diemcuaban;
    /// <summary>
    /// Score, raised by one per correct answer; cap reads it to choose the level.
    /// </summary>
    int diem;
    /// <summary>
    /// Level chosen by cap: 1 to 36, or 50 above 2000 points. tao uses it to pick the number range.
    /// </summary>
    int capcong;
    /// <summary>
    /// Expected answer for the shown question, set by tao: 1 when the numbers are equal, 2 when the
    /// first is greater, 3 when it is smaller.
    /// </summary>
    int loai;
    /// <summary>
    /// Holds the high score read from PlayerPrefs at game over.
    /// </summary>
    int sl;
    /// <summary>
    /// Button whose handler nhanlon counts a press as right only when loai is 2.
    /// </summary>
    public Button lon;
    /// <summary>
    /// Button whose handler nhanbe counts a press as right only when loai is 3.
    /// </summary>
    public Button be;
    /// <summary>
    /// Button whose handler nhanbang counts a press as right only when loai is 1.
    /// </summary>
    public Button bang;
    /// <summary>
    /// Default sprites that tao puts back on the three buttons before each question.
    /// </summary>
    public Sprite goclon;
    public Sprite gocbe;
    public Sprite gocbang;
    /// <summary>
    /// Sprites put on the pressed button after a wrong answer.
    /// </summary>
    public Sprite sailon;
    public Sprite saibe;
    public Sprite saibang;
    /// <summary>
    /// Sprites marking the button that matches loai; shown on a correct press and, after a wrong
    /// one, on the button that was right.
    /// </summary>
    public Sprite dunglon;
    public Sprite dungbe;
    public Sprite dungbang;
    /// <summary>
    /// Panel opened by nhanMore and closed by nhanresume.
    /// </summary>
    public GameObject more;
    /// <summary>
    /// Panel shown when the round ends, by either a wrong press or a timeout.
    /// </summary>
    public GameObject gameover;
    /// <summary>
    /// Panel hidden by nhanbegin when the round starts.
    /// </summary>
    public GameObject begin;
    /// <summary>
    /// Set true in Start; the three answer handlers judge a press only while it is true.
    /// </summary>
    bool flag;
    /// <summary>
    /// Seconds left for the current question; Update subtracts each frame's time from it.
    /// </summary>
    float timerVarible = 0; // timer
    /// <summary>
    /// While true, Update runs the countdown. Each answer handler clears it first, so the timer
    /// cannot expire while a press is being judged.
    /// </summary>
    bool Loop;
   
    /// <summary>
    /// Seconds given for each question; copied into timerVarible at the start and after every
    /// correct answer.
    /// </summary>
    float interval = 7; // timer 

    /// <summary>
    /// Counts wrong presses; raised by one in the wrong-answer branch of each answer handler.
    /// </summary>
    int coads;
    
    // Start is called before the first frame update
    void Start()
    {
     
        sl = 0;
     
        // The buttons stay disabled until nhanbegin, so no press can be judged before a question
        // and loai exist. Score and level start at 0 and 1.
        lon.interactable = false;
        be.interactable = false;
        bang.interactable = false;
        flag = true;
        capcong = 1;
        diem = 0;

    }

    // Update is called once per frame
    void Update()
    {
        //  timer
        if (Loop == true)
        {
            
            // The countdown runs only while the value is positive. Exactly 0 matches neither
            // branch, so nothing happens.
            if (timerVarible > 0)
            {
               
                timerVarible -= Time.deltaTime;
                // The text is rebuilt from scratch each frame. Digits are copied until the first
                // '.', so 6.73 seconds shows as "6".
                ttime.text = string.Empty;
                // InvariantCulture keeps '.' as the decimal separator on every device locale,
                // which the loop below needs to stop at the integer part.
                string x = timerVarible.ToString(System.Globalization.CultureInfo.InvariantCulture);

                for (int i = 0; i < x.Length; i++)
                {
                    if (x[i] == '.')
                        break;
                    if (x[i] >= '0' && x[i] <= '9')
                        ttime.text += x[i]; 
                 
                }
            }

            else if (timerVarible < 0)
            {

                // Time ran out. Clearing Loop first makes this branch run only once; after that,
                // the round ends the same way as after a wrong press.
                Loop = false;
              
                lon.interactable = false;
                be.interactable = false;
                bang.interactable = false;
                gameover.SetActive(true);
                // điểm cao nhất
                string highScoreKey = "HighScore" + 4.ToString();
                // The key built here is "HighScore4"; a key that was never written reads as 0.
                sl = PlayerPrefs.GetInt(highScoreKey, 0);
                // The old best is shown before any save. With a stored 12 and a score of 15, the
                // panel shows 12 and 15, and then 15 is saved.
                diemcaonhat.text = string.Empty + sl;
                diemcuaban.text = string.Empty + diem;
                // Only a strictly higher score is written; a tie keeps the stored value.
                if (diem > sl)
                {
                    PlayerPrefs.SetInt(highScoreKey, diem);
                    // Save writes the preference to storage now instead of waiting for the
                    // application to quit.
                    PlayerPrefs.Save();

                }
            }
        }
    }
    /// <summary>
    /// Maps the score to a level by fixed bands. Up to 20 points is level 1, then bands 20 or 30
    /// points wide, later 40 and 50, and finally 130 to 500 wide up to level 36 at 2000. Anything
    /// above 2000 jumps to 50. For example, diem 45 lies in 41..70 and gives level 3. The bands
    /// cover every integer, so capcong always gets a value.
    /// </summary>
    void cap()
    { // cấp
        // diem starts at 0 and only grows, so this first band also covers the starting score.
        if (diem <= 20)
        {
            capcong = 1;
        }
        else if (diem > 20 && diem <= 40)
        {
            capcong = 2;
        }
        else if (diem > 40 && diem <= 70)
        {
            capcong = 3;
        }
        else if (diem > 70 && diem <= 100)
        {
            capcong = 4;
        }
        else if (diem > 100 && diem <= 130)
        {
            capcong = 5;
        }
        else if (diem > 130 && diem <= 160)
        {
            capcong = 6;
        }
        else if (diem > 160 && diem <= 190)
        {
            capcong = 7;
        }
        else if (diem > 190 && diem <= 220)
        {
            capcong = 8;
        }
        else if (diem > 220 && diem <= 250)
        {
            capcong = 9;
        }
        else if (diem > 250 && diem <= 280)
        {
            capcong = 10;
        }
        else if (diem > 280 && diem <= 310)
        {
            capcong = 11;
        }
        else if (diem > 310 && diem <= 340)
        {
            capcong = 12;
        }
        else if (diem > 340 && diem <= 370)
        {
            capcong = 13;
        }
        else if (diem > 370 && diem <= 400)
        {
            capcong = 14;
        }
        else if (diem > 400 && diem <= 430)
        {
            capcong = 15;
        }
        else if (diem > 430 && diem <= 460)
        {
            capcong = 16;
        }
        else if (diem > 460 && diem <= 490)
        {
            capcong = 17;
        }
        else if (diem > 490 && diem <= 520)
        {
            capcong = 18;
        }
        else if (diem > 520 && diem <= 560)
        {
            // Bands widen from 30 to 40 points here, so each level from 19 to 28 takes 40 correct
            // answers.
            capcong = 19;
        }
        else if (diem > 560 && diem <= 600)
        {
            capcong = 20;
        }
        else if (diem > 600 && diem <= 640)
        {
            capcong = 21;
        }
        else if (diem > 640 && diem <= 680)
        {
            capcong = 22;
        }
        else if (diem > 680 && diem <= 720)
        {
            capcong = 23;
        }
        else if (diem > 720 && diem <= 760)
        {
            capcong = 24;
        }
        else if (diem > 760 && diem <= 800)
        {
            capcong = 25;
        }
        else if (diem > 800 && diem <= 840)
        {
            capcong = 26;
        }
        else if (diem > 840 && diem <= 880)
        {
            capcong = 27;
        }
        else if (diem > 880 && diem <= 920)
        {
            capcong = 28;
        }
        else if (diem > 920 && diem <= 970)
        {
            // Bands widen to 50 points for levels 29 to 33.
            capcong = 29;
        }
        else if (diem > 970 && diem <= 1020)
        {
            capcong = 30;
        }
        else if (diem > 1020 && diem <= 1070)
        {
            capcong = 31;
        }
        else if (diem > 1070 && diem <= 1120)
        {
            capcong = 32;
        }

        else if (diem > 1120 && diem <= 1170)
        {
            capcong = 33;
        }
        else if (diem > 1170 && diem <= 1300)
        {
            capcong = 34;
        }
        else if (diem > 1300 && diem <= 1500)
        {
            capcong = 35;
        }
        else if (diem > 1500 && diem <= 2000)
        {
            capcong = 36;
        }
        else if (diem > 2000)
        {
            // Every score above 2000 gives 50. tao has no branch for 50 itself and draws it in its
            // capcong > 36 range.
            capcong = 50;
        }
    }
    /// <summary>
    /// Draws a new question for the current level. It picks two independent integers from the
    /// level's range, stores in loai which of equal, greater or less is right, and writes "a ? b"
    /// into de. The branches differ only in min and max; the comparison and the text are the same
    /// in each.
    /// </summary>
    void tao()
    {
        // đặt lại sprite gốc cho các nút nhấn
        lon.image.sprite = goclon;
        be.image.sprite = gocbe;
        bang.image.sprite = gocbang;

        // Each branch below overwrites min and max. cap and Start only set levels that match one
        // of the branches.
        int max = 0;
        int min = 0;
        int a = 0, b = 0;
     
        
        // Random.Range with ints excludes the upper bound, so max 6 gives 0..5; each level widens
        // the range by 5.
        if (capcong == 1)
        {
            min = 0;
            max = 6;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            // Because a and b are drawn separately, a pair is equal once in the size of the range.
            // For 0..5 that is 1 time in 6, so loai 1 becomes rarer as the range widens.
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;
        }
        else if (capcong == 2)
        {
            min = 0;
            max = 11;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;
        }
        else if (capcong == 3)
        {
            min = 0;
            max = 16;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;
        }
        else if (capcong == 4)
        {
            min = 0;
            max = 21;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;
        }
        else if (capcong == 5)
        {
            min = 0;
            max = 26;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;
        }
        else if (capcong == 6)
        {
            min = 0;
            max = 31;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }
        else if (capcong == 7)
        {
            min = 0;
            max = 36;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }
        else if (capcong == 8)
        {
            min = 0;
            max = 41;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }
        else if (capcong == 9)
        {
            min = 0;
            max = 46;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;
        }
        else if (capcong == 10)
        {
            min = 0;
            max = 51;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }
        else if (capcong == 11)
        {
            min = 0;
            max = 56;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }
        else if (capcong == 12)
        {
            min = 0;
            max = 61;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }
        else if (capcong == 13)
        {
            min = 0;
            max = 66;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }
        else if (capcong == 14)
        {
            min = 0;
            max = 71;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }
        else if (capcong == 15)
        {
            min = 0;
            max = 76;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }
        else if (capcong == 16)
        {
            min = 0;
            max = 81;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }
        else if (capcong == 17)
        {
            min = 0;
            max = 86;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }
        else if (capcong == 18)
        {
            min = 0;
            max = 91;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }
        else if (capcong == 19)
        {
            min = 0;
            max = 96;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }
        else if (capcong == 20)
        {
            min = 0;
            max = 101;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }
        else if (capcong == 21)
        {
            min = 0;
            max = 106;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }
        else if (capcong == 22)
        {
            min = 0;
            max = 111;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }
        else if (capcong == 23)
        {
            min = 0;
            max = 116;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }
        else if (capcong == 24)
        {
            min = 0;
            max = 121;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }
        else if (capcong == 25)
        {
            // From level 25 the lower bound rises too, starting at 20, so both numbers get larger.
            // This level draws from 20..130.
            min = 20;
            max = 131;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }
        else if (capcong == 26)
        {
            min = 30;
            max = 141;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }
        else if (capcong == 27)
        {
            min = 40;
            max = 151;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }
        else if (capcong == 28)
        {
            min = 50;
            max = 161;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }
        else if (capcong == 29)
        {
            min = 60;
            max = 171;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }
        else if (capcong == 30)
        {
            min = 70;
            max = 181;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }
        else if (capcong == 31)
        {
            min = 80;
            max = 191;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }
        else if (capcong == 32)
        {
            min = 90;
            max = 201;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }

        else if (capcong == 33)
        {
            // The upper bound now grows by 30 rather than 10: 100..230 here, then 120..260,
            // 150..300 and 200..600 in the next branches.
            min = 100;
            max = 231;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }
        else if (capcong == 34)
        {
            min = 120;
            max = 261;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }
        else if (capcong == 35)
        {
            min = 150;
            max = 301;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }
        else if (capcong == 36)
        {
            min = 200;
            max = 601;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }
        else if (capcong > 36)
        {
            // Reached with capcong 50 from cap. Numbers come from 500..1000, so an equal pair
            // shows up once in 501 questions.
            min = 500;
            max = 1001;
            a = Random.Range(min, max);
            b = Random.Range(min, max);
            if (a == b)
            {
                loai = 1;

            }
            else if (a > b)
            {
                loai = 2;
            }
            else if (a < b)
            {
                loai = 3;
            }
            de.text = string.Empty + a + " ? " + b;

        }
    }
  
    // nút nhận giá trị
    public void nhanlon()
    {
        // Handler for the greater button; a press is right only when loai is 2. Clearing Loop
        // first stops the countdown, and only the correct path turns it back on.
        Loop = false;
      
        if (flag == true)
        {

            if (loai == 2)
            {
                // The answer is judged whether or not battu.lienket exists; only the sound depends
                // on it.
                if (battu.lienket != null)
                {
                    battu.lienket.sou.PlayOneShot(battu.lienket.dung);
                   
                }
                
                // tao below puts the default sprites back for the next question, so this marking
                // is replaced within the same call.
                lon.image.sprite = dunglon;
                diem = diem + 1;
                hiendiem.text = string.Empty + diem;
                // cap must run before tao so that the new question uses the level this point
                // reaches. Going from 20 to 21 points, for example, draws from 0..10 instead of
                // 0..5.
                cap();
                tao();
                Loop = true;
                // Each correct answer restores the full 7 seconds; unused time does not carry over
                // to the next question.
                timerVarible = interval;


            }
            else
            {
                // Wrong press: the round ends here, and no new question is drawn.
                coads++;
                if (battu.lienket != null)
                {
                    
                    battu.lienket.sou.PlayOneShot(battu.lienket.sai);
                }
                
                // The pressed button gets the wrong sprite and the button matching loai gets the
                // right one, so the player sees the answer they missed.
                lon.image.sprite = sailon;
                if (loai == 1)
                {
                    bang.image.sprite = dungbang;
                }
                else if (loai == 2)
                {
                    lon.image.sprite = dunglon;
                }
                else if (loai == 3)
                {
                    be.image.sprite = dungbe;
                }
                // With Loop off and all three buttons disabled, neither the timer nor another
                // press can end the round a second time.
                bang.interactable = false;
                lon.interactable = false;
                be.interactable = false;
                gameover.SetActive(true);
                // điểm cao nhất
                string highScoreKey = "HighScore" + 4.ToString();
                // Same high-score steps as the timeout path in Update: read "HighScore4", show the
                // old best and this score, and save only a higher score.
                sl = PlayerPrefs.GetInt(highScoreKey, 0);
                diemcaonhat.text = string.Empty + sl;
                diemcuaban.text = string.Empty + diem;
                if (diem > sl)
                {
                    PlayerPrefs.SetInt(highScoreKey, diem);
                    PlayerPrefs.Save();

                }
                
            }
        }  
    }

    /// <summary>
    /// Handler for the equal button; a press is right only when loai is 1. Otherwise it follows the
    /// same steps as nhanlon.
    /// </summary>
    public void nhanbang()
    {
        Loop = false;
        if (flag == true)
        {

            if (loai == 1)
            {
                if (battu.lienket != null)
                {
                    battu.lienket.sou.PlayOneShot(battu.lienket.dung);
                }
               
                bang.image.sprite = dungbang;
                diem = diem + 1;
                hiendiem.text = string.Empty + diem;
                // As in nhanlon, the level is updated before the next question is drawn, and the
                // countdown restarts only after that.
                cap();
                tao();
                Loop = true;
                timerVarible = interval;
            }
            else
            {
                coads++;
                if (battu.lienket != null)
                {
                  
                    battu.lienket.sou.PlayOneShot(battu.lienket.sai);
                   
                }
                
                // On this path loai is 2 or 3, so the equal button keeps the wrong sprite while
                // the greater or less button is marked right.
                bang.image.sprite = saibang;
                if (loai == 1)
                {
                    bang.image.sprite = dungbang;
                }
                else if (loai == 2)
                {
                    lon.image.sprite = dunglon;
                }
                else if (loai == 3)
                {
                    be.image.sprite = dungbe;
                }
                bang.interactable = false;
                lon.interactable = false;
                be.interactable = false;
                gameover.SetActive(true);
                // điểm cao nhất
                string highScoreKey = "HighScore" + 4.ToString();
                // Same high-score handling as the other end-of-round paths, with the same
                // "HighScore4" key.
                sl = PlayerPrefs.GetInt(highScoreKey, 0);
                diemcaonhat.text = string.Empty + sl;
                diemcuaban.text = string.Empty + diem;
                if (diem > sl)
                {
                    PlayerPrefs.SetInt(highScoreKey, diem);
                    PlayerPrefs.Save();

                }
               
               
            }
        }
    }

    /// <summary>
    /// Handler for the less button; a press is right only when loai is 3. Otherwise it follows the
    /// same steps as nhanlon.
    /// </summary>
    public void nhanbe()
    {
        Loop = false;
        if (flag == true)
        {
            
            if (loai == 3)
            {
                if (battu.lienket != null)
                {
                    battu.lienket.sou.PlayOneShot(battu.lienket.dung);
                }
                
                be.image.sprite = dungbe;
                diem = diem + 1;
                hiendiem.text = string.Empty + diem;
                cap();
                tao();
                Loop = true;
                timerVarible = interval;

            }
            else
            {
                // Counts this wrong press, as the other two handlers do.
                coads++;
                    
                if (battu.lienket != null)
                {
                    
                    battu.lienket.sou.PlayOneShot(battu.lienket.sai);
                 
                }
               
                // On this path loai is 1 or 2, so the less button keeps the wrong sprite while the
                // equal or greater button is marked right.
                be.image.sprite = saibe;
                if (loai == 1)
                {
                    bang.image.sprite = dungbang;
                }
                else if (loai == 2)
                {
                    lon.image.sprite = dunglon;
                }
                else if (loai == 3)
                {
                    be.image.sprite = dungbe;
                }
                bang.interactable = false;
                lon.interactable = false;
                be.interactable = false;
                gameover.SetActive(true);
                // điểm cao nhất
                string highScoreKey = "HighScore" + 4.ToString();
                // Same high-score handling as the other end-of-round paths, with the same
                // "HighScore4" key.
                sl = PlayerPrefs.GetInt(highScoreKey, 0);
                diemcaonhat.text = string.Empty + sl;
                diemcuaban.text = string.Empty + diem;
                if (diem > sl)
                {
                    PlayerPrefs.SetInt(highScoreKey, diem);
                    PlayerPrefs.Save();

                }
                
            }
        }
    }

    /// <summary>
    /// Starts the round: plays the click, enables the three buttons, draws the first question and
    /// gives it the full interval. Loop is set before tao and the timer, but Update only runs
    /// between frames, so the question and timerVarible are both in place before the countdown
    /// moves.
    /// </summary>
    public void nhanbegin()
    {
        if (battu.lienket != null)
        {

            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        lon.interactable = true;
        be.interactable = true;
        bang.interactable = true;

        Loop = true;
        tao();
        begin.SetActive(false);
        // timerVarible must be positive here; while it is 0, Update's countdown does nothing even
        // with Loop on.
        timerVarible = interval;
    }

   /// <summary>
   /// Opens the more panel. Loop and timerVarible are left as they are, so the countdown keeps
   /// running while the panel is shown.
   /// </summary>
   public void nhanMore()
    {
        if (battu.lienket != null)
        {

            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        more.SetActive(true);
    }
    /// <summary>
    /// Closes the more panel; score, question and timer are not touched.
    /// </summary>
    public void nhanresume()
    {
        if (battu.lienket != null)
        {

            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        more.SetActive(false);
    }
    /// <summary>
    /// Plays the click and loads the "main" scene. No score is written to PlayerPrefs on this path.
    /// </summary>
    public void home()
    {
        if (battu.lienket != null)
        {

            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        SceneManager.LoadScene("main");
    }
    /// <summary>
    /// Plays the click and loads the "mainsoanhtrain" scene. No score is written to PlayerPrefs on
    /// this path either.
    /// </summary>
    public void reset()
    {
        if (battu.lienket != null)
        {

            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        SceneManager.LoadScene("mainsoanhtrain");
    }
}
