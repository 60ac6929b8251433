/*
 * Runs a timed true-or-false arithmetic quiz in Unity: each question shows an equation whose
 * right-hand side is either the real result or a nearby random number, and the player presses one
 * of two buttons to judge it. nhanbegin starts play, pheptinh picks one of four operation
 * builders, and each builder draws operands from ranges chosen by capcong and asks createans for
 * the shown value, which also sets dungsai. The handlers nhandung and nhansai compare the press
 * with dungsai, then either add a point, update capcong through cap and build the next question
 * with a fresh 7-second timer, or end the game. Update counts the timer down and ends the game
 * when it drops below zero. Every game-over path disables both buttons, shows the gameover panel
 * and stores a new best under the PlayerPrefs key built from "HighScore" and 2.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using UnityEngine.UI; //to access the text component
using UnityEngine.SceneManagement;

/// <summary>
/// Keeps all quiz state on one component. The public Text, Button and GameObject fields are never
/// assigned by this class, so they must be wired in the Unity Inspector before the scene runs.
/// </summary>
public class choidungsai : MonoBehaviour {
    /// <summary>
    /// Written only by createans and read by nhandung and nhansai. It describes the question
    /// currently on screen, so a question must be built before the buttons can be pressed.
    /// </summary>
    bool dungsai;//true là bấm nút đúng, false là bấm nút sai
    /// <summary>
    /// Goes up by one for each correct judgment. Only Start, the initializer or a scene reload
    /// bring it back to zero. cap maps this value to capcong.
    /// </summary>
    int diem = 0;//số câu đúng
    /// <summary>
    /// Loaded from PlayerPrefs at game over and used only to decide whether diem is a new best and
    /// to fill diemcaonhat.
    /// </summary>
    int sl = 0;//số câu đúng cao nhất
    /// <summary>
    /// Receives text such as "4 + 5 = 9" or "12 ÷ 3 = 4" from the loai methods; each new question
    /// overwrites the previous one.
    /// </summary>
    public Text de;//hiển thị đề
    /// <summary>
    /// Rewritten after every correct judgment with the new value of diem.
    /// </summary>
    public Text xdiem;//hiển thị điểm
    /// <summary>
    /// Rewritten every frame by Update with the whole seconds left, without the fraction.
    /// </summary>
    public Text ttime; //hiển thị thời gian
    /// <summary>
    /// Shows the best score as it was read before this game's score is saved. When a new record is
    /// set, it still shows the old best while diemcuaban shows the new score.
    /// </summary>
    public Text diemcaonhat;//hiển thị số điểm cao nhất
    /// <summary>
    /// Shows this game's final diem on the game-over panel.
    /// </summary>
    public Text diemcuaban;

    /// <summary>
    /// Both buttons start disabled in Start, are enabled by nhanbegin and are disabled again on
    /// every game-over path.
    /// </summary>
    public Button nutdung; //nút đúng
    public Button nutsai;//nút sai
    /// <summary>
    /// Activated by every game-over path and never deactivated in this class; reset reloads the
    /// scene to get rid of it.
    /// </summary>
    public GameObject gameover;//end game
    /// <summary>
    /// Hidden by nhanbegin once play starts.
    /// </summary>
    public GameObject begin;//bắt đầu game
    /// <summary>
    /// Shown by nhanMore and hidden by nhanresume.
    /// </summary>
    public GameObject more;
    /// <summary>
    /// Seconds left for the current question. It starts at 0 and is set to 7 each time a question
    /// is built. Update subtracts frame time from it only while Loop is true.
    /// </summary>
    float timerVarible = 0.0f; //this is a variable to hold the timer variable
    /// <summary>
    /// Gates all of Update's work. Only nhanbegin sets it to true, and every game-over path sets it
    /// to false.
    /// </summary>
    bool Loop = false; //placeholder to re-start loop execution (the loop is in the Update method)
    /// <summary>
    /// Difficulty level that every loai method branches on. Through cap it takes the values 1 to 36
    /// and then 50. 50 is handled only by the "capcong &gt; 36" branches.
    /// </summary>
    int capcong = 1;//tăng dần độ khó sau mỗi lần chạy
    /// <summary>
    /// Increased by one in both wrong-press branches.
    /// </summary>
    int coads;
    private float interval = 8.0f;
    /// <summary>
    /// Locks both answer buttons so nothing can be judged before nhanbegin has built the first
    /// question and set dungsai.
    /// </summary>
    private void Start()
    {
        nutdung.interactable = false;
        nutsai.interactable = false;
        diem = 0;
    }
    /// <summary>
    /// Builds the value shown after "=" for a question whose true result is ans, and records in
    /// dungsai whether that value is the true one. It puts ans into a six-slot list twice, adds
    /// four decoys drawn from a band around ans whose width depends on the size of ans, and then
    /// returns one slot chosen at random.
    /// </summary>
    private int createans(int ans)
    {
        // Starts as true and is cleared below only if the picked value differs from ans. A decoy
        // that happens to equal ans therefore still counts as a true statement, and the buttons
        // judge by value, not by slot.
        dungsai = true;//sử dụng biến để nhận biết là nhấn đáp án đúng, biến dungsai sẽ là true
        List<int> ans1 = new List<int>();
        int da = 0;
        // The correct value fills two of the six slots, so the statement shown is true with
        // probability at least one third. Decoys that land on ans raise that chance further.
        ans1.Add(ans);
        ans1.Add(ans);//mục đích để tăng tỉ lệ xuất hiện của đáp án đúng
        // The four branches below cover every int, because negative values also fall into ans <
        // 10. Exactly four decoys are therefore always added, and the list always has six entries.
        if (ans < 10)
        {
            for (int i = 0; i < 4; i++)
            {
                // With int arguments Random.Range leaves out its upper bound, so these decoys run
                // from 0 to 9 whatever ans is. For ans = 3 the list could be [3, 3, 7, 0, 3, 9].
                da = UnityEngine.Random.Range(0, 10);
                ans1.Add(da);
            }
        }

        else if(ans<100&&ans>9)
        {
            for (int i = 0; i < 4; i++)
            {
                // Decoys run from ans-9 to ans+10. For ans = 42 that is 33 to 52, so some decoys
                // may fall below 10 or above 99.
                da = UnityEngine.Random.Range(ans-9, ans+11);
                ans1.Add(da);
            }
        }
        else if (ans >99 && ans < 1000)
        {
            for (int i = 0; i < 4; i++)
            {
                // Decoys run from ans-20 to ans+20. For ans = 150 that is 130 to 170.
                da = UnityEngine.Random.Range(ans - 20, ans + 21);
                ans1.Add(da);
            }
        }
        else if (ans>= 1000 )
        {
            for (int i = 0; i < 4; i++)
            {
                // Decoys run from ans-30 to ans+30. For ans = 1500 that is 1470 to 1530; large
                // products from loai3 also land here.
                da = UnityEngine.Random.Range(ans - 30, ans + 31);
                ans1.Add(da);
            }
        }

        int vitri = 0;
        // Picks one of the six slots with equal chance; slots 0 and 1 always hold ans.
        vitri = UnityEngine.Random.Range(0, ans1.Count);
        // The comparison is by value, so the statement's truth does not depend on which slot was
        // picked.
        if (ans1[vitri] != ans)
            dungsai = false;//nếu đáp án được random khác đáp án thực sự thì dungsai = false
        // Each caller shows this value as the right-hand side of its equation.
        return ans1[vitri];
    }
    /// <summary>
    /// Runs every frame. While Loop is set, it counts down the current question's time and writes
    /// the whole seconds to ttime. When the time drops below zero, it ends the game in the same way
    /// as a wrong press.
    /// </summary>
    void Update()//thời gian đếm ngược
    {
        // Nothing happens before nhanbegin sets Loop. Clearing it at game over stops the countdown
        // and keeps the game-over block from running again.
        if (Loop == true)
        {
            if (timerVarible > 0)
            {
                // Subtracts the real time since the last frame, so the countdown does not depend
                // on the frame rate.
                timerVarible -= Time.deltaTime;

                // Clears the text first because the loop below rebuilds it one character at a
                // time.
                ttime.text = string.Empty; // initialize/clear the text property
                // Invariant culture guarantees '.' as the decimal separator, so the scan below
                // stops at the fraction on every device locale.
                string tempTimerHolder = timerVarible.ToString(System.Globalization.CultureInfo.InvariantCulture);

                // Copies digit characters until the first '.', which cuts the value down to whole
                // seconds. For example, 6.42 shows "6" and 0.53 shows "0".
                for (int f = 0; f < tempTimerHolder.Length; f++)
                {
                    if (tempTimerHolder[f] == '.') { break; }
                    else if ((tempTimerHolder[f] >= '0') && (tempTimerHolder[f] <= '9'))
                    { ttime.text += tempTimerHolder[f]; }
                }
            }
            else if (timerVarible < 0)
            {

                // Reached on the first frame after the timer goes below zero. Clearing Loop keeps
                // Update from running this block again on later frames.
                Loop = false; //This will break the infinite loop
                // The same game-over steps as the wrong-press branches of nhandung and nhansai:
                // lock the buttons, show the panel, show both scores and save a new best.
                nutdung.interactable = false;
                nutsai.interactable = false;
                gameover.SetActive(true);
                // Builds the key "HighScore" plus "2". All three game-over paths build this key in
                // the same way, so they read and write the same stored best.
                string bac2 = "HighScore" + 2.ToString();
                                // Returns 0 when no best has been stored yet, so the first
                                // finished game with at least one point sets a record.
                                sl = PlayerPrefs.GetInt(bac2, 0);
                // Shows the stored best before any update, so on a new record this text still
                // shows the previous best.
                diemcaonhat.text = string.Empty + sl;
                diemcuaban.text = string.Empty + diem;
                // Only a strictly higher score replaces the stored best; a tie leaves it as it is.
                if (diem > sl)
                {
                    PlayerPrefs.SetInt(bac2, diem);
                    // Writes the preferences out at once instead of waiting for the application to
                    // quit.
                    PlayerPrefs.Save();
                }
            }
        }


    }
    /// <summary>
    /// Builds an addition question. Both operands come from the same range, chosen by capcong. From
    /// level 1 to 24 the range is 0 to 5 × capcong. From level 25 the lower bound rises as well.
    /// The sum goes to createans, and the result is written to de.
    /// </summary>
    private void loai1()//cáo phép cộng
    {
        int a, b, tra, x, y, r;
        // At level 1, a and b are drawn from 0 to 5, so the sum is 0 to 10. For example, 4 + 5
        // gives 9, and createans may return 9 or a decoy from 0 to 9.
        if (capcong == 1)
        {
            x= 0;y = 6;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            // The true sum is what createans compares against; it is never shown directly unless
            // createans picks it.
            tra = a + b;
            r = createans(tra);
            // Shows, for example, "4 + 5 = 9". The text does not say whether the right-hand side
            // is true.
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 2)
        {
            // Each level from 2 to 24 widens the range by 5. Level n draws from 0 to 5n, so here
            // the operands run from 0 to 10 and the sums from 0 to 20.
            x = 0; y = 11;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 3)
        {
            x = 0; y = 16;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 4)
        {
            x = 0; y = 21;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 5)
        {
            x = 0; y = 26;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 6)
        {
            x = 0; y = 31;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 7)
        {
            x = 0; y = 36;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 8)
        {
            x = 0; y = 41;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 9)
        {
            x = 0; y = 46;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 10)
        {
            x = 0; y = 51;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 11)
        {
            x = 0; y = 56;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 12)
        {
            x = 0; y = 61;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 13)
        {
            x = 0; y = 66;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 14)
        {
            // Level 14 draws operands from 0 to 70, so sums reach 140 and use createans's ±20
            // decoy band.
            x = 0; y = 71;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 15)
        {
            x = 0; y = 76;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 16)
        {
            x = 0; y = 81;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 17)
        {
            x = 0; y = 86;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 18)
        {
            x = 0; y = 91;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 19)
        {
            x = 0; y = 96;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 20)
        {
            x = 0; y = 101;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 21)
        {
            x = 0; y = 106;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 22)
        {
            x = 0; y = 111;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 23)
        {
            x = 0; y = 116;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 24)
        {
            x = 0; y = 121;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 25)
        {
            // From level 25 the lower bound rises too. Operands from 20 to 130 give sums from 40
            // to 260, which fall in the ±9 or the ±20 decoy band.
            x = 20; y = 131;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 26)
        {
            x = 30; y = 141;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 27)
        {
            x = 40; y = 151;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 28)
        {
            x = 50; y = 161;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 29)
        {
            x = 60; y = 171;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 30)
        {
            x = 70; y = 181;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 31)
        {
            x = 80; y = 191;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 32)
        {
            x = 90; y = 201;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 33)
        {
            // Level 33 draws operands from 100 to 230, so every sum is 200 to 460.
            x = 100; y = 231;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 34)
        {
            x = 120; y = 261;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 35)
        {
            x = 150; y = 301;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong == 36)
        {
            // Level 36 draws operands from 200 to 600, giving sums of 400 to 1200. Sums of 1000 or
            // more use the ±30 decoy band.
            x = 200; y = 601;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
        else if (capcong > 36)
        {
            // Reached only when cap sets capcong to 50. Operands from 500 to 1000 give sums of
            // 1000 to 2000, so all decoys come from the ±30 band.
            x = 500; y = 1001;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            tra = a + b;
            r = createans(tra);
            de.text = string.Empty + a + " + " + b + " = " + r;
        }
    }
    /// <summary>
    /// Builds a subtraction question that never has a negative result. The first operand comes from
    /// the capcong range, and the second is drawn no higher than the first. The difference goes to
    /// createans, and the result is written to de.
    /// </summary>
    private void loai2()//phép trừ
    {
        int a, b, c, x, y, r;
        if (capcong == 1)
        {
            x = 0; y = 6;
            a = UnityEngine.Random.Range(x, y);
            // The upper bound is a + 1 because Random.Range leaves it out, so b runs from x up to
            // a itself. Since a ≥ x, the range is never empty, and a - b ≥ 0.
            b = UnityEngine.Random.Range(x, a + 1);
            // At level 1, with a = 5 and b = 2, c is 3. createans may then show 3 or a decoy from
            // 0 to 9.
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 2)
        {
             // Levels 2 to 24 use the same 0 to 5n range for a as loai1, so level 2 gives a from 0
             // to 10.
             x = 0; y = 11;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 3)
        {
             x = 0; y = 16;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 4)
        {
             x = 0; y = 21;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 5)
        {
              x = 0; y = 26;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 6)
        {
            x = 0; y = 31;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 7)
        {
             x = 0; y = 36;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 8)
        {
            x = 0; y = 41;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 9)
        {
             x = 0; y = 46;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 10)
        {
            x = 0; y = 51;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 11)
        {
             x = 0; y = 56;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 12)
        {
             x = 0; y = 61;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 13)
        {
             x = 0; y = 66;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 14)
        {
          x = 0; y = 71;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 15)
        {
            x = 0; y = 76;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 16)
        {
             x = 0; y = 81;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 17)
        {
            x = 0; y = 86;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 18)
        {
             x = 0; y = 91;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 19)
        {
            x = 0; y = 96;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 20)
        {
            x = 0; y = 101;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 21)
        {
             x = 0; y = 106;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 22)
        {
            x = 0; y = 111;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 23)
        {
            x = 0; y = 116;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 24)
        {
            x = 0; y = 121;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 25)
        {
            // From level 25, b also starts at the raised lower bound. With a and b both at least
            // 20, the difference is 0 to 110.
            x = 20; y = 131;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 26)
        {
            x = 30; y = 141;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 27)
        {
            x = 40; y = 151;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 28)
        {
            x = 50; y = 161;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 29)
        {
            x = 60; y = 171;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 30)
        {
             x = 70; y = 181;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 31)
        {
            x = 80; y = 191;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 32)
        {
             x = 90; y = 201;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 33)
        {
            // Level 33 draws a from 100 to 230, with b from 100 up to a, so the difference is at
            // most 130.
            x = 100; y = 231;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 34)
        {
            x = 120; y = 261;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 35)
        {
            x = 150; y = 301;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong == 36)
        {
            x = 200; y = 601;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
        else if (capcong > 36)
        {
            // Reached only when capcong is 50. a and b both come from 500 to 1000, with b ≤ a, so
            // the difference is 0 to 500.
            x = 500; y = 1001;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, a + 1);
            c = a - b;
            r = createans(c);
            de.text = string.Empty + a + " - " + b + " = " + r;
        }
    }
    /// <summary>
    /// Builds a multiplication question. Both factors come from the capcong range. The product goes
    /// to createans, and the result is written to de, with the letter x as the sign.
    /// </summary>
    private void loai3()//phép nhân
    {
        int a, b, c, x, y, r;
        if (capcong == 1)
        {
             // At level 1, factors from 0 to 5 give products from 0 to 25. For 3 x 4 = 12,
             // createans uses its ±9 band, so decoys are 3 to 22.
             x = 0;y = 6;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 2)
        {
            // Level n up to 24 draws factors from 0 to 5n, so products grow with the square of the
            // level. At level 2, products reach 100.
            x = 0; y = 11;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 3)
        {
          x = 0; y = 16;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 4)
        {
           x = 0; y = 21;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y);
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 5)
        {
          x = 0; y = 26;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y);
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 6)
        {
          x = 0; y = 31;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty + a + " x " + b + " = " + r;
        }
        else if (capcong == 7)
        {
          x = 0; y = 36;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 8)
        {
          x = 0; y = 41;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty + a + " x " + b + " = " + r;
        }
        else if (capcong == 9)
        {
          x = 0; y = 46;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 10)
        {
          x = 0; y = 51;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y);
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 11)
        {
          x = 0; y = 56;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 12)
        {
          x = 0; y = 61;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 13)
        {
          x = 0; y = 66;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 14)
        {
          x = 0; y = 71;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty+ a + " x " + b + " = " + r;
        }
        else if (capcong == 15)
        {
          x = 0; y = 76;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 16)
        {
          x = 0; y = 81;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 17)
        {
          x = 0; y = 86;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 18)
        {
          x = 0; y = 91;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 19)
        {
          x = 0; y = 96;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 20)
        {
          x = 0; y = 101;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 21)
        {
          x = 0; y = 106;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 22)
        {
          x = 0; y = 111;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 23)
        {
          x = 0; y = 116;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 24)
        {
          x = 0; y = 121;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 25)
        {
            // Level 25 draws factors from 20 to 130, giving products from 400 to 16900. Those use
            // the ±20 band below 1000 and the ±30 band from 1000.
            x = 20; y = 131;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 26)
        {
          x = 30; y = 141;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 27)
        {
          x = 40; y = 151;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 28)
        {
          x = 50; y = 161;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 29)
        {
          x = 60; y = 171;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 30)
        {
          x = 70; y = 181;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 31)
        {
          x = 80; y = 191;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 32)
        {
          x = 90; y = 201;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 33)
        {
          x = 100; y = 231;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty + a + " x " + b + " = " + r;
        }
        else if (capcong == 34)
        {
          x = 120; y = 261;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 35)
        {
          x = 150; y = 301;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
        else if (capcong == 36)
        {
          // Level 36 draws factors from 200 to 600, so products run from 40000 to 360000.
          x = 200; y = 601;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty + a + " x " + b + " = " + r;
        }
        else if (capcong > 36)
        {
          // Reached only when capcong is 50. Factors from 500 to 1000 give products of at most
          // 1,000,000, well inside the int range.
          x = 500; y = 1001;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(x, y );
            c = a * b;
            r = createans(c);
            de.text = string.Empty +a + " x " + b + " = " + r;
        }
    }
    /// <summary>
    /// Builds a division question that always divides exactly. It picks the quotient a and divisor
    /// b, shows their product c as the dividend, and has createans judge against a. The quotient
    /// range follows capcong, while the divisor has its own range in each branch.
    /// </summary>
    private void loai4()//phép chia
    {
        int a, b, c, x, y, r;
        if (capcong == 1)
        {
            // The quotient starts at 1, so it is never 0 at any level, unlike the other
            // operations.
            x = 1; y = 6;
            a = UnityEngine.Random.Range(x, y );
            // The divisor is drawn from 1 to 5 and is never 0, so the shown division is always
            // defined.
            b= UnityEngine.Random.Range(1, 6);
            // The dividend is built from the answer, so c ÷ b gives exactly a, with no remainder.
            c = a * b;
            // createans receives the quotient a, not c, because a is the value on the right of
            // "=".
            r = createans(a);
            // For a = 4 and b = 3, this shows "12 ÷ 3 = 4", or a decoy from 0 to 9 in place of the
            // 4.
            de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 2)
        {
            x = 1; y = 11;
            a = UnityEngine.Random.Range(x, y);
            // From level 2, the divisor bounds are fixed numbers rather than x and y. Range(1, 10)
            // gives divisors 1 to 9.
            b = UnityEngine.Random.Range(1, 10);
            c = a * b;
            r = createans(a);
           de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 3)
        {
         x = 1; y = 16;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(1, 10);
            c = a * b;
            r = createans(a);
            de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 4)
        {
            x = 1; y = 21;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(1, 20);
            c = a * b;
            r = createans(a);
            de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 5)
        {
            x = 1; y = 26;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(1, 20);
            c = a * b;
            r = createans(a);
            de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 6)
        {
            x = 1; y = 31;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(1, 30);
            c = a * b;
            r = createans(a);
            de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 7)
        {
            x = 1; y = 36;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(1, 30);
            c = a * b;
            r = createans(a);
            de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 8)
        {
           x = 1; y = 41;
            a = UnityEngine.Random.Range(x, y );
            // From level 8 the smallest divisor rises. Here divisors run from 5 to 39, and
            // quotients from 1 to 40.
            b = UnityEngine.Random.Range(5, 40);
            c = a * b;
            r = createans(a);
            de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 9)
        {
         x = 1; y = 46;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(5, 40);
            c = a * b;
            r = createans(a);
            de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 10)
        {
         x = 1; y = 51;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(10, 50);
            c = a * b;
            r = createans(a);
            de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 11)
        {
            x = 1; y = 56;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range( 10, 50);
            c = a * b;
            r = createans(a);
            de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 12)
        {
        x = 1; y = 61;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(15, 60);
            c = a * b;
            r = createans(a);
            de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 13)
        {
            x = 1; y = 66;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(15,60);
            c = a * b;
            r = createans(a);
            de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 14)
        {
          x = 1; y = 71;
            a = UnityEngine.Random.Range(x, y );
            // Level 14 uses divisors 20 to 69 with quotients 1 to 70, so the dividend can reach
            // 4830.
            b = UnityEngine.Random.Range(20, 70);
            c = a * b;
            r = createans(a);
            de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 15)
        {
          x = 1; y = 76;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(20, 70);
            c = a * b;
            r = createans(a);
            de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 16)
        {
          x = 1; y = 81;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(25, 80);
            c = a * b;
            r = createans(a);
            de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 17)
        {
          x = 1; y = 86;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(30, 80);
            c = a * b;
            r = createans(a);
            de.text = string.Empty+c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 18)
        {
           x = 1; y = 91;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(35, 90);
            c = a * b;
            r = createans(a);
            de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 19)
        {
          x = 1; y = 96;
            a = UnityEngine.Random.Range(x, y);
            b = UnityEngine.Random.Range(40, 95);
            c = a * b;
            r = createans(a);
            de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 20)
        {
           x = 1; y = 101;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(45, 100);
            c = a * b;
            r = createans(a);
            de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 21)
        {
           x = 1; y = 106;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(45, 105);
            c = a * b;
            r = createans(a);
            de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 22)
        {
         x = 1; y = 111;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(45, 110);
            c = a * b;
            r = createans(a);
            de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 23)
        {
          x = 1; y = 116;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(45, 115);
            c = a * b;
            r = createans(a);
            de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 24)
        {
          x = 1; y = 121;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(45, 120);
            c = a * b;
            r = createans(a);
            de.text = string.Empty+ c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 25)
        {
            x = 20; y = 131;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(45, 130);
            c = a * b;
            r = createans(a);
            de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 26)
        {
          x = 30; y = 141;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(50, 140);
            c = a * b;
            r = createans(a);
            de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 27)
        {
          x = 40; y = 151;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(55, 150);
            c = a * b;
            r = createans(a);
            de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 28)
        {
           x = 50; y = 161;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(60, 160);
            c = a * b;
            r = createans(a);
            de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 29)
        {
           x = 60; y = 171;
            a = UnityEngine.Random.Range(x, y );
            // From level 29 the divisor's upper bound stays at 166, so divisors top out at 165
            // while only the lower bound keeps rising.
            b = UnityEngine.Random.Range(65, 166);
            c = a * b;
            r = createans(a);
            de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 30)
        {
          x = 70; y = 181;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(70, 166);
            c = a * b;
            r = createans(a);
            de.text = string.Empty+ c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 31)
        {
           x = 80; y = 191;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(75, 166);
            c = a * b;
            r = createans(a);
            de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 32)
        {
            x = 90; y = 201;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(80, 166);
            c = a * b;
            r = createans(a);
            de.text = string.Empty+ c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 33)
        {
          x = 100; y = 231;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(85, 166);
            c = a * b;
            r = createans(a);
            de.text = string.Empty+ c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 34)
        {
          x = 120; y = 261;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(90, 166);
            c = a * b;
            r = createans(a);
            de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 35)
        {
          x = 150; y = 301;
            a = UnityEngine.Random.Range(x, y );
            b = UnityEngine.Random.Range(95, 166);
            c = a * b;
            r = createans(a);
            de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong == 36)
        {
          x = 200; y = 601;
            a = UnityEngine.Random.Range(x, y );
            // Level 36 draws quotients from 200 to 600 and divisors from 100 to 165.
            b = UnityEngine.Random.Range(100, 166);
            c = a * b;
            r = createans(a);
            de.text = string.Empty + c + " ÷ " + b + " = " + r;
        }
        else if (capcong > 36)
        {
          x = 500; y = 1001;
            a = UnityEngine.Random.Range(x, y);
            // Reached only when capcong is 50. Here the divisor comes from the same 500 to 1000
            // range as the quotient, so dividends reach 1,000,000.
            b = UnityEngine.Random.Range(x, y);
            c = a * b;
            r = createans(a);
            de.text = string.Empty+ c + " ÷ " + b + " = " + r;
        }
    }
    /// <summary>
    /// Chooses one of the four question builders at random and runs it. That call sets de and
    /// dungsai for the new question.
    /// </summary>
    private void pheptinh()//lựa chọn phép tính
    {
        int chon;
        // Random.Range(1, 5) returns 1 to 4 with equal chance, so every value matches one branch
        // and each operation appears a quarter of the time.
        chon = UnityEngine.Random.Range(1, 5);
        if (chon == 1)
        {
            loai1();
        }
        else if (chon == 2)
        {
            loai2();
        }
        else if (chon == 3)
        {
            loai3();
        }
        else if (chon == 4)
        {
            loai4();
        }
    }

    /// <summary>
    /// Handles a press of the button that claims the statement is true. If dungsai is true, the
    /// player scores and a new question follows. Otherwise the game ends.
    /// </summary>
    public void nhandung()//nhấn nút đúng
    {
        if (dungsai == true)//kiểm tra biến dungsai, nếu là true là nhấn đúng
        {
            // The sound is played only when battu.lienket is set; scoring and the next question go
            // ahead either way.
            if (battu.lienket != null)
            {
                battu.lienket.sou.PlayOneShot(battu.lienket.dung);
            }
            // Adds the point before cap runs, so cap sees the new score.
            diem = diem + 1;
            xdiem.text = string.Empty + diem;
            // cap runs before pheptinh, so the new question already uses the level reached with
            // this point. At diem 21 the next question is level 2.
            cap();
            pheptinh();
            // Gives the new question a full 7 seconds. It is set after pheptinh, and Update reads
            // it only on the next frame.
            timerVarible = 7.0f;
        }
        else//để cho dungsai = false là nhấn sai
        {
            // Wrong press: counts it, then performs the same game-over steps as the timer path in
            // Update.
            coads++;
            // Clearing Loop first stops Update's countdown, so the timer cannot also reach its
            // game-over block.
            Loop = false;
            if (battu.lienket != null)
            {
                battu.lienket.sou.PlayOneShot(battu.lienket.sai);
            }
            nutdung.interactable = false;
            nutsai.interactable = false;
            gameover.SetActive(true);
            // Builds the same key as the other game-over paths, so all three read and write one
            // stored best.
            string bac2 = "HighScore" + 2.ToString();
            sl = PlayerPrefs.GetInt(bac2, 0);
            diemcaonhat.text = string.Empty + sl;
            diemcuaban.text = string.Empty + diem;
            // Saves only a strictly higher score.
            if (diem > sl)//lưu điểm cao nhất
            {
                PlayerPrefs.SetInt(bac2, diem);
                PlayerPrefs.Save();
            }
        }
    }
    /// <summary>
    /// Maps the score diem to capcong. The bands are 0–20 for level 1, then 20 points wide up to
    /// 40, 30 wide up to 520, 40 wide up to 920 and 50 wide up to 1170. After that come 1171–1300,
    /// 1301–1500 and 1501–2000. For example, diem 21 gives 2, diem 100 gives 4 and diem 1501 gives
    /// 36.
    /// </summary>
    private void cap()//tăng dần các phép tính
    {
        // Scores 0 to 20 stay at level 1, so the first 21 points come from the smallest operand
        // ranges.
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
            // From 521 the bands become 40 points wide: 521–560 is level 19 and 881–920 is level
            // 28.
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
            // The last bands get much wider: 1171–1300 is level 34, 1301–1500 is level 35 and
            // 1501–2000 is level 36.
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
            // Jumps to 50 rather than 37. The loai methods handle it only in their "capcong > 36"
            // branches, which all draw from 500 to 1000.
            capcong = 50;
        }
    }
    /// <summary>
    /// Handles a press of the button that claims the statement is false. If dungsai is false, the
    /// player scores and a new question follows. Otherwise the game ends.
    /// </summary>
    public void nhansai()//bấm sai
    {
        if (dungsai == false)//nếu dungsai là false, bấm nút đúng sẽ sai
        {
            if (battu.lienket != null)
            {
                // Plays the dung clip, the same one nhandung uses on a right judgment, because
                // pressing this button was the right call for this question.
                battu.lienket.sou.PlayOneShot(battu.lienket.dung);
            }
            diem = diem + 1;//vì trừ 1 trường hợp nên được cộng 1 điểm
            xdiem.text = string.Empty + diem;
            // Here pheptinh runs before cap. The question built now uses the level set on an
            // earlier point, and a level change from this point applies from the following
            // question.
            pheptinh();
            // Resets the timer to a full 7 seconds for the question just built.
            timerVarible = 7.0f;
            cap();
        }
        else//nếu == true, bấm sai sẽ run
        {
            // Wrong press on a true statement: counts it, then performs the same game-over steps
            // as nhandung's wrong branch.
            coads++;
            // Clearing Loop first keeps Update from also running its own game-over block.
            Loop = false;
            if (battu.lienket != null)
            {
                battu.lienket.sou.PlayOneShot(battu.lienket.sai);
            }
            nutdung.interactable = false;
            nutsai.interactable = false;
            gameover.SetActive(true);
            // Builds the same "HighScore" plus 2 key as the other game-over paths.
            string bac2 = "HighScore" + 2.ToString();
            sl = PlayerPrefs.GetInt(bac2, 0);
            diemcaonhat.text = string.Empty + sl;
            diemcuaban.text = string.Empty + diem;
            // Stores the score only when it beats the stored best.
            if (diem > sl)
            {
                PlayerPrefs.SetInt(bac2, diem);
                PlayerPrefs.Save();
            }
        }
    }
    /// <summary>
    /// Starts play. It enables both buttons, starts the countdown and builds the first question at
    /// the current capcong, which is 1 in a fresh scene.
    /// </summary>
    public void nhanbegin()//nhấn để bắt đầu game
    {
        if (battu.lienket != null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        // Enables the buttons in the same call that builds the first question, so dungsai is set
        // before any click can be handled.
        nutdung.interactable = true;
        nutsai.interactable = true;
        // Lets Update start counting down. The timer is still 0 here, but Update does nothing at
        // exactly 0, and the timer is set to 7 before the next frame.
        Loop = true;
        pheptinh();
        // Gives the first question the same 7 seconds that every later question gets.
        timerVarible = 7.0f;
        // Hides the start panel so the question and buttons can be used.
        begin.SetActive(false);
    }
    /// <summary>
    /// Opens the more panel. Neither this method nor nhanresume changes Loop or the buttons, so the
    /// countdown in Update keeps running while the panel is open.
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
    /// Closes the more panel that nhanMore opened, leaving play state as it was.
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
    /// Leaves the quiz by loading the scene named "main". Unity requires that name to be in the
    /// build's scene list.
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
    /// Restarts by reloading the scene "dungsai". The reload creates this component again, so diem,
    /// capcong and the panels return to their initial values, and Start locks the buttons until
    /// nhanbegin runs again.
    /// </summary>
    public void reset()
    {
        if (battu.lienket != null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        SceneManager.LoadScene("dungsai");
    }
}
