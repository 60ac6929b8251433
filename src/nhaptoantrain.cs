/*
 * Runs a timed mental-arithmetic drill on a Unity UI. Each question comes from one of eight
 * generators picked at random; the generator writes the prompt into de and stores the expected
 * number in kq through createans. The player types digits with on-screen buttons into tnhap, and
 * submitting compares the parsed number with kq. A correct answer raises diem, recomputes the
 * level capcong that widens every generator's number ranges, draws the next question and restarts
 * the per-question countdown that Update runs. A wrong answer or an expired countdown ends the run
 * and keeps a best score in PlayerPrefs, and nothing can be typed until the start handler
 * nhanbegin has run.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Keeps all drill state in instance fields: diem is the score, capcong the level, kq the expected
/// answer and tnhap the typed digits. The generators, the keypad handlers, the submit handler and
/// Update work with each other only by reading and writing these fields. None of them take
/// parameters apart from createans, so the order in which the handlers run decides what each one
/// sees.
/// </summary>
public class nhaptoantrain : MonoBehaviour
{
    /// <summary>
    /// Text elements this component writes. de gets the question, hiendiem the running score and
    /// nhapso the digits typed so far. ttime gets the whole seconds left, and diemcaonhat and
    /// diemcuaban get the stored best and this run's final score on the game-over panel.
    /// </summary>
    public Text de, hiendiem, nhapso, ttime, diemcaonhat, diemcuaban;
    /// <summary>
    /// Score for this run. It starts at 0 and rises by exactly one per correct answer in
    /// nhansubmid. It is the only input to cap(), so it alone decides the level and, through the
    /// level, how large the numbers in each question are.
    /// </summary>
    private int diem;
    /// <summary>
    /// Level from 1 to 36, or 50 once the score passes 2000. Every generator picks its number
    /// ranges by comparing it with 1 to 36. Any value above 36 lands in each generator's final
    /// branch, so the jump from 36 to 50 changes nothing beyond that branch.
    /// </summary>
    private int capcong;
    /// <summary>
    /// Expected answer of the question currently on screen. It is written only through createans
    /// and read only in nhansubmid, where the typed number must equal it exactly to score.
    /// </summary>
    private int kq;
    /// <summary>
    /// Best score read back from PlayerPrefs at game over. It is shown on the panel and compared
    /// with diem before a new best is stored, so it holds the value from before this run.
    /// </summary>
    private int sl;
    /// <summary>
    /// Digits typed so far as a string. The keypad handlers cap it at 8 characters, and it is
    /// emptied whenever pheptoan draws a new question or nhanxoa clears the input.
    /// </summary>
    private string tnhap;
    /// <summary>
    /// The ten digit buttons a0 to a9, sumit and xoa start disabled in Start and are enabled only
    /// by nhanbegin. At game over both submit and sumit are disabled, whichever of them the scene
    /// wires to nhansubmid.
    /// </summary>
    public Button submit, a1, a2, a3, a4, a5, a6, a7, a8, a9, a0, sumit, xoa;
    /// <summary>
    /// Panels switched on and off by the handlers. gameover is shown when a run ends, begin is
    /// hidden once play starts, and more is shown by nhanMore and hidden by nhanresume.
    /// </summary>
    public GameObject gameover, begin, more;

    private int[] an = new int[10];
    public bool flag;
    /// <summary>
    /// Incremented once for each wrong submission in nhansubmid, just before that run ends.
    /// </summary>
    private int coads;
    /// <summary>
    /// Locks the keypad until nhanbegin runs, so no digit can be typed and nothing can be submitted
    /// or cleared before a question exists. Loop keeps its default false here, so Update neither
    /// counts down nor touches ttime until the start handler sets it.
    /// </summary>
    void Start()
    {
        a1.interactable = false;
        a2.interactable = false;
        a3.interactable = false;
        a4.interactable = false;
        a5.interactable = false;
        a6.interactable = false;
        a7.interactable = false;
        a8.interactable = false;
        a9.interactable = false;
        a0.interactable = false;
        // sumit and xoa are locked along with the digits, which keeps nhansubmid from comparing
        // input against a kq that no generator has set yet.
        sumit.interactable = false;
        xoa.interactable = false;
        flag = true;
        // The level must be 1 before the first question is drawn. cap() runs only after a correct
        // answer, so nhanbegin's first pheptoan call reads this value and uses the smallest
        // ranges.
        capcong = 1;
    }

    /// <summary>
    /// Seconds given to each question. timerVarible is reset to this value when play starts and
    /// after every correct answer, so the limit applies per question, not to the whole run.
    /// </summary>
    private float interval = 16;
    /// <summary>
    /// Seconds left for the current question, counted down each frame by Update. It starts at 0,
    /// which matches neither the positive branch nor the negative branch, so nothing happens before
    /// nhanbegin sets it.
    /// </summary>
    private float timerVarible = 0;
    /// <summary>
    /// Gates the countdown. nhanbegin and each correct answer set it, and both game-over paths
    /// clear it, so the game-over steps in Update run once per run rather than on every later
    /// frame.
    /// </summary>
    private bool Loop;
    /// <summary>
    /// Each frame while Loop is set, this either subtracts the frame time and shows the whole
    /// seconds left, or ends the run once the remaining time has dropped below zero. The two
    /// branches never run in the same frame.
    /// </summary>
    void Update()
    {
        // Before nhanbegin and after either game-over path Loop is false, so the clock is frozen
        // and ttime keeps whatever it last showed.
        if (Loop)
        {
            // The positive branch also runs on the frame that carries the value across zero. For
            // example, 0.01 minus a 0.02 frame leaves -0.01 and shows 0, and the game-over branch
            // fires on the following frame.
            if (timerVarible > 0)
            {
                // Time.deltaTime is the previous frame's duration in seconds, so the countdown
                // follows real time at any frame rate. At 60 frames per second about 0.0167 is
                // removed per frame, and 16 seconds last roughly 960 frames.
                timerVarible -= Time.deltaTime;
                // The text is rebuilt from nothing every frame by appending digits in the loop
                // below, so it has to be emptied first or the digits of successive frames would
                // pile up.
                ttime.text = string.Empty;
                // Formatting with the invariant culture makes the decimal separator always a
                // period, which the loop relies on to stop. For example, 15.73 becomes "15.73" and
                // the loop copies "15". Right after a reset the first frame leaves about 15.98, so
                // the display runs from 15 down to 0.
                string s = timerVarible.ToString(System.Globalization.CultureInfo.InvariantCulture);
                for (int i = 0; i < s.Length; i++)
                {
                    // Stopping at the separator truncates instead of rounding, so 0.9 seconds left
                    // is shown as 0 and 14.99 as 14.
                    if (s[i] == '.')
                    {
                        break;
                    }
                    // Characters other than digits are skipped. A minus sign on the last frame's
                    // slightly negative value is therefore dropped, and -0.01 displays as 0.
                    if (s[i] >= '0' && s[i] <= '9')
                    {
                        ttime.text += s[i];
                    }
                }
            }
            else if (timerVarible < 0)
            {
                // Clearing Loop first keeps this branch from running again on later frames, so the
                // best score is read and written once per run.
                Loop = false;
                // Only the two submit buttons are disabled here; the digit and clear buttons keep
                // their current state while the panel is shown.
                submit.interactable = false;
                sumit.interactable = false;
                gameover.SetActive(true);
                // The key is "HighScore" followed by 5, giving the single key "HighScore5". The
                // wrong-answer path in nhansubmid builds the same string, and the two must stay
                // equal or the shown best and the stored best would drift apart.
                string pre = "HighScore" + (5).ToString();
                // GetInt returns the default 0 when the key has never been written, so with no
                // stored best the panel shows 0 and any score above 0 becomes the new best.
                sl = PlayerPrefs.GetInt(pre, 0);
                // The best shown is the value from before this run is saved. A new record
                // therefore appears as the old best next to the higher current score.
                diemcaonhat.text = string.Empty + sl;
                diemcuaban.text = string.Empty + diem;
                // Only a strictly higher score is written, so a tie leaves the stored value as it
                // was. For example, a stored 12 and a diem of 15 show 12 and 15, then store 15,
                // while a diem of 12 stores nothing.
                if (diem > sl)
                {
                    PlayerPrefs.SetInt(pre, diem);
                    // Save writes the new best to storage right away instead of leaving it to be
                    // written when the application quits.
                    PlayerPrefs.Save();
                }
            }
        }
    }


    /// <summary>
    /// The single place where generators set kq. The missing-number generators pass the hidden
    /// operand instead of the computed result, and that is how the hidden operand becomes the
    /// answer.
    /// </summary>
    void createans(int ans)
    {
        kq = ans;
    }
    /// <summary>
    /// Addition question. Two addends are drawn from the range [lo, hi) for the current level, the
    /// prompt reads "a + b = ?" and the sum is expected. Integer Random.Range excludes hi, so hi =
    /// 6 at level 1 yields operands 0 to 5 and sums 0 to 10.
    /// </summary>
    void loai1()
    {
        int num1, num2, anws;
        int lo, hi;
        // Levels 1 to 24 keep lo at 0 and raise hi by 5 per level, following hi = 5 × level + 1.
        // Level 1 gives 6 and level 24 gives 121, so the largest operand grows from 5 to 120.
        if (capcong == 1)
        {
            lo = 0;
            hi = 6;
            // Both operands are drawn independently from the same range, so repeats and zeros are
            // possible, for example "0 + 0 = ?" with kq 0 at any level below 25.
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            // Stores the sum as kq before the prompt is written. The order does not matter to the
            // player because both happen in the same call, before the next frame.
            createans(anws);
            // Starting the concatenation with string.Empty turns the ints into text. A draw of 3
            // and 4 shows "3 + 4 = ?" with kq 7.
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 2)
        {
            // Level 2, for scores 21 to 40, draws 0 to 10, so the largest sum is 20 and answers
            // need at most two typed digits.
            lo = 0;
            hi = 11;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 3)
        {
            lo = 0;
            hi = 16;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 4)
        {
            lo = 0;
            hi = 21;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 5)
        {
            lo = 0;
            hi = 26;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 6)
        {
            lo = 0;
            hi = 31;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 7)
        {
            lo = 0;
            hi = 36;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 8)
        {
            lo = 0;
            hi = 41;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 9)
        {
            lo = 0;
            hi = 46;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 10)
        {
            // Level 10, for scores 251 to 280, draws 0 to 50, so sums reach 100 and can need three
            // typed digits.
            lo = 0;
            hi = 51;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 11)
        {
            lo = 0;
            hi = 56;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 12)
        {
            lo = 0;
            hi = 61;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 13)
        {
            lo = 0;
            hi = 66;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 14)
        {
            lo = 0;
            hi = 71;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 15)
        {
            lo = 0;
            hi = 76;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 16)
        {
            lo = 0;
            hi = 81;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 17)
        {
            lo = 0;
            hi = 86;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 18)
        {
            lo = 0;
            hi = 91;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 19)
        {
            lo = 0;
            hi = 96;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 20)
        {
            // Level 20, for scores 561 to 600, draws 0 to 100 for each addend, so sums run from 0
            // to 200.
            lo = 0;
            hi = 101;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 21)
        {
            lo = 0;
            hi = 106;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 22)
        {
            lo = 0;
            hi = 111;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 23)
        {
            lo = 0;
            hi = 116;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 24)
        {
            // Level 24 is the last level with lo at 0: operands 0 to 120 and sums up to 240.
            lo = 0;
            hi = 121;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 25)
        {
            // From level 25 the lower bound rises as well. Operands here are never below 20, so
            // sums range from 40 to 260 and zero answers stop appearing.
            lo = 20;
            hi = 131;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 26)
        {
            lo = 30;
            hi = 141;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 27)
        {
            lo = 40;
            hi = 151;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 28)
        {
            lo = 50;
            hi = 161;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 29)
        {
            lo = 60;
            hi = 171;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 30)
        {
            // Level 30 draws 70 to 180 for each operand, giving sums from 140 to 360.
            lo = 70;
            hi = 181;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 31)
        {
            lo = 80;
            hi = 191;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 32)
        {
            lo = 90;
            hi = 201;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 33)
        {
            // Level 33 takes a larger step: operands 100 to 230 and sums 200 to 460.
            lo = 100;
            hi = 231;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 34)
        {
            lo = 120;
            hi = 261;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 35)
        {
            // Level 35, for scores 1301 to 1500, draws 150 to 300, so sums lie between 300 and
            // 600.
            lo = 150;
            hi = 301;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong == 36)
        {
            // Level 36, for scores 1501 to 2000, draws 200 to 600, giving sums from 400 to 1200.
            lo = 200;
            hi = 601;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
        else if (capcong > 36)
        {
            // Catches every level above 36, which cap() reaches only as 50. Operands of 500 to
            // 1000 give sums of 1000 to 2000, four digits, well inside the 8-digit input limit.
            lo = 500;
            hi = 1001;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(anws);
            de.text = string.Empty + num1 + " + " + num2 + " = " + "?";
        }
    }

    /// <summary>
    /// Subtraction whose result is never negative. num1 is drawn first and num2 from lo up to num1
    /// inclusive, so the answer never needs a minus sign, which the keypad has no button for.
    /// </summary>
    void loai2()
    {
        int num1, num2, anws;
        int lo, hi;
        if (capcong == 1)
        {
            lo = 0;
            hi = 6;
            num1 = Random.Range(lo, hi);
            // The upper bound num1 + 1 is exclusive, so num2 can equal num1. With num1 = 3 the
            // draw is 0 to 3 and the answer ranges from 3 down to 0; with num1 = 0 the only draw
            // is 0, giving "0 - 0 = ?".
            num2 = Random.Range(lo, num1 + 1);
            // The difference is at most num1, so at level 1 answers are 0 to 5 even though the
            // prompt can show a 5 on the left.
            anws = num1 - num2;
            createans(anws);
            // A draw of 7 and 2 at level 2 shows "7 - 2 = ?" and stores kq 5.
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 2)
        {
            lo = 0;
            hi = 11;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 3)
        {
            lo = 0;
            hi = 16;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 4)
        {
            lo = 0;
            hi = 21;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 5)
        {
            lo = 0;
            hi = 26;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 6)
        {
            lo = 0;
            hi = 31;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 7)
        {
            lo = 0;
            hi = 36;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 8)
        {
            lo = 0;
            hi = 41;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 9)
        {
            lo = 0;
            hi = 46;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 10)
        {
            lo = 0;
            hi = 51;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 11)
        {
            lo = 0;
            hi = 56;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 12)
        {
            lo = 0;
            hi = 61;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 13)
        {
            lo = 0;
            hi = 66;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 14)
        {
            // Level 14 draws num1 from 0 to 70, so answers range from 0 to 70 and the subtrahend
            // never exceeds the first number.
            lo = 0;
            hi = 71;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 15)
        {
            lo = 0;
            hi = 76;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 16)
        {
            lo = 0;
            hi = 81;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 17)
        {
            lo = 0;
            hi = 86;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 18)
        {
            lo = 0;
            hi = 91;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 19)
        {
            lo = 0;
            hi = 96;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 20)
        {
            lo = 0;
            hi = 101;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 21)
        {
            lo = 0;
            hi = 106;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 22)
        {
            lo = 0;
            hi = 111;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo,num1+ 1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 23)
        {
            lo = 0;
            hi = 116;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 24)
        {
            lo = 0;
            hi = 121;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 25)
        {
            // At level 25 num1 is drawn from 20 to 130 and num2 from 20 up to num1, so the answer
            // lies between 0 and 110. Because num1 is never below lo, the range for num2 always
            // has at least one value.
            lo = 20;
            hi = 131;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 26)
        {
            lo = 30;
            hi = 141;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 27)
        {
            lo = 40;
            hi = 151;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 28)
        {
            lo = 50;
            hi = 161;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo,num1+ 1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 29)
        {
            lo = 60;
            hi = 171;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 30)
        {
            // Level 30 draws num1 from 70 to 180 and num2 from 70 up to num1. Answers therefore
            // reach only 110 even though both operands are large, for example 180 - 70 = 110.
            lo = 70;
            hi = 181;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 31)
        {
            lo = 80;
            hi = 191;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 32)
        {
            lo = 90;
            hi = 201;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 33)
        {
            lo = 100;
            hi = 231;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 34)
        {
            lo = 120;
            hi = 261;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 35)
        {
            lo = 150;
            hi = 301;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong == 36)
        {
            // Level 36 draws num1 from 200 to 600 and num2 from 200 up to num1, so answers run
            // from 0 to 400.
            lo = 200;
            hi = 601;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
        else if (capcong > 36)
        {
            // For levels above 36 num1 is 500 to 1000. A draw of num1 = 500 forces num2 = 500 and
            // an answer of 0, and the largest answer is 1000 - 500 = 500.
            lo = 500;
            hi = 1001;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, num1+1);
            anws = num1 - num2;
            createans(anws);
            de.text = string.Empty + num1 + " - " + num2 + " = " + "?";
        }
    }

    /// <summary>
    /// Multiplication question with both factors drawn from [lo, hi); the expected answer is the
    /// product. Below level 25 a factor of 0 is allowed, so products of 0 occur.
    /// </summary>
    void loai3()
    {
        int num1, num2, anws;
        int lo, hi;
        if (capcong == 1)
        {
            lo = 0;
            hi = 6;
            num1 = Random.Range(lo, hi);
            // Level 1 draws factors 0 to 5, so products run from 0 to 25; a draw of 4 and 5 shows
            // "4 x 5 = ?" with kq 20.
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 2)
        {
            lo = 0;
            hi = 11;
            num1 = Random.Range(lo, hi);
            // Level 2 draws factors 0 to 10, so products reach 100 and can need three digits,
            // while additions at the same level stay at or below 20.
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 3)
        {
            lo = 0;
            hi = 16;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 4)
        {
            lo = 0;
            hi = 21;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 5)
        {
            lo = 0;
            hi = 26;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 6)
        {
            lo = 0;
            hi = 31;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 7)
        {
            lo = 0;
            hi = 36;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 8)
        {
            lo = 0;
            hi = 41;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 9)
        {
            lo = 0;
            hi = 46;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 10)
        {
            lo = 0;
            hi = 51;
            num1 = Random.Range(lo, hi);
            // Level 10 draws factors up to 50, so products reach 2500.
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 11)
        {
            lo = 0;
            hi = 56;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 12)
        {
            lo = 0;
            hi = 61;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 13)
        {
            lo = 0;
            hi = 66;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 14)
        {
            lo = 0;
            hi = 71;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 15)
        {
            lo = 0;
            hi = 76;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 16)
        {
            lo = 0;
            hi = 81;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 17)
        {
            lo = 0;
            hi = 86;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 18)
        {
            lo = 0;
            hi = 91;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 19)
        {
            lo = 0;
            hi = 96;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 20)
        {
            lo = 0;
            hi = 101;
            num1 = Random.Range(lo, hi);
            // Level 20 draws up to 100 for each factor, so the largest product is 10000, five
            // digits.
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 21)
        {
            lo = 0;
            hi = 106;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 22)
        {
            lo = 0;
            hi = 111;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 23)
        {
            lo = 0;
            hi = 116;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 24)
        {
            lo = 0;
            hi = 121;
            num1 = Random.Range(lo, hi);
            // Level 24 draws up to 120, so products reach 14400 while still including 0.
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 25)
        {
            lo = 20;
            hi = 131;
            num1 = Random.Range(lo, hi);
            // From level 25 factors start at 20, so the smallest product is 400 and the largest is
            // 130 x 130 = 16900.
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 26)
        {
            lo = 30;
            hi = 141;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 27)
        {
            lo = 40;
            hi = 151;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 28)
        {
            lo = 50;
            hi = 161;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 29)
        {
            lo = 60;
            hi = 171;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 30)
        {
            lo = 70;
            hi = 181;
            num1 = Random.Range(lo, hi);
            // Level 30 draws factors from 70 to 180, so products lie between 4900 and 32400.
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 31)
        {
            lo = 80;
            hi = 191;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 32)
        {
            lo = 90;
            hi = 201;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 33)
        {
            lo = 100;
            hi = 231;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 34)
        {
            lo = 120;
            hi = 261;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 35)
        {
            lo = 150;
            hi = 301;
            num1 = Random.Range(lo, hi);
            // Level 35 draws factors from 150 to 300, giving products from 22500 to 90000.
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong == 36)
        {
            lo = 200;
            hi = 601;
            num1 = Random.Range(lo, hi);
            // Level 36 gives products from 200 x 200 = 40000 up to 600 x 600 = 360000, six digits.
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
        else if (capcong > 36)
        {
            lo = 500;
            hi = 1001;
            num1 = Random.Range(lo, hi);
            // For levels above 36, 1000 x 1000 = 1000000 is the largest product. At seven digits
            // it fits both the 8-digit keypad limit and an int.
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(anws);
            de.text = string.Empty + num1 + " x " + num2 + " = " + "?";
        }
    }

    /// <summary>
    /// Division with a whole-number quotient. The quotient num1 and the divisor num2 are drawn
    /// first and the dividend is their product, so the prompt "anws ÷ num2 = ?" always divides
    /// evenly and kq is num1.
    /// </summary>
    void loai4()
    {
        int num1, num2, anws;
        int lo, hi;
        if (capcong == 1)
        {
            lo = 1;
            hi = 6;
            // num1 starts at 1 in levels 1 to 24, so the quotient is never 0 there. From level 25
            // it follows the same rising lower bounds as the other generators.
            num1 = Random.Range(lo, hi);
            // The divisor has its own bounds, separate from lo and hi, and they start at 1 or
            // higher, so the prompt never shows a division by zero. Level 1 gives divisors 1 to 5.
            num2 = Random.Range(1, 6);
            anws = num1 * num2;
            // The answer is the quotient, not the product held in anws. For example, num1 = 4 and
            // num2 = 3 show "12 ÷ 3 = ?" with kq 4.
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 2)
        {
            lo = 1;
            hi = 11;
            num1 = Random.Range(lo, hi);
            // From level 2 onward the divisor bounds mostly stay fixed for two levels at a time;
            // here they are 1 to 9 for levels 2 and 3, because 10 is excluded.
            num2 = Random.Range(1, 10);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 3)
        {
            lo = 1;
            hi = 16;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(1, 10);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 4)
        {
            lo = 1;
            hi = 21;
            num1 = Random.Range(lo, hi);
            // Levels 4 and 5 allow divisors 1 to 19; with quotient 20 at level 4 the largest
            // dividend is 20 x 19 = 380.
            num2 = Random.Range(1, 20);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 5)
        {
            lo = 1;
            hi = 26;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(1, 20);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 6)
        {
            lo = 1;
            hi = 31;
            num1 = Random.Range(lo, hi);
            // Levels 6 and 7 allow divisors 1 to 29, the last levels where dividing by 1 can
            // occur.
            num2 = Random.Range(1, 30);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 7)
        {
            lo = 1;
            hi = 36;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(1, 30);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 8)
        {
            lo = 1;
            hi = 41;
            num1 = Random.Range(lo, hi);
            // At level 8 the divisor floor rises to 5, so division by 1 to 4 stops appearing;
            // divisors run 5 to 39 for levels 8 and 9.
            num2 = Random.Range(5, 40);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 9)
        {
            lo = 1;
            hi = 46;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(5, 40);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 10)
        {
            lo = 1;
            hi = 51;
            num1 = Random.Range(lo, hi);
            // Levels 10 and 11 use divisors 10 to 49, so even a quotient of 1 gives a two-digit
            // dividend.
            num2 = Random.Range(10, 50);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 11)
        {
            lo = 1;
            hi = 56;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(10, 50);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 12)
        {
            lo = 1;
            hi = 61;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(15, 60);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 13)
        {
            lo = 1;
            hi = 66;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(15, 60);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 14)
        {
            lo = 1;
            hi = 71;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(20, 70);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 15)
        {
            lo = 1;
            hi = 76;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(20, 70);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 16)
        {
            lo = 1;
            hi = 81;
            num1 = Random.Range(lo, hi);
            // From level 16 the divisor bounds change every level. Level 16 allows 25 to 79, and
            // level 17 keeps the cap at 79 while raising the floor to 30.
            num2 = Random.Range(25, 80);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 17)
        {
            lo = 1;
            hi = 86;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(30, 80);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 18)
        {
            lo = 1;
            hi = 91;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(35, 90);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 19)
        {
            lo = 1;
            hi = 96;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(40, 95);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 20)
        {
            lo = 1;
            hi = 101;
            num1 = Random.Range(lo, hi);
            // Level 20 pairs quotients 1 to 100 with divisors 45 to 99, so dividends reach 100 x
            // 99 = 9900.
            num2 = Random.Range(45, 100);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 21)
        {
            lo = 1;
            hi = 106;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(45, 105);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 22)
        {
            lo = 1;
            hi = 111;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(45, 110);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 23)
        {
            lo = 1;
            hi = 116;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(45, 115);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 24)
        {
            lo = 1;
            hi = 121;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(45, 120);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 25)
        {
            lo = 20;
            hi = 131;
            num1 = Random.Range(lo, hi);
            // Level 25 draws the quotient from 20 to 130 and the divisor from 45 to 129, so
            // dividends lie between 900 and 16770.
            num2 = Random.Range(45, 130);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 26)
        {
            lo = 30;
            hi = 141;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(50, 140);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 27)
        {
            lo = 40;
            hi = 151;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(55, 150);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 28)
        {
            lo = 50;
            hi = 161;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(60, 160);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 29)
        {
            lo = 60;
            hi = 171;
            num1 = Random.Range(lo, hi);
            // From level 29 the divisor cap stays at 165, because 166 is excluded, while the floor
            // keeps rising by 5 per level, from 65 at level 29 to 100 at level 36.
            num2 = Random.Range(65, 166);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 30)
        {
            lo = 70;
            hi = 181;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(70, 166);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 31)
        {
            lo = 80;
            hi = 191;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(75, 166);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 32)
        {
            lo = 90;
            hi = 201;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(80, 166);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 33)
        {
            lo = 100;
            hi = 231;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(85, 166);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 34)
        {
            lo = 120;
            hi = 261;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(90, 166);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 35)
        {
            lo = 150;
            hi = 301;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(95, 166);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong == 36)
        {
            lo = 200;
            hi = 601;
            num1 = Random.Range(lo, hi);
            // Level 36 uses divisors 100 to 165 and quotients 200 to 600, so dividends reach 600 x
            // 165 = 99000.
            num2 = Random.Range(100, 166);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }
        else if (capcong > 36)
        {
            lo = 500;
            hi = 1001;
            num1 = Random.Range(lo, hi);
            // For levels above 36 the separate divisor bounds are dropped and the divisor comes
            // from the same 500 to 1000 range as the quotient, so dividends reach 1000000.
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num1);
            de.text = string.Empty + anws + " ÷ " + num2 + " = " + "?";
        }

    }

    /// <summary>
    /// Missing-subtrahend question. It draws num1 and num2 and shows their sum minus an unknown
    /// equal to num2, expecting num1. For example, 3 and 4 give "7 - ? = 4" with kq 3.
    /// </summary>
    void loai5()
    {
        int num1, num2, anws;
        int lo, hi;
        if (capcong == 1)
        {
            lo = 0;
            hi = 6;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            // Passing num1 rather than anws to createans makes the hidden term the answer; the sum
            // anws appears only in the prompt.
            createans(num1);
            // The question mark sits in the middle of this prompt, whereas loai1 to loai4 place it
            // to the right of the equals sign.
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 2)
        {
            lo = 0;
            hi = 11;
            num1 = Random.Range(lo, hi);
            // Level 2 draws both terms from 0 to 10. A draw of 10 and 0 shows "10 - ? = 0" with kq
            // 10, the largest answer at this level.
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 3)
        {
            lo = 0;
            hi = 16;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 4)
        {
            lo = 0;
            hi = 21;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 5)
        {
            lo = 0;
            hi = 26;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 6)
        {
            lo = 0;
            hi = 31;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 7)
        {
            lo = 0;
            hi = 36;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 8)
        {
            lo = 0;
            hi = 41;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 9)
        {
            lo = 0;
            hi = 46;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 10)
        {
            lo = 0;
            hi = 51;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 11)
        {
            lo = 0;
            hi = 56;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 12)
        {
            lo = 0;
            hi = 61;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 13)
        {
            lo = 0;
            hi = 66;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 14)
        {
            lo = 0;
            hi = 71;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 15)
        {
            lo = 0;
            hi = 76;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 16)
        {
            lo = 0;
            hi = 81;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 17)
        {
            lo = 0;
            hi = 86;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 18)
        {
            lo = 0;
            hi = 91;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 19)
        {
            lo = 0;
            hi = 96;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 20)
        {
            lo = 0;
            hi = 101;
            num1 = Random.Range(lo, hi);
            // Level 20 draws terms from 0 to 100, so the number shown first reaches 200 and
            // answers run from 0 to 100.
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 21)
        {
            lo = 0;
            hi = 106;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 22)
        {
            lo = 0;
            hi = 111;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 23)
        {
            lo = 0;
            hi = 116;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 24)
        {
            lo = 0;
            hi = 121;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 25)
        {
            lo = 20;
            hi = 131;
            num1 = Random.Range(lo, hi);
            // Level 25 draws both terms from 20 to 130, so the shown minuend ranges from 40 to 260
            // and the answer from 20 to 130.
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 26)
        {
            lo = 30;
            hi = 141;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 27)
        {
            lo = 40;
            hi = 151;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 28)
        {
            lo = 50;
            hi = 161;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 29)
        {
            lo = 60;
            hi = 171;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 30)
        {
            lo = 70;
            hi = 181;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 31)
        {
            lo = 80;
            hi = 191;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 32)
        {
            lo = 90;
            hi = 201;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 33)
        {
            lo = 100;
            hi = 231;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 34)
        {
            lo = 120;
            hi = 261;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 35)
        {
            lo = 150;
            hi = 301;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong == 36)
        {
            lo = 200;
            hi = 601;
            num1 = Random.Range(lo, hi);
            // Level 36 draws both terms from 200 to 600, so the first number shown lies between
            // 400 and 1200.
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
        else if (capcong > 36)
        {
            lo = 500;
            hi = 1001;
            num1 = Random.Range(lo, hi);
            // For levels above 36 both terms are 500 to 1000, so the answer has three or four
            // digits and the shown total reaches 2000.
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num1);
            de.text = string.Empty + anws + " - " + "?" + " = " + num2;
        }
    }

    /// <summary>
    /// Missing-addend question. It shows "num1 + ? = sum" and expects num2. For example, 5 and 2
    /// give "5 + ? = 7" with kq 2.
    /// </summary>
    void loai6()
    {
        int num1, num2, anws;
        int lo, hi;
        if (capcong == 1)
        {
            lo = 0;
            hi = 6;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            // kq is the second addend. Draws of 0 at the low levels can give "0 + ? = 0" with
            // answer 0, or "4 + ? = 4" with answer 0.
            createans(num2);
            // The total anws is shown on the right, so the player works back from it: at level 3,
            // 9 and 15 give "9 + ? = 24" with kq 15.
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 2)
        {
            lo = 0;
            hi = 11;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 3)
        {
            lo = 0;
            hi = 16;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 4)
        {
            lo = 0;
            hi = 21;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 5)
        {
            lo = 0;
            hi = 26;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 6)
        {
            lo = 0;
            hi = 31;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 7)
        {
            lo = 0;
            hi = 36;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 8)
        {
            lo = 0;
            hi = 41;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 9)
        {
            lo = 0;
            hi = 46;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 10)
        {
            lo = 0;
            hi = 51;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 11)
        {
            lo = 0;
            hi = 56;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 12)
        {
            lo = 0;
            hi = 61;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 13)
        {
            lo = 0;
            hi = 66;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 14)
        {
            lo = 0;
            hi = 71;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 15)
        {
            lo = 0;
            hi = 76;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 16)
        {
            lo = 0;
            hi = 81;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 17)
        {
            lo = 0;
            hi = 86;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 18)
        {
            lo = 0;
            hi = 91;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 19)
        {
            lo = 0;
            hi = 96;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 20)
        {
            lo = 0;
            hi = 101;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 21)
        {
            lo = 0;
            hi = 106;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 22)
        {
            lo = 0;
            hi = 111;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 23)
        {
            lo = 0;
            hi = 116;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 24)
        {
            lo = 0;
            hi = 121;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 25)
        {
            lo = 20;
            hi = 131;
            num1 = Random.Range(lo, hi);
            // Level 25 draws both addends from 20 to 130, so the answer is at least 20 and the
            // shown total ranges from 40 to 260.
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 26)
        {
            lo = 30;
            hi = 141;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 27)
        {
            lo = 40;
            hi = 151;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 28)
        {
            lo = 50;
            hi = 161;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 29)
        {
            lo = 60;
            hi = 171;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 30)
        {
            lo = 70;
            hi = 181;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 31)
        {
            lo = 80;
            hi = 191;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 32)
        {
            lo = 90;
            hi = 201;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 33)
        {
            lo = 100;
            hi = 231;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 34)
        {
            lo = 120;
            hi = 261;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 35)
        {
            lo = 150;
            hi = 301;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong == 36)
        {
            lo = 200;
            hi = 601;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
        else if (capcong > 36)
        {
            lo = 500;
            hi = 1001;
            num1 = Random.Range(lo, hi);
            // For levels above 36 the addends are 500 to 1000, so totals shown run from 1000 to
            // 2000 and answers from 500 to 1000.
            num2 = Random.Range(lo, hi);
            anws = num1 + num2;
            createans(num2);
            de.text = string.Empty + num1 + " + " + "?" + " = " + anws;
        }
    }


    /// <summary>
    /// Missing-factor multiplication. It shows "num1 x ? = product" and expects num2.
    /// </summary>
    void loai7()
    {
        int num1, num2, anws;
        int lo, hi;
        if (capcong == 1)
        {
            // lo starts at 1 here, not at 0 as in loai3, so num1 is never 0 and the missing factor
            // follows uniquely from the product. With num1 = 0 every typed number would make the
            // equation true, but only num2 would score.
            lo = 1;
            hi = 6;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            // Example at level 1: num1 = 4 and num2 = 5 show "4 x ? = 20" with kq 5.
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 2)
        {
            lo = 1;
            hi = 11;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 3)
        {
            lo = 1;
            hi = 16;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 4)
        {
            lo = 1;
            hi = 21;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 5)
        {
            lo = 1;
            hi = 26;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 6)
        {
            lo = 1;
            hi = 31;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 7)
        {
            lo = 1;
            hi = 36;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 8)
        {
            lo = 1;
            hi = 41;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 9)
        {
            lo = 1;
            hi = 46;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 10)
        {
            lo = 1;
            hi = 51;
            num1 = Random.Range(lo, hi);
            // Level 10 draws both factors from 1 to 50, so products shown reach 2500 and answers
            // 50.
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 11)
        {
            lo = 1;
            hi = 56;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 12)
        {
            lo = 1;
            hi = 61;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 13)
        {
            lo = 1;
            hi = 66;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 14)
        {
            lo = 1;
            hi = 71;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 15)
        {
            lo = 1;
            hi = 76;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 16)
        {
            lo = 1;
            hi = 81;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 17)
        {
            lo = 1;
            hi = 86;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 18)
        {
            lo = 1;
            hi = 91;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 19)
        {
            lo = 1;
            hi = 96;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 20)
        {
            lo = 1;
            hi = 101;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 21)
        {
            lo = 1;
            hi = 106;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 22)
        {
            lo = 1;
            hi = 111;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 23)
        {
            lo = 1;
            hi = 116;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 24)
        {
            lo = 1;
            hi = 121;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 25)
        {
            lo = 20;
            hi = 131;
            num1 = Random.Range(lo, hi);
            // Level 25 draws factors from 20 to 130, so the product shown is between 400 and 16900
            // while the answer stays at three digits or fewer.
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 26)
        {
            lo = 30;
            hi = 141;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 27)
        {
            lo = 40;
            hi = 151;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 28)
        {
            lo = 50;
            hi = 161;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 29)
        {
            lo = 60;
            hi = 171;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 30)
        {
            lo = 70;
            hi = 181;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 31)
        {
            lo = 80;
            hi = 191;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 32)
        {
            lo = 90;
            hi = 201;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 33)
        {
            lo = 100;
            hi = 231;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 34)
        {
            lo = 120;
            hi = 261;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 35)
        {
            lo = 150;
            hi = 301;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong == 36)
        {
            lo = 200;
            hi = 601;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
        else if (capcong > 36)
        {
            lo = 500;
            hi = 1001;
            num1 = Random.Range(lo, hi);
            // For levels above 36 factors run from 500 to 1000, so products shown reach 1000000
            // and the expected factor has three or four digits.
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + num1 + " x " + "?" + " = " + anws;
        }
    }

    /// <summary>
    /// Missing-divisor question. It builds the dividend as num1 x num2 and shows "dividend ÷ ? =
    /// num1", expecting num2.
    /// </summary>
    void loai8()
    {
        int num1, num2, anws;
        int lo, hi;
        if (capcong == 1)
        {
            // Both draws start at 1 below level 25, so neither the divisor nor the shown quotient
            // is 0. For example, num1 = 3 and num2 = 4 show "12 ÷ ? = 3" with kq 4.
            lo = 1;
            hi = 6;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            // Because the dividend is built from the two draws, it always divides evenly by the
            // answer, and the answer is recovered as dividend ÷ quotient, here 12 ÷ 3 = 4.
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 2)
        {
            lo = 1;
            hi = 11;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 3)
        {
            lo = 1;
            hi = 16;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 4)
        {
            lo = 1;
            hi = 21;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 5)
        {
            lo = 1;
            hi = 26;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 6)
        {
            lo = 1;
            hi = 31;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 7)
        {
            lo = 1;
            hi = 36;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 8)
        {
            lo = 1;
            hi = 41;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 9)
        {
            lo = 1;
            hi = 46;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 10)
        {
            lo = 1;
            hi = 51;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 11)
        {
            lo = 1;
            hi = 56;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 12)
        {
            lo = 1;
            hi = 61;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 13)
        {
            lo = 1;
            hi = 66;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 14)
        {
            lo = 1;
            hi = 71;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 15)
        {
            lo = 1;
            hi = 76;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 16)
        {
            lo = 1;
            hi = 81;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 17)
        {
            lo = 1;
            hi = 86;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 18)
        {
            lo = 1;
            hi = 91;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 19)
        {
            lo = 1;
            hi = 96;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 20)
        {
            lo = 1;
            hi = 101;
            num1 = Random.Range(lo, hi);
            // Level 20 draws both values from 1 to 100, so dividends shown reach 10000 and answers
            // 100.
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 21)
        {
            lo = 1;
            hi = 106;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 22)
        {
            lo = 1;
            hi = 111;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 23)
        {
            lo = 1;
            hi = 116;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 24)
        {
            lo = 1;
            hi = 121;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 25)
        {
            lo = 20;
            hi = 131;
            num1 = Random.Range(lo, hi);
            // Level 25 draws both values from 20 to 130, so dividends range from 400 to 16900.
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 26)
        {
            lo = 30;
            hi = 141;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 27)
        {
            lo = 40;
            hi = 151;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 28)
        {
            lo = 50;
            hi = 161;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 29)
        {
            lo = 60;
            hi = 171;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 30)
        {
            lo = 70;
            hi = 181;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 31)
        {
            lo = 80;
            hi = 191;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 32)
        {
            lo = 90;
            hi = 201;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 33)
        {
            lo = 100;
            hi = 231;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 34)
        {
            lo = 120;
            hi = 261;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 35)
        {
            lo = 150;
            hi = 301;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong == 36)
        {
            lo = 200;
            hi = 601;
            num1 = Random.Range(lo, hi);
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
        else if (capcong > 36)
        {
            lo = 500;
            hi = 1001;
            num1 = Random.Range(lo, hi);
            // For levels above 36, num2 up to 1000 is the answer, at most four digits, while the
            // dividend shown can reach 1000000.
            num2 = Random.Range(lo, hi);
            anws = num1 * num2;
            createans(num2);
            de.text = string.Empty + anws + " ÷ " + "?" + " = " + num1;
        }
    }


    // Sets the level from the score, in the same bands as nhaptoan.
    void cap()
    {
        // The first matching band wins, and each lower-bound test repeats what the earlier
        // branches already ruled out. For example, diem = 45 fails the first two tests and lands
        // in the 41-to-70 band as level 3. Bands are 20 points wide at first, then 30 up to 520,
        // 40 up to 920 and 50 up to 1170, then 130, 200 and 500 wide. Any score above 2000 gives
        // 50, which every generator handles in its final branch.
        if (diem <= 20) capcong = 1;
        else if (diem > 20 && diem <= 40) capcong = 2;
        else if (diem > 40 && diem <= 70) capcong = 3;
        else if (diem > 70 && diem <= 100) capcong = 4;
        else if (diem > 100 && diem <= 130) capcong = 5;
        else if (diem > 130 && diem <= 160) capcong = 6;
        else if (diem > 160 && diem <= 190) capcong = 7;
        else if (diem > 190 && diem <= 220) capcong = 8;
        else if (diem > 220 && diem <= 250) capcong = 9;
        else if (diem > 250 && diem <= 280) capcong = 10;
        else if (diem > 280 && diem <= 310) capcong = 11;
        else if (diem > 310 && diem <= 340) capcong = 12;
        else if (diem > 340 && diem <= 370) capcong = 13;
        else if (diem > 370 && diem <= 400) capcong = 14;
        else if (diem > 400 && diem <= 430) capcong = 15;
        else if (diem > 430 && diem <= 460) capcong = 16;
        else if (diem > 460 && diem <= 490) capcong = 17;
        else if (diem > 490 && diem <= 520) capcong = 18;
        else if (diem > 520 && diem <= 560) capcong = 19;
        else if (diem > 560 && diem <= 600) capcong = 20;
        else if (diem > 600 && diem <= 640) capcong = 21;
        else if (diem > 640 && diem <= 680) capcong = 22;
        else if (diem > 680 && diem <= 720) capcong = 23;
        else if (diem > 720 && diem <= 760) capcong = 24;
        else if (diem > 760 && diem <= 800) capcong = 25;
        else if (diem > 800 && diem <= 840) capcong = 26;
        else if (diem > 840 && diem <= 880) capcong = 27;
        else if (diem > 880 && diem <= 920) capcong = 28;
        else if (diem > 920 && diem <= 970) capcong = 29;
        else if (diem > 970 && diem <= 1020) capcong = 30;
        else if (diem > 1020 && diem <= 1070) capcong = 31;
        else if (diem > 1070 && diem <= 1120) capcong = 32;
        else if (diem > 1120 && diem <= 1170) capcong = 33;
        else if (diem > 1170 && diem <= 1300) capcong = 34;
        else if (diem > 1300 && diem <= 1500) capcong = 35;
        else if (diem > 1500 && diem <= 2000) capcong = 36;
        else if (diem > 2000) capcong = 50;
    }

    /// <summary>
    /// Draws the next question. It clears the typed input first, so digits left from the last
    /// question cannot be submitted against the new kq, then hands off to one of the eight
    /// generators.
    /// </summary>
    void pheptoan()
    {
        tnhap = string.Empty;
        nhapso.text = string.Empty;
        // Integer Random.Range excludes its upper bound, so choice is 1 to 8, each with equal
        // chance, and exactly one branch runs. Each generator reads capcong, so cap() must run
        // before this call for a new level to apply to the question drawn here.
        int choice = Random.Range(1, 9);
        if (choice == 1)
        {
            loai1();
        }
        else if (choice == 2)
        {
            loai2();
        }
        else if (choice == 3)
        {
            loai3();
        }
        else if (choice == 4)
        {
            loai4();
        }
        else if (choice == 5)
        {
            loai5();
        }
        else if (choice == 6)
        {
            loai6();
        }
        else if (choice == 7)
        {
            loai7();
        }
        else if (choice == 8)
        {
            loai8();
        }
    }

    /// <summary>
    /// Keypad handler for digit 1. The ten digit handlers differ only in the digit they append.
    /// Each plays the click sound when battu.lienket is present and appends only while fewer than 8
    /// digits are typed.
    /// </summary>
    public void nhan1()
    {
        // The null check lets the keypad work in a scene where battu.lienket is not set, just
        // without sound.
        if (battu.lienket != null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        // A limit of eight digits keeps the input at or below 99999999, which fits an int, so
        // int.Parse in nhansubmid cannot overflow. A ninth press is ignored, but its click still
        // plays.
        if (tnhap.Length < 8)
        {
            tnhap += "1";
            // nhapso mirrors tnhap after each press; pressing 1 and then 2 shows "12".
            nhapso.text = string.Empty + tnhap;
        }
    }

    /// <summary>
    /// Appends 2 under the same 8-digit limit. With "1" already typed, the input becomes "12",
    /// submitted as 12.
    /// </summary>
    public void nhan2()
    {
        if (battu.lienket != null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        // The length is checked before appending, so with exactly 8 digits the input stays
        // unchanged.
        if (tnhap.Length < 8)
        {
            tnhap += "2";
            nhapso.text = string.Empty + tnhap;
        }

    }

    /// <summary>
    /// Appends 3. With "12" typed, pressing 3 gives "123", which nhansubmid reads as 123.
    /// </summary>
    public void nhan3()
    {
        if (battu.lienket != null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        if (tnhap.Length < 8)
        {
            tnhap += "3";
            nhapso.text = string.Empty + tnhap;
        }
    }

    /// <summary>
    /// Appends 4 under the 8-digit limit. The input is not compared with kq until submit is
    /// pressed, so typing never ends the run by itself.
    /// </summary>
    public void nhan4()
    {
        if (battu.lienket != null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        if (tnhap.Length < 8)
        {
            tnhap += "4";
            nhapso.text = string.Empty + tnhap;
        }
    }

    /// <summary>
    /// Appends 5. Because digits are only added at the end, a mistyped digit can be removed only by
    /// clearing the whole input with nhanxoa.
    /// </summary>
    public void nhan5()
    {
        if (battu.lienket != null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        if (tnhap.Length < 8)
        {
            tnhap += "5";
            nhapso.text = string.Empty + tnhap;
        }
    }

    /// <summary>
    /// Appends 6 under the same limit. The sound plays before the length check, so it does not show
    /// whether the digit was accepted.
    /// </summary>
    public void nhan6()
    {
        if (battu.lienket != null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        if (tnhap.Length < 8)
        {
            tnhap += "6";
            nhapso.text = string.Empty + tnhap;
        }

    }

    /// <summary>
    /// Appends 7. The displayed nhapso is rebuilt from tnhap on every accepted press, so the two
    /// always match after a keypress.
    /// </summary>
    public void nhan7()
    {
        if (battu.lienket != null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        if (tnhap.Length < 8)
        {
            tnhap += "7";
            nhapso.text = string.Empty + tnhap;
        }

    }

    /// <summary>
    /// Appends 8 under the 8-digit limit; eight presses of 8 produce 88888888, still within int
    /// range.
    /// </summary>
    public void nhan8()
    {
        if (battu.lienket != null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        if (tnhap.Length < 8)
        {
            tnhap += "8";
            nhapso.text = string.Empty + tnhap;
        }

    }

    /// <summary>
    /// Appends 9. The largest input the keypad can build is 99999999, and int.Parse accepts it.
    /// </summary>
    public void nhan9()
    {
        if(battu.lienket != null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        if (tnhap.Length < 8)
        {
            tnhap += "9";
            nhapso.text = string.Empty + tnhap;
        }

    }

    /// <summary>
    /// Appends 0. Leading zeros are allowed and int.Parse ignores them, so "007" is accepted as 7
    /// and matches kq 7.
    /// </summary>
    public void nhanz()
    {
        if (battu.lienket != null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        if (tnhap.Length < 8)
        {
            tnhap += "0";
            nhapso.text = string.Empty + tnhap;
        }

    }

    /// <summary>
    /// Checks the typed number against kq. A match scores a point and moves on to a new question
    /// with a fresh countdown; a mismatch ends the run with the same steps as a timeout in Update.
    /// </summary>
    public void nhansubmid()
    {
        // Pressing submit with nothing typed does nothing, so an empty string never reaches
        // int.Parse and the countdown keeps running.
        if (tnhap.Length > 0)
        {
            // tnhap holds only keypad digits, at most 8 of them, so the parse yields a
            // non-negative int from 0 to 99999999.
            int check = int.Parse(tnhap);
            // Only exact equality scores, so for the question "3 + 4 = ?" typing 7 or 07 scores
            // and typing 8 ends the run.
            if (check == kq)
            {
                if (battu.lienket != null)
                {
                    battu.lienket.sou.PlayOneShot(battu.lienket.dung);
                }
                // The score rises before cap() so that the level is computed from the new score.
                // For example, diem going from 20 to 21 moves capcong from 1 to 2 for the next
                // question.
                diem++;
                hiendiem.text = string.Empty + diem;
                // Order matters here: cap() runs before pheptoan because the generators read
                // capcong while drawing, and reversing the two would delay each level change by
                // one question.
                cap();
                pheptoan();
                // Resetting the clock gives the new question the full 16 seconds, however much
                // time was left on the one just answered.
                timerVarible = interval;
                Loop = true;
            }
            else
            {
                // Counts this wrong submission before the run ends.
                coads++;
                if (battu.lienket != null)
                {
                    battu.lienket.sou.PlayOneShot(battu.lienket.sai);
                }
                // The same game-over steps as the timeout branch in Update: stop the clock,
                // disable both submit buttons, show the panel and keep the best under
                // "HighScore5".
                Loop = false;
                submit.interactable = false;
                sumit.interactable = false;
                gameover.SetActive(true);
                // Builds the same "HighScore5" key as Update, so a run ended by a wrong answer and
                // a run ended by the clock share one stored best.
                string pre = "HighScore" + (5).ToString();
                sl = PlayerPrefs.GetInt(pre, 0);
                diemcaonhat.text = string.Empty + sl;
                diemcuaban.text = string.Empty + diem;
                // Only a strictly higher score replaces the stored best; an equal score leaves it
                // alone. A wrong first answer gives diem 0, which never beats the default of 0.
                if (diem > sl)
                {
                    PlayerPrefs.SetInt(pre, diem);
                    PlayerPrefs.Save();
                }
            }
        }
    }

    /// <summary>
    /// Clears the whole typed number at once, not one digit. kq, the question and the countdown are
    /// left as they are, so the player can retype within the remaining time.
    /// </summary>
    public void nhanxoa()
    {
        if (battu.lienket != null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        tnhap = string.Empty;
        nhapso.text = string.Empty;
    }

    /// <summary>
    /// Starts the run: enables the keypad, sets Loop, draws the first question at the level set in
    /// Start and gives it the full interval.
    /// </summary>
    public void nhanbegin()
    {
        if (battu.lienket != null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        a1.interactable = true;
        a2.interactable = true;
        a3.interactable = true;
        a4.interactable = true;
        a5.interactable = true;
        a6.interactable = true;
        a7.interactable = true;
        a8.interactable = true;
        a9.interactable = true;
        a0.interactable = true;
        sumit.interactable = true;
        xoa.interactable = true;
        // Loop and timerVarible are both set within this one call, and Update runs only between
        // frames, so the countdown starts on the next frame with 16 seconds.
        Loop = true;
        // The first question is drawn before the clock is set, but since both happen in the same
        // call the player sees the question and the full time together.
        pheptoan();
        timerVarible = interval;
        // Hides the start panel once the first question is on screen.
        begin.SetActive(false);
    }

    /// <summary>
    /// Shows the more panel. Loop is left as it is, so the countdown keeps running behind the
    /// panel.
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
    /// Hides the more panel again without touching the timer, the typed input or the question.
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
    /// Leaves for the scene named "main". The current score is not written on this path, because
    /// only the two game-over paths write PlayerPrefs.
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
    /// Reloads the scene "traininput", which creates this component again, so Start runs again and
    /// diem, capcong and the locked keypad return to their starting state.
    /// </summary>
    public void reset()
    {
        if (battu.lienket != null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        SceneManager.LoadScene("traininput");
    }
}
