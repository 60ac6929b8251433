/*
 * Runs a timed, four-choice arithmetic quiz on one component. nhanbegin enables the answer
 * buttons, starts an 8-second countdown and calls pheptoan, which picks one of eight question
 * builders (loai1 to loai8). Each builder reads the difficulty level capcong to choose operand
 * ranges, works out the correct value, passes it to createans to fill the four labels and writes
 * the question text. createans records the correct slot in an[1..4], and the handlers chona to
 * chond read it: a right pick raises diem, lets cap recompute capcong, asks the next question and
 * restarts the countdown. A wrong pick, or the countdown dropping below zero in Update, ends the
 * round and saves a better score under one PlayerPrefs key.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;
/// <summary>
/// Nothing inside the class calls the public methods chona, chonb, chonc, chond, nhanbegin,
/// nhanMore, nhanresume, home and reset, so they run only when invoked from outside. The private
/// methods are reached only from those entry points, so every question is produced as a direct
/// result of starting the round or answering correctly.
/// </summary>
public class phepcong1 : MonoBehaviour {

    /// <summary>
    /// nuta, nutb, nutc and nutd show the four choices and line up with slots 1 to 4 of an and with
    /// buttons ca to cd. de shows the question, hiendiem the running diem, ttime the whole seconds
    /// left, and diemdatdc and diemcaonhat are filled only when a round ends, with that round's
    /// score and the stored best score.
    /// </summary>
    public Text nuta, nutb, nutc, nutd, de, hiendiem, ttime, diemdatdc, diemcaonhat;
    /// <summary>
    /// Each button pairs with the label of the same letter and the an slot of the same position (ca
    /// with nuta and an[1], up to cd with nutd and an[4]). Start disables them, nhanbegin enables
    /// them, and both end-of-round paths disable them again so no handler can run after the round
    /// is over.
    /// </summary>
    public Button ca, cb, cc, cd;
    /// <summary>
    /// goc is put back on all four buttons by pheptoan before every question; dung marks a button
    /// holding the correct value and sai marks a wrong pick.
    /// </summary>
    public Sprite goc, dung, sai;
    /// <summary>
    /// gameover is shown by both end-of-round paths, begin is hidden once nhanbegin starts the
    /// round, and more is shown by nhanMore and hidden by nhanresume.
    /// </summary>
    public GameObject dautichdung, dautichsai, gameover, begin,more;
    /// <summary>
    /// diem counts correct answers in this round and starts at the field default of 0; it only ever
    /// grows by one per correct pick. capcong is the level that cap derives from diem and that
    /// every loai method reads to choose its ranges. sl receives the stored high score when a round
    /// ends.
    /// </summary>
    private int diem, capcong, sl;
    /// <summary>
    /// Every answer handler checks flag before judging the pick. When it is false a handler only
    /// clears Loop and returns, which halts the countdown without ending the round. Start sets it
    /// true and no other line in this class changes it, but as a public field other components can
    /// write it.
    /// </summary>
    public bool flag;
    /// <summary>
    /// Seconds left for the current question. nhanbegin and each correct answer set it to interval;
    /// Update subtracts frame time while Loop is true and ends the round once it goes below zero.
    /// </summary>
    private float timerVarible;
    /// <summary>
    /// Gates the countdown in Update. Each handler clears it on entry and sets it again only on a
    /// correct answer, so after a wrong pick the timer can no longer trigger the timeout path a
    /// second time.
    /// </summary>
    private bool Loop;
    private int coads;
    /// <summary>
    /// Only indices 1 to 4 are used, one per button. After createans returns, exactly one of them
    /// holds 1 and the others 0; handlers test a slot with &gt; 0 or == 0, so any positive value
    /// counts as the correct slot.
    /// </summary>
    private int[] an = new int[10];
    /// <summary>
    /// Seconds allowed per question; every reset of timerVarible uses this value.
    /// </summary>
    float interval = 8f;
    // Use this for initialization
    void Start () {
        sl = 0;
        flag = true;
        // The buttons stay disabled until nhanbegin, so no handler can read an before the first
        // question has been built and a slot marked.
        ca.interactable = false;
        cb.interactable = false;
        cc.interactable = false;
        cd.interactable = false;
        // Level 1 before any question, which matches what cap returns for a diem of 20 or less.
        capcong = 1;
    }

    // Update is called once per frame
    void Update()
    {
        // Runs every frame, but does nothing until nhanbegin sets Loop; the handlers clear Loop
        // while they work, so a frame never judges the timer halfway through an answer.
        if (Loop == true)
        {
            if (timerVarible > 0)
            {
                // Time.deltaTime is the number of seconds since the previous frame, so the value
                // reaches zero about interval seconds after a reset regardless of frame rate.
                timerVarible = timerVarible - Time.deltaTime;
                ttime.text = string.Empty;
                // The invariant culture always uses '.' as the decimal separator, which the loop
                // below relies on to find where the whole-seconds part ends on any device
                // language.
                String tempTimerHolder = timerVarible.ToString(System.Globalization.CultureInfo.InvariantCulture);
                // Copies only the characters before the first '.', and of those only the digits 0
                // to 9. For 7.53 the label shows 7; for a value that has just dropped to -0.02 the
                // '-' is skipped and the label shows 0.
                for (int i1 = 0; i1 < tempTimerHolder.Length; i1++)
                {
                    if (tempTimerHolder[i1] == '.')
                    {
                        break;
                    }
                    if (tempTimerHolder[i1] >= '0' && tempTimerHolder[i1] <= '9')
                        ttime.text += tempTimerHolder[i1];
                }
            }
            else if (timerVarible < 0)
            {
                // Reached on the first frame after the subtraction above has taken the value below
                // zero; a value of exactly zero matches neither branch. Clearing Loop first makes
                // this timeout path run only once.
                Loop = false;
                ca.interactable = false;
                cb.interactable = false;
                cc.interactable = false;
                cd.interactable = false;
                gameover.SetActive(true);
                // The key always comes out as HighScore1, the same text built in every answer
                // handler, so timing out and answering wrongly read and update one shared best
                // score.
                string highScoreKey = "HighScore" + 1.ToString();
                // GetInt returns the given default of 0 when nothing is stored under the key yet,
                // so on a first play any score above zero is saved.
                sl = PlayerPrefs.GetInt(highScoreKey, 0);
                diemcaonhat.text = string.Empty + sl;
                diemdatdc.text = string.Empty + diem;
                // Only a strictly higher score is written, so a tie leaves the stored value alone.
                // Save writes the preferences to storage at once instead of waiting for the
                // application to quit.
                if (diem > sl)
                {
                    PlayerPrefs.SetInt(highScoreKey, diem);
                    PlayerPrefs.Save();
                }
            }
        }
    }
    /// <summary>
    /// Puts the correct value ans on one randomly chosen button and three distinct nearby wrong
    /// values on the other three, and records the correct slot in an. Distractor ranges scale with
    /// the size of ans: 1 to 9 for one digit, within 10 for two digits, within 20 for three digits
    /// and within 50 above that. All callers pass a value of zero or more, which the array-indexed
    /// branches rely on.
    /// </summary>
    void createans(int ans)
    {
        // Blanks all labels first so nothing from the previous question can survive on a slot the
        // branches below might not rewrite.
        nuta.text = string.Empty;
        nutb.text = string.Empty;
        nutc.text = string.Empty;
        nutd.text = string.Empty;
        // Clears all four markers so that only the slot chosen next is marked; a leftover mark
        // would make the handlers accept two buttons.
        an[1] = 0;
        an[2] = 0;
        an[3] = 0;
        an[4] = 0;
        // The integer overload of Random.Range excludes its upper bound, so x is 1, 2, 3 or 4, one
        // value per button.
        int x = UnityEngine.Random.Range(1, 5);
        // This mark is what chona to chond test to decide whether a pick is right.
        an[x]++;
        if (x == 1)
        {
            nuta.text = string.Empty + ans;
        }
        else if (x == 2)
        {
            nutb.text = string.Empty + ans;
        }
        else if (x == 3)
        {
            nutc.text = string.Empty + ans;
        }
        else if (x == 4)
        {
            nutd.text = string.Empty + ans;
        }
        // i counts the wrong values still to be placed and starts at 3; u is the next slot to
        // receive one and always skips x, so the correct label is never overwritten.
        int i = 3, so;
        int u = 1;
        // If the correct value went into slot 1, the first wrong value starts at slot 2 instead.
        if (u == x)
            u++;
        // One-digit answers, 0 to 9, get wrong values from 1 to 9 so the choices look alike.
        if (ans < 10)
        {
            // kt is a seen-table indexed by value; marking ans first means no wrong value can
            // equal the correct one. Here only values 0 to 9 are ever used as indexes.
            int[] kt = new int[1000];
            kt[ans]++;
            while (i > 0)
            {

                // Range(1, 10) gives 1 to 9, so 0 is never offered as a wrong value. Whatever ans
                // is, at least 8 values in 1 to 9 differ from it, so three distinct ones are
                // always found and the loop ends.
                so = UnityEngine.Random.Range(1, 10);
                // A value already used is rejected without changing i, so the loop simply draws
                // again until three distinct values have been accepted.
                if (kt[so] == 0)
                {
                    i--;
                    kt[so]++;



                    // Writes the accepted value to the label of slot u, which by construction is
                    // never the correct slot x.
                    if (u == 1)
                    {
                        nuta.text = string.Empty + so;

                    }
                    else if (u == 2)
                    {
                        nutb.text = string.Empty + so;

                    }
                    else if (u == 3)
                    {
                        nutc.text = string.Empty + so;

                    }
                    else if (u == 4)
                    {
                        nutd.text = string.Empty + so;

                    }
                    // Moves to the next slot, jumping over x. Trace with x = 2: u starts at 1 and
                    // takes a value, becomes 2 which equals x so it jumps to 3, then 4; after the
                    // third value i is 0 and the loop stops, so u never exceeds 4 while writing.
                    u++;
                    if (u == x)
                        u++;

                }
            }
        }
        else if (ans < 100 && ans > 9)
        {
            // Two-digit answers start placement over: markers are cleared and a new slot is drawn,
            // and ans is written there. If the new slot differs from the one filled above, the old
            // label is overwritten by one of the three wrong values below, because every slot
            // except the new x is refilled, so labels and an end up consistent.
            an[1] = 0;
            an[2] = 0;
            an[3] = 0;
            an[4] = 0;
            x = UnityEngine.Random.Range(1, 5);
            an[x]++;
            if (x == 1)
            {
                nuta.text = string.Empty + ans;
            }
            else if (x == 2)
            {
                nutb.text = string.Empty + ans;
            }
            else if (x == 3)
            {
                nutc.text = string.Empty + ans;
            }
            else if (x == 4)
            {
                nutd.text = string.Empty + ans;
            }
            // A fresh table for this branch; its 1000 entries are more than enough, since wrong
            // values here reach at most ans + 9 = 108.
            int[] kt = new int[1000];
            kt[ans]++;
            // i and u restart because placement is now built around the new x, not the one chosen
            // at the top.
            i = 3;
            u = 1;
            if (u == x)
                u++;
            while (i > 0)
            {

                // Draws from ans - 10 to ans + 9, giving 19 candidates besides ans. For ans = 15
                // that is 5 to 24 without 15; for the smallest case ans = 10 the lowest draw is 0,
                // so the index into kt is never negative.
                so = UnityEngine.Random.Range(ans - 10, ans + 10);
                if (kt[so] == 0)
                {
                    // An accepted value is counted and recorded before it is written, so the same
                    // value can't be offered on two buttons.
                    i--;
                    kt[so]++;


                    if (u == 1)
                    {
                        nuta.text = string.Empty + so;

                    }
                    else if (u == 2)
                    {
                        nutb.text = string.Empty + so;

                    }
                    else if (u == 3)
                    {
                        nutc.text = string.Empty + so;

                    }
                    else if (u == 4)
                    {
                        nutd.text = string.Empty + so;

                    }
                    // Same slot advance as in the one-digit branch: three accepted values fill
                    // exactly the three slots other than x.
                    u++;
                    if (u == x)
                        u++;


                }
            }
        }
        else if (ans > 99 && ans < 1000)
        {
            // Three-digit answers start placement over in the same way as the two-digit branch,
            // with a new correct slot and new wrong values around it.
            an[1] = 0;
            an[2] = 0;
            an[3] = 0;
            an[4] = 0;
            x = UnityEngine.Random.Range(1, 5);
            an[x]++;
            if (x == 1)
            {
                nuta.text = string.Empty + ans;
            }
            else if (x == 2)
            {
                nutb.text = string.Empty + ans;
            }
            else if (x == 3)
            {
                nutc.text = string.Empty + ans;
            }
            else if (x == 4)
            {
                nutd.text = string.Empty + ans;
            }
            // 1020 entries because wrong values here reach ans + 19, which is 1018 for the largest
            // case ans = 999.
            int[] kt = new int[1020];
            kt[ans]++;
            i = 3;
            u = 1;
            if (u == x)
                u++;
            while (i > 0)
            {

                // Draws from ans - 20 to ans + 19. For ans = 100 that is 80 to 119; the lowest
                // index is 80, so the table is never indexed below zero.
                so = UnityEngine.Random.Range(ans - 20, ans + 20);
                if (kt[so] == 0)
                {
                    i--;
                    kt[so]++;


                    if (u == 1)
                    {
                        nuta.text = string.Empty + so;

                    }
                    else if (u == 2)
                    {
                        nutb.text = string.Empty + so;

                    }
                    else if (u == 3)
                    {
                        nutc.text = string.Empty + so;

                    }
                    else if (u == 4)
                    {
                        nutd.text = string.Empty + so;

                    }
                    // After each accepted value u moves on and skips x; with three values
                    // accepted, u has passed every slot except x.
                    u++;
                    if (u == x)
                        u++;


                }
            }
        }
        else if (ans >= 1000)
        {
            // Answers of 1000 and more start placement over once again. Products from loai3 can
            // reach 1,000,000 here, so a fixed table indexed by value is replaced with a list of
            // values already used.
            an[1] = 0;
            an[2] = 0;
            an[3] = 0;
            an[4] = 0;
            x = UnityEngine.Random.Range(1, 5);
            an[x]++;
            if (x == 1)
            {
                nuta.text = string.Empty + ans;
            }
            else if (x == 2)
            {
                nutb.text = string.Empty + ans;
            }
            else if (x == 3)
            {
                nutc.text = string.Empty + ans;
            }
            else if (x == 4)
            {
                nutd.text = string.Empty + ans;
            }
            // Holds ans and each accepted wrong value; every draw is checked against all of them
            // by a linear scan, which stays short because the list never holds more than four
            // entries.
            List<int> kt = new List<int>();
            kt.Add(ans);
            i = 3;
            u = 1;
            if (u == x)
                u++;
            // trung is 2 when the drawn value matches one already used, and 0 otherwise.
            int trung = 0;
            while (i > 0)
            {

                // Draws from ans - 50 to ans + 49, 99 candidates besides ans. For ans = 1200 that
                // is 1150 to 1249.
                so = UnityEngine.Random.Range(ans - 50, ans + 50);
                // Because kt always holds at least ans, the scan runs at least once: a match sets
                // trung to 2 and stops, otherwise each mismatch sets it to 0, so after the scan it
                // reflects only the current draw.
                for (int j = 0; j < kt.Count; j++)
                {
                    if (kt[j] == so)
                    {
                        trung = 2;
                        break;
                    }
                    else
                    {
                        trung = 0;
                    }
                }
                // Only a draw that matched nothing is accepted, counted and added to the list.
                if (trung == 0)
                {
                    i--;
                    kt.Add(so);


                    // Writes to the label of slot u, which the skip logic below keeps away from x.
                    if (u == 1)
                    {
                        nuta.text = string.Empty + so;

                    }
                    else if (u == 2)
                    {
                        nutb.text = string.Empty + so;

                    }
                    else if (u == 3)
                    {
                        nutc.text = string.Empty + so;

                    }
                    else if (u == 4)
                    {
                        nutd.text = string.Empty + so;

                    }
                    u++;
                    if (u == x)
                        u++;


                }
                // Cleared after every draw; since the scan sets it on each pass anyway, every draw
                // is judged on its own comparisons.
                trung = 0;

            }
        }

    }
    /// <summary>
    /// Builds an addition question x + y = ?. Both operands come from the same half-open range [d,
    /// e) chosen by capcong, and the sum is passed to createans before the question text is
    /// written.
    /// </summary>
    private void loai1()
    {
        int x, y;
        int a, b, c, d, e;
        // Levels 1 to 24 use d = 0 and e = 5 * capcong + 1. Level 1 gives operands 0 to 5 and sums
        // 0 to 10; level 4 gives operands 0 to 20 and sums 0 to 40.
        if (capcong == 1)
        {
            d = 0;
            e = 6;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            // The sum decides which distractor branch createans uses: 0 to 9 at small levels,
            // moving into the two-digit branch as soon as the sum reaches 10.
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 2)
        {
            d = 0;
            e = 11;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 3)
        {
            d = 0;
            e = 16;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 4)
        {
            d = 0;
            e = 21;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 5)
        {
            d = 0;
            e = 26;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 6)
        {
            d = 0;
            e = 31;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 7)
        {
            d = 0;
            e = 36;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 8)
        {
            d = 0;
            e = 41;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 9)
        {
            d = 0;
            e = 46;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 10)
        {
            d = 0;
            e = 51;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 11)
        {
            d = 0;
            e = 56;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 12)
        {
            d = 0;
            e = 61;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 13)
        {
            d = 0;
            e = 66;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 14)
        {
            d = 0;
            e = 71;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 15)
        {
            d = 0;
            e = 76;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 16)
        {
            d = 0;
            e = 81;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 17)
        {
            d = 0;
            e = 86;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 18)
        {
            d = 0;
            e = 91;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 19)
        {
            d = 0;
            e = 96;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 20)
        {
            d = 0;
            e = 101;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 21)
        {
            d = 0;
            e = 106;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 22)
        {
            d = 0;
            e = 111;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 23)
        {
            d = 0;
            e = 116;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 24)
        {
            d = 0;
            e = 121;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 25)
        {
            // From level 25 the lower bound rises too, removing small operands. Here operands are
            // 20 to 130 and sums 40 to 260, so the two-digit and three-digit branches of createans
            // are used.
            d = 20;
            e = 131;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 26)
        {
            d = 30;
            e = 141;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 27)
        {
            d = 40;
            e = 151;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 28)
        {
            d = 50;
            e = 161;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 29)
        {
            d = 60;
            e = 171;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 30)
        {
            d = 70;
            e = 181;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 31)
        {
            d = 80;
            e = 191;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 32)
        {
            d = 90;
            e = 201;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 33)
        {
            // The upper bound now grows faster than the lower one: operands 100 to 230 give sums
            // 200 to 460.
            d = 100;
            e = 231;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 34)
        {
            d = 120;
            e = 261;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 35)
        {
            d = 150;
            e = 301;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong == 36)
        {
            // Operands 200 to 600 give sums 400 to 1200, so from this level an addition answer can
            // reach the list-based branch of createans for values of 1000 and more.
            d = 200;
            e = 601;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }
        else if (capcong > 36)
        {
            // cap produces 50 once diem passes 2000, the only level above 36 it sets, and it lands
            // here. Operands 500 to 1000 give sums 1000 to 2000, so every answer uses the
            // list-based branch.
            d = 500;
            e = 1001;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(a);
            de.text = string.Empty + x + " + " + y + " = ?";
        }

    }
    /// <summary>
    /// Builds a subtraction question x - y = ?. x comes from [d, e) and y from [d, x], because
    /// Range excludes x + 1; that keeps y at most x so the answer is never negative, which
    /// createans requires.
    /// </summary>
    private void loai2()
    {
        int x, y;
        int a, b, c, d, e;
        if (capcong == 1)
        {
            d = 0;
            e = 6;
            x = UnityEngine.Random.Range(d, e);
            // Level 1 trace: if x is 4, y is one of 0 to 4 and the answer is 4 - y, from 0 to 4.
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 2)
        {
            d = 0;
            e = 11;
            x = UnityEngine.Random.Range(d, e);
            // Level 2 trace: x is 0 to 10; if x is 7, y is 0 to 7 and the answer is 0 to 7, always
            // one or two digits.
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 3)
        {
            d = 0;
            e = 16;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 4)
        {
            d = 0;
            e = 21;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 5)
        {
            d = 0;
            e = 26;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 6)
        {
            d = 0;
            e = 31;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 7)
        {
            d = 0;
            e = 36;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 8)
        {
            d = 0;
            e = 41;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 9)
        {
            d = 0;
            e = 46;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 10)
        {
            d = 0;
            e = 51;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 11)
        {
            d = 0;
            e = 56;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 12)
        {
            d = 0;
            e = 61;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 13)
        {
            d = 0;
            e = 66;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 14)
        {
            d = 0;
            e = 71;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 15)
        {
            d = 0;
            e = 76;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 16)
        {
            d = 0;
            e = 81;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 17)
        {
            d = 0;
            e = 86;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 18)
        {
            d = 0;
            e = 91;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 19)
        {
            d = 0;
            e = 96;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 20)
        {
            d = 0;
            e = 101;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 21)
        {
            d = 0;
            e = 106;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 22)
        {
            d = 0;
            e = 111;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 23)
        {
            d = 0;
            e = 116;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 24)
        {
            d = 0;
            e = 121;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 25)
        {
            // From level 25 y is at least d as well. Since x is also at least d, the range [d, x +
            // 1) is never empty; for x = 20 it holds only 20, giving the answer 0.
            d = 20;
            e = 131;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            // Answers here run from 0 up to x - d, at most 110 at this level.
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 26)
        {
            d = 30;
            e = 141;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 27)
        {
            d = 40;
            e = 151;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 28)
        {
            d = 50;
            e = 161;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 29)
        {
            d = 60;
            e = 171;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 30)
        {
            d = 70;
            e = 181;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 31)
        {
            d = 80;
            e = 191;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 32)
        {
            d = 90;
            e = 201;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 33)
        {
            d = 100;
            e = 231;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 34)
        {
            d = 120;
            e = 261;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 35)
        {
            d = 150;
            e = 301;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong == 36)
        {
            // Operands 200 to 600 allow differences up to 400, the first level where subtraction
            // answers regularly reach three digits.
            d = 200;
            e = 601;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
        else if (capcong > 36)
        {
            // x is at most 1000 and y at least 500, so the answer is at most 500 and subtraction
            // never reaches the list-based branch of createans.
            d = 500;
            e = 1001;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, x + 1);
            a = x - y;
            createans(a);
            de.text = string.Empty + x + " - " + y + " = ?";
        }
    }
    /// <summary>
    /// Builds a multiplication question x x y = ?, where the letter x is written between the
    /// operands. Both operands share the range [d, e) chosen by capcong, and the product is passed
    /// to createans.
    /// </summary>
    private void loai3()
    {
        int x, y;
        int a, b, c, d, e;
        if (capcong == 1)
        {
            d = 0;
            e = 6;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            // At levels 1 to 24 the lower bound is 0, so a product of 0 comes up whenever either
            // operand is 0. Level 1 gives products from 0 to 25.
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 2)
        {
            d = 0;
            e = 11;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            // Level 2 operands 0 to 10 give products up to 100, which already uses the three-digit
            // branch of createans.
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 3)
        {
            d = 0;
            e = 16;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 4)
        {
            d = 0;
            e = 21;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 5)
        {
            d = 0;
            e = 26;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 6)
        {
            d = 0;
            e = 31;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 7)
        {
            d = 0;
            e = 36;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 8)
        {
            d = 0;
            e = 41;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 9)
        {
            d = 0;
            e = 46;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 10)
        {
            d = 0;
            e = 51;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 11)
        {
            d = 0;
            e = 56;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 12)
        {
            d = 0;
            e = 61;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 13)
        {
            d = 0;
            e = 66;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            // Operands up to 65 give products up to 4225, so the list-based branch of createans
            // can be used from this level and below it.
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 14)
        {
            d = 0;
            e = 71;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 15)
        {
            d = 0;
            e = 76;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 16)
        {
            d = 0;
            e = 81;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 17)
        {
            d = 0;
            e = 86;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 18)
        {
            d = 0;
            e = 91;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 19)
        {
            d = 0;
            e = 96;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 20)
        {
            d = 0;
            e = 101;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 21)
        {
            d = 0;
            e = 106;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 22)
        {
            d = 0;
            e = 111;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 23)
        {
            d = 0;
            e = 116;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 24)
        {
            d = 0;
            e = 121;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 25)
        {
            // From level 25 both operands are at least 20, so products run from 400 up to 130 x
            // 130 = 16900.
            d = 20;
            e = 131;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 26)
        {
            d = 30;
            e = 141;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 27)
        {
            d = 40;
            e = 151;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 28)
        {
            d = 50;
            e = 161;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 29)
        {
            d = 60;
            e = 171;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 30)
        {
            d = 70;
            e = 181;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 31)
        {
            d = 80;
            e = 191;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 32)
        {
            d = 90;
            e = 201;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 33)
        {
            d = 100;
            e = 231;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 34)
        {
            d = 120;
            e = 261;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 35)
        {
            d = 150;
            e = 301;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong == 36)
        {
            // Operands 200 to 600 give products from 40,000 to 360,000; only the list-based branch
            // of createans can handle these.
            d = 200;
            e = 601;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
        else if (capcong > 36)
        {
            // Operands 500 to 1000 give products from 250,000 to 1,000,000, well inside the int
            // range, with wrong values drawn within 50 of the answer.
            d = 500;
            e = 1001;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(a);
            de.text = string.Empty + x + " x " + y + " = ?";
        }
    }
    /// <summary>
    /// Builds a division question a ÷ y = ? backwards from its answer: x is the quotient, y the
    /// divisor from its own range, and a = x * y, so the division is always exact. The answer
    /// passed to createans is x, not a. Both ranges start at 1 or more, so no divisor or quotient
    /// is ever 0.
    /// </summary>
    private void loai4()
    {
        int x, y;
        int a, b, c, d, e;
        if (capcong == 1)
        {
            d = 1;
            e = 6;
            x = UnityEngine.Random.Range(d, e);
            // Divisor bounds are fixed numbers, separate from d and e: here y is 1 to 5 because
            // Range excludes 6. Trace: x = 4, y = 3 shows 12 ÷ 3 = ? with answer 4.
            y = UnityEngine.Random.Range(1, 6);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 2)
        {
            d = 1;
            e = 11;
            x = UnityEngine.Random.Range(d, e);
            // Level 2 trace: x = 7 and y = 3 give a = 21, so the question is 21 ÷ 3 = ? and
            // createans receives 7.
            y = UnityEngine.Random.Range(1, 10);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 3)
        {
            d = 1;
            e = 16;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(1, 10);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 4)
        {
            d = 1;
            e = 21;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(1, 20);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 5)
        {
            d = 1;
            e = 26;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(1, 20);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 6)
        {
            d = 1;
            e = 31;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(1, 30);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 7)
        {
            d = 1;
            e = 36;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(1, 30);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 8)
        {
            d = 1;
            e = 41;
            x = UnityEngine.Random.Range(d, e);
            // From level 8 the divisor starts at 5, so y is 5 to 39 and trivial divisions by 1 to
            // 4 no longer appear.
            y = UnityEngine.Random.Range(5, 40);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 9)
        {
            d = 1;
            e = 46;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(5, 40);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 10)
        {
            d = 1;
            e = 51;
            x = UnityEngine.Random.Range(d, e);
            // From level 10 divisors are 10 to 49, and with quotients up to 50 the dividend
            // reaches 2450.
            y = UnityEngine.Random.Range(10, 50);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 11)
        {
            d = 1;
            e = 56;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(10, 50);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 12)
        {
            d = 1;
            e = 61;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(15, 60);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 13)
        {
            d = 1;
            e = 66;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(15, 60);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 14)
        {
            d = 1;
            e = 71;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(20, 70);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 15)
        {
            d = 1;
            e = 76;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(20, 70);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 16)
        {
            d = 1;
            e = 81;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(25, 80);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 17)
        {
            d = 1;
            e = 86;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(30, 80);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 18)
        {
            d = 1;
            e = 91;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(35, 90);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 19)
        {
            d = 1;
            e = 96;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(40, 95);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 20)
        {
            d = 1;
            e = 101;
            x = UnityEngine.Random.Range(d, e);
            // Divisors here are 45 to 99; from this level the lower divisor bound stays at 45
            // until level 26.
            y = UnityEngine.Random.Range(45, 100);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 21)
        {
            d = 1;
            e = 106;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(45, 105);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 22)
        {
            d = 1;
            e = 111;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(45, 110);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 23)
        {
            d = 1;
            e = 116;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(45, 115);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 24)
        {
            d = 1;
            e = 121;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(45, 120);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 25)
        {
            d = 20;
            e = 131;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(45, 130);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 26)
        {
            d = 30;
            e = 141;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(50, 140);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 27)
        {
            d = 40;
            e = 151;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(55, 150);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 28)
        {
            d = 50;
            e = 161;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(60, 160);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 29)
        {
            d = 60;
            e = 171;
            x = UnityEngine.Random.Range(d, e);
            // From level 29 the divisor upper bound stays at 165, since Range excludes 166, while
            // its lower bound climbs by 5 per level up to 100 at level 36.
            y = UnityEngine.Random.Range(65, 166);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 30)
        {
            d = 70;
            e = 181;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(70, 166);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 31)
        {
            d = 80;
            e = 191;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(75, 166);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 32)
        {
            d = 90;
            e = 201;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(80, 166);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 33)
        {
            d = 100;
            e = 231;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(85, 166);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 34)
        {
            d = 120;
            e = 261;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(90, 166);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 35)
        {
            d = 150;
            e = 301;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(95, 166);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong == 36)
        {
            d = 200;
            e = 601;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(100, 166);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
        else if (capcong > 36)
        {
            d = 500;
            e = 1001;
            x = UnityEngine.Random.Range(d, e);
            // Above level 36 the divisor uses the same 500 to 1000 range as the quotient, so
            // dividends run from 250,000 to 1,000,000.
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(x);
            de.text = string.Empty + a + " ÷ " + y + " = ?";
        }
    }
    /// <summary>
    /// Builds a missing-subtrahend question a - ? = y. The sum a = x + y is shown first and x is
    /// the answer, because a - x = y.
    /// </summary>
    private void loai5()
    {
        int x, y;
        int a, b, c, d, e;
        if (capcong == 1)
        {
            d = 0;
            e = 6;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            // createans receives x, the hidden value, not the shown sum a.
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 2)
        {
            d = 0;
            e = 11;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            // Level 2 trace: x = 4 and y = 9 give a = 13, so the question reads 13 - ? = 9 and the
            // answer is 4.
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 3)
        {
            d = 0;
            e = 16;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 4)
        {
            d = 0;
            e = 21;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 5)
        {
            d = 0;
            e = 26;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 6)
        {
            d = 0;
            e = 31;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 7)
        {
            d = 0;
            e = 36;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 8)
        {
            d = 0;
            e = 41;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 9)
        {
            d = 0;
            e = 46;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 10)
        {
            d = 0;
            e = 51;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 11)
        {
            d = 0;
            e = 56;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 12)
        {
            d = 0;
            e = 61;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 13)
        {
            d = 0;
            e = 66;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 14)
        {
            d = 0;
            e = 71;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 15)
        {
            d = 0;
            e = 76;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 16)
        {
            d = 0;
            e = 81;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 17)
        {
            d = 0;
            e = 86;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 18)
        {
            d = 0;
            e = 91;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 19)
        {
            d = 0;
            e = 96;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 20)
        {
            d = 0;
            e = 101;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 21)
        {
            d = 0;
            e = 106;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 22)
        {
            d = 0;
            e = 111;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 23)
        {
            d = 0;
            e = 116;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 24)
        {
            d = 0;
            e = 121;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 25)
        {
            // From level 25 both x and y are at least 20, so the answer is never smaller than 20.
            d = 20;
            e = 131;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 26)
        {
            d = 30;
            e = 141;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 27)
        {
            d = 40;
            e = 151;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 28)
        {
            d = 50;
            e = 161;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 29)
        {
            d = 60;
            e = 171;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 30)
        {
            d = 70;
            e = 181;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 31)
        {
            d = 80;
            e = 191;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 32)
        {
            d = 90;
            e = 201;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 33)
        {
            d = 100;
            e = 231;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 34)
        {
            d = 120;
            e = 261;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 35)
        {
            d = 150;
            e = 301;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong == 36)
        {
            d = 200;
            e = 601;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
        else if (capcong > 36)
        {
            d = 500;
            e = 1001;
            // Above level 36 the answer x is 500 to 1000, so both the three-digit and the
            // list-based branches of createans can be used.
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(x);
            de.text = string.Empty + a + " - ? = " + y;
        }
    }
    /// <summary>
    /// Builds a missing-addend question x + ? = a, where a = x + y and y is the answer. Both
    /// operands share the level's range [d, e).
    /// </summary>
    private void loai6()
    {
        int x, y;
        int a, b, c, d, e;
        if (capcong == 1)
        {
            d = 0;
            e = 6;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            // createans receives y, the hidden addend, not the shown total.
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 2)
        {
            d = 0;
            e = 11;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            // Level 2 trace: x = 6 and y = 3 give a = 9, so the question reads 6 + ? = 9 with
            // answer 3. At low levels x can be 0, which shows 0 + ? = y.
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 3)
        {
            d = 0;
            e = 16;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 4)
        {
            d = 0;
            e = 21;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 5)
        {
            d = 0;
            e = 26;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 6)
        {
            d = 0;
            e = 31;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 7)
        {
            d = 0;
            e = 36;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 8)
        {
            d = 0;
            e = 41;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 9)
        {
            d = 0;
            e = 46;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 10)
        {
            d = 0;
            e = 51;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 11)
        {
            d = 0;
            e = 56;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 12)
        {
            d = 0;
            e = 61;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 13)
        {
            d = 0;
            e = 66;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 14)
        {
            d = 0;
            e = 71;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 15)
        {
            d = 0;
            e = 76;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 16)
        {
            d = 0;
            e = 81;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 17)
        {
            d = 0;
            e = 86;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 18)
        {
            d = 0;
            e = 91;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 19)
        {
            d = 0;
            e = 96;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 20)
        {
            d = 0;
            e = 101;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 21)
        {
            d = 0;
            e = 106;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 22)
        {
            d = 0;
            e = 111;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 23)
        {
            d = 0;
            e = 116;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 24)
        {
            d = 0;
            e = 121;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 25)
        {
            // From level 25 both operands start at 20, so the shown total is at least 40.
            d = 20;
            e = 131;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 26)
        {
            d = 30;
            e = 141;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 27)
        {
            d = 40;
            e = 151;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 28)
        {
            d = 50;
            e = 161;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 29)
        {
            d = 60;
            e = 171;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 30)
        {
            d = 70;
            e = 181;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 31)
        {
            d = 80;
            e = 191;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 32)
        {
            d = 90;
            e = 201;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 33)
        {
            d = 100;
            e = 231;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 34)
        {
            d = 120;
            e = 261;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 35)
        {
            d = 150;
            e = 301;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong == 36)
        {
            d = 200;
            e = 601;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
        else if (capcong > 36)
        {
            d = 500;
            e = 1001;
            x = UnityEngine.Random.Range(d, e);
            // Above level 36 the hidden addend is 500 to 1000 and the total 1000 to 2000.
            y = UnityEngine.Random.Range(d, e);
            a = x + y;
            createans(y);
            de.text = string.Empty + x + " + ? = " + a;
        }
    }
    /// <summary>
    /// Builds a missing-factor question x x ? = a, where a = x * y and y is the answer. Unlike
    /// loai3 the low levels use d = 1, so x is never 0; with x = 0 the question 0 x ? = 0 would
    /// hold for every choice shown, not just the marked one.
    /// </summary>
    private void loai7()
    {
        int x, y;
        int a, b, c, d, e;
        if (capcong == 1)
        {
            d = 1;
            e = 6;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            // createans receives y, the hidden factor, not the shown product.
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 2)
        {
            d = 1;
            e = 11;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            // Level 2 trace: x = 4 and y = 7 give a = 28, so the question reads 4 x ? = 28 and the
            // answer is 7.
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 3)
        {
            d = 1;
            e = 16;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 4)
        {
            d = 1;
            e = 21;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 5)
        {
            d = 1;
            e = 26;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 6)
        {
            d = 1;
            e = 31;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 7)
        {
            d = 1;
            e = 36;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 8)
        {
            d = 1;
            e = 41;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 9)
        {
            d = 1;
            e = 46;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 10)
        {
            d = 1;
            e = 51;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 11)
        {
            d = 1;
            e = 56;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 12)
        {
            d = 1;
            e = 61;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 13)
        {
            d = 1;
            e = 66;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 14)
        {
            d = 1;
            e = 71;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 15)
        {
            d = 1;
            e = 76;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 16)
        {
            d = 1;
            e = 81;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 17)
        {
            d = 1;
            e = 86;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 18)
        {
            d = 1;
            e = 91;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 19)
        {
            d = 1;
            e = 96;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 20)
        {
            d = 1;
            e = 101;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 21)
        {
            d = 1;
            e = 106;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 22)
        {
            d = 1;
            e = 111;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 23)
        {
            d = 1;
            e = 116;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 24)
        {
            d = 1;
            e = 121;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 25)
        {
            // From level 25 both factors start at 20, so the shown product is at least 400.
            d = 20;
            e = 131;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 26)
        {
            d = 30;
            e = 141;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 27)
        {
            d = 40;
            e = 151;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 28)
        {
            d = 50;
            e = 161;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 29)
        {
            d = 60;
            e = 171;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 30)
        {
            d = 70;
            e = 181;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 31)
        {
            d = 80;
            e = 191;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 32)
        {
            d = 90;
            e = 201;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 33)
        {
            d = 100;
            e = 231;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 34)
        {
            d = 120;
            e = 261;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 35)
        {
            d = 150;
            e = 301;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong == 36)
        {
            d = 200;
            e = 601;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
        else if (capcong > 36)
        {
            d = 500;
            e = 1001;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            // Above level 36 the shown product runs from 250,000 to 1,000,000 while the answer
            // stays between 500 and 1000.
            a = x * y;
            createans(y);
            de.text = string.Empty + x + " x ? = " + a;
        }
    }
    /// <summary>
    /// Builds a missing-divisor question a ÷ ? = x, where a = x * y and y is the answer, so a / y =
    /// x exactly. The low levels use d = 1, so neither the divisor nor the quotient is ever 0.
    /// </summary>
    private void loai8()
    {
        int x, y;
        int a, b, c, d, e;
        if (capcong == 1)
        {
            d = 1;
            e = 6;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            // createans receives y, the hidden divisor; the shown quotient x and dividend a only
            // appear in the question text.
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 2)
        {
            d = 1;
            e = 11;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            // Level 2 trace: x = 6 and y = 4 give a = 24, so the question reads 24 ÷ ? = 6 with
            // answer 4.
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 3)
        {
            d = 1;
            e = 16;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 4)
        {
            d = 1;
            e = 21;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 5)
        {
            d = 1;
            e = 26;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 6)
        {
            d = 1;
            e = 31;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 7)
        {
            d = 1;
            e = 36;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 8)
        {
            d = 1;
            e = 41;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 9)
        {
            d = 1;
            e = 46;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 10)
        {
            d = 1;
            e = 51;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 11)
        {
            d = 1;
            e = 56;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 12)
        {
            d = 1;
            e = 61;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 13)
        {
            d = 1;
            e = 66;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 14)
        {
            d = 1;
            e = 71;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 15)
        {
            d = 1;
            e = 76;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 16)
        {
            d = 1;
            e = 81;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 17)
        {
            d = 1;
            e = 86;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 18)
        {
            d = 1;
            e = 91;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 19)
        {
            d = 1;
            e = 96;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 20)
        {
            d = 1;
            e = 101;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 21)
        {
            d = 1;
            e = 106;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 22)
        {
            d = 1;
            e = 111;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 23)
        {
            d = 1;
            e = 116;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 24)
        {
            d = 1;
            e = 121;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 25)
        {
            // From level 25 both values start at 20, so the dividend is at least 400.
            d = 20;
            e = 131;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 26)
        {
            d = 30;
            e = 141;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 27)
        {
            d = 40;
            e = 151;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 28)
        {
            d = 50;
            e = 161;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 29)
        {
            d = 60;
            e = 171;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 30)
        {
            d = 70;
            e = 181;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 31)
        {
            d = 80;
            e = 191;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 32)
        {
            d = 90;
            e = 201;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 33)
        {
            d = 100;
            e = 231;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 34)
        {
            d = 120;
            e = 261;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 35)
        {
            d = 150;
            e = 301;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong == 36)
        {
            d = 200;
            e = 601;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
        else if (capcong > 36)
        {
            d = 500;
            e = 1001;
            x = UnityEngine.Random.Range(d, e);
            y = UnityEngine.Random.Range(d, e);
            a = x * y;
            // Above level 36 the dividend runs from 250,000 to 1,000,000 while the answer is 500
            // to 1000.
            createans(y);
            de.text = string.Empty + a + " ÷ ? = " + x;
        }
    }
    /// <summary>
    /// Prepares the next question: restores the plain sprite on all four buttons, then hands off to
    /// one of the eight builders, which fill the labels, an and the question text.
    /// </summary>
    private void pheptoan()
    {
        // Clears the dung and sai marks left from the previous question so each new question
        // starts with four plain buttons.
        ca.image.sprite = goc;
        cb.image.sprite = goc;
        cd.image.sprite = goc;
        cc.image.sprite = goc;
        // Range(1, 9) gives 1 to 8, one value per builder, so each operation type is equally
        // likely on every question.
        int x = UnityEngine.Random.Range(1, 9);
        if (x == 1)
        {
            loai1();
        }
        else if (x == 2)
        {
            loai2();
        }
        else if (x == 3)
        {
            loai3();
        }
        else if (x == 4)
        {
            loai4();
        }
        else if (x == 5)
        {
            loai5();
        }
        else if (x == 6)
        {
            loai6();
        }
        else if (x == 7)
        {
            loai7();
        }
        else if (x == 8)
        {
            loai8();
        }
    }
    /// <summary>
    /// Maps the score diem to the level capcong through upper-inclusive bands. Scores up to 20 give
    /// level 1 and 21 to 40 give level 2; then 30-point bands run to 520 (levels 3 to 18), 40-point
    /// bands to 920 (19 to 28) and 50-point bands to 1170 (29 to 33). Then come 1171 to 1300, 1301
    /// to 1500 and 1501 to 2000 for levels 34, 35 and 36, and 50 above that. Trace: diem = 75 falls
    /// in 71 to 100 and gives level 4. Because diem only grows during a round, the level never
    /// drops.
    /// </summary>
    private void cap()
    {
        if (diem <= 20)
        {
            // Also covers a diem of 0 at the start of a round and any value below it.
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
            // From here the bands widen from 30 to 40 points, so each level lasts for more correct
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
            // Bands widen again to 50 points from level 29.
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
            // 50 is the only level set above 36; every loai method handles it in its capcong > 36
            // branch.
            capcong = 50;
        }
    }
    /// <summary>
    /// Handles a pick of button ca by checking whether createans marked slot 1. A right pick scores
    /// and moves on to the next question; a wrong one reveals the correct button and ends the
    /// round.
    /// </summary>
    public void chona()
    {
        // Stops the countdown at once so Update cannot run the timeout path while the pick is
        // being judged; only the correct-answer path turns it back on.
        Loop = false;
        if (flag == true)
        {
            if (an[1] > 0)
            {
                // The sound plays only when battu.lienket is non-null; otherwise the answer is
                // judged the same way without a sound.
                if (battu.lienket != null)
                {
                    battu.lienket.sou.PlayOneShot(battu.lienket.dung);
                }
                ca.image.sprite = dung;
                // diem rises by exactly one per correct answer, which is what the band edges in
                // cap count.
                diem++;
                hiendiem.text = string.Empty + diem;
                // cap runs before pheptoan so the new question already uses the updated level.
                // Trace: diem going from 20 to 21 makes the next question use level 2 ranges.
                cap();
                pheptoan();
                // Each correct answer gives the next question the full interval of 8 seconds.
                timerVarible = interval;
                Loop = true;
            }
            else if (an[1] == 0)
            {
                coads++;
                if (battu.lienket != null)
                {
                    battu.lienket.sou.PlayOneShot(battu.lienket.sai);
                }
                // The picked button is marked sai first; the chain below then finds the one slot
                // whose marker is positive and marks that button dung, so the correct answer is
                // shown next to the wrong pick.
                ca.image.sprite = sai;
                if (an[1] > 0)
                {
                    ca.image.sprite = dung;
                }
                else if (an[2] > 0)
                {
                    cb.image.sprite = dung;
                }
                else if (an[3] > 0)
                {
                    cc.image.sprite = dung;
                }
                else if (an[4] > 0)
                {
                    cd.image.sprite = dung;
                }
                // The same end-of-round steps as the timeout path in Update: show gameover,
                // disable every button, display both scores and save the score if it beats the
                // stored one.
                gameover.SetActive(true);
                ca.interactable = false;
                cb.interactable = false;
                cc.interactable = false;
                cd.interactable = false;
                // Uses the same HighScore1 key as Update, so both ways of ending a round compare
                // against one stored best.
                string highScoreKey = "HighScore" + 1.ToString();
                sl = PlayerPrefs.GetInt(highScoreKey, 0);
                diemcaonhat.text = string.Empty + sl;
                diemdatdc.text = string.Empty + diem;
                // A tie with the stored best does not overwrite it.
                if (diem > sl)
                {
                    PlayerPrefs.SetInt(highScoreKey, diem);
                    PlayerPrefs.Save();
                }
            }
        }
    }
    /// <summary>
    /// The same judgement as chona for button cb, deciding by slot 2 of an.
    /// </summary>
    public void chonb()
    {
        Loop = false;
        if (flag == true)
        {
            // Right only when createans put the correct value on nutb and marked an[2].
            if (an[2] > 0)
            {
                if (battu.lienket != null)
                {
                    battu.lienket.sou.PlayOneShot(battu.lienket.dung);
                }
                cb.image.sprite = dung;
                diem++;
                hiendiem.text = string.Empty + diem;
                // Raising the level before building the next question keeps its ranges in step
                // with the new score.
                cap();
                pheptoan();
                timerVarible = interval;
                Loop = true;
            }
            else if (an[2] == 0)
            {
                coads++;
                if (battu.lienket != null)
                {
                    battu.lienket.sou.PlayOneShot(battu.lienket.sai);
                }
                cb.image.sprite = sai;
                // The chain checks slots 1 to 4 in order and stops at the first mark; createans
                // leaves exactly one slot marked, so the first one found is the correct button.
                if (an[1] > 0)
                {
                    ca.image.sprite = dung;
                }
                else if (an[2] > 0)
                {
                    cb.image.sprite = dung;
                }
                else if (an[3] > 0)
                {
                    cc.image.sprite = dung;
                }
                else if (an[4] > 0)
                {
                    cd.image.sprite = dung;
                }
                // Once the buttons are disabled here, no handler can run again until a new round
                // is started through a scene reload.
                gameover.SetActive(true);
                ca.interactable = false;
                cb.interactable = false;
                cc.interactable = false;
                cd.interactable = false;
                string highScoreKey = "HighScore" + 1.ToString();
                // The best score is read before it is displayed and compared, so the game-over
                // panel shows the value from before this round.
                sl = PlayerPrefs.GetInt(highScoreKey, 0);
                diemcaonhat.text = string.Empty + sl;
                diemdatdc.text = string.Empty + diem;
                if (diem > sl)
                {
                    PlayerPrefs.SetInt(highScoreKey, diem);
                    PlayerPrefs.Save();
                }
            }
        }
    }
    /// <summary>
    /// The same judgement as chona for button cc, deciding by slot 3 of an.
    /// </summary>
    public void chonc()
    {
        // Leaving Loop false here means that, if flag is false, the countdown stays stopped after
        // this handler returns.
        Loop = false;
        if (flag == true)
        {
            if (an[3] > 0)
            {
                if (battu.lienket != null)
                {
                    battu.lienket.sou.PlayOneShot(battu.lienket.dung);
                }
                cc.image.sprite = dung;
                diem++;
                hiendiem.text = string.Empty + diem;
                cap();
                pheptoan();
                // Loop is set before the timer here, the opposite order to chona and chonb; both
                // steps happen in one call with no frame in between, so Update sees the same
                // result.
                Loop = true;
                timerVarible = interval;
            }
            else if (an[3] == 0)
            {
                coads++;
                if (battu.lienket != null)
                {
                    battu.lienket.sou.PlayOneShot(battu.lienket.sai);
                }
                // Marks the picked button wrong; because the picked slot holds 0, the chain below
                // can only mark one of the other three buttons as right.
                cc.image.sprite = sai;
                if (an[1] > 0)
                {
                    ca.image.sprite = dung;
                }
                else if (an[2] > 0)
                {
                    cb.image.sprite = dung;
                }
                else if (an[3] > 0)
                {
                    cc.image.sprite = dung;
                }
                else if (an[4] > 0)
                {
                    cd.image.sprite = dung;
                }
                gameover.SetActive(true);
                ca.interactable = false;
                cb.interactable = false;
                cc.interactable = false;
                cd.interactable = false;
                string highScoreKey = "HighScore" + 1.ToString();
                sl = PlayerPrefs.GetInt(highScoreKey, 0);
                // diemcaonhat shows the stored best and diemdatdc this round's score, both
                // converted to text by concatenation with an empty string.
                diemcaonhat.text = string.Empty + sl;
                diemdatdc.text = string.Empty + diem;
                if (diem > sl)
                {
                    PlayerPrefs.SetInt(highScoreKey, diem);
                    PlayerPrefs.Save();
                }
            }
        }
    }
    /// <summary>
    /// The same judgement as chona for button cd, deciding by slot 4 of an.
    /// </summary>
    public void chond()
    {
        Loop = false;
        if (flag == true)
        {
            // Right only when createans marked the last slot, an[4].
            if (an[4] > 0)
            {
                if (battu.lienket != null)
                {
                    battu.lienket.sou.PlayOneShot(battu.lienket.dung);
                }
                cd.image.sprite = dung;
                diem++;
                hiendiem.text = string.Empty + diem;
                cap();
                // pheptoan resets all four sprites and rebuilds labels and markers, so the old
                // question's slots play no part in the next pick.
                pheptoan();
                Loop = true;
                timerVarible = interval;
            }
            else if (an[4] == 0)
            {
                coads++;
                if (battu.lienket != null)
                {
                    battu.lienket.sou.PlayOneShot(battu.lienket.sai);
                }
                // The wrong pick is marked before the correct button is revealed; the two marks
                // never land on the same button because the picked slot is unmarked.
                cd.image.sprite = sai;
                if (an[1] > 0)
                {
                    ca.image.sprite = dung;
                }
                else if (an[2] > 0)
                {
                    cb.image.sprite = dung;
                }
                else if (an[3] > 0)
                {
                    cc.image.sprite = dung;
                }
                else if (an[4] > 0)
                {
                    cd.image.sprite = dung;
                }
                gameover.SetActive(true);
                ca.interactable = false;
                cb.interactable = false;
                cc.interactable = false;
                cd.interactable = false;
                string highScoreKey = "HighScore" + 1.ToString();
                sl = PlayerPrefs.GetInt(highScoreKey, 0);
                diemcaonhat.text = string.Empty + sl;
                diemdatdc.text = string.Empty + diem;
                // A new best is saved at once, so it survives even if the application closes right
                // after the round ends.
                if (diem > sl)
                {
                    PlayerPrefs.SetInt(highScoreKey, diem);
                    PlayerPrefs.Save();
                }
            }
        }
    }
    /// <summary>
    /// Starts a round: enables the four buttons, starts the countdown, builds the first question,
    /// hides the begin panel and sets the timer. All of this happens in one call, so no click or
    /// frame can come between enabling the buttons and marking the correct slot.
    /// </summary>
    public void nhanbegin()
    {
        if (battu.lienket != null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        // Buttons become clickable here for the first time after Start.
        ca.interactable = true;
        cb.interactable = true;
        cc.interactable = true;
        cd.interactable = true;
        // The timer is still at its old value until the last line, but no frame runs before this
        // method returns, so Update always sees the full interval.
        Loop = true;
        pheptoan();
        begin.SetActive(false);
        // The first question gets the same 8 seconds as every later one.
        timerVarible = interval;
    }
    /// <summary>
    /// Shows the more panel. Loop and the buttons are left untouched, so the countdown keeps
    /// running and answers can still be given while the panel is visible.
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
    /// Hides the more panel again; since nhanMore stopped nothing, there is no state to restore.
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
    /// Leaves the quiz by loading the scene named main, after the click sound if battu.lienket is
    /// set; the scene name must be in the project's build settings for LoadScene to find it.
    /// </summary>
    public void home()
    {
        if (battu.lienket != null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        // A single-mode load destroys the objects of the current scene, so this round's diem and
        // timer are dropped; a high score is kept only if an end-of-round path has already saved
        // it.
        SceneManager.LoadScene("main");
    }
    /// <summary>
    /// Loads the scene named phepcongtrain after the click sound. If that scene holds this
    /// component, a fresh instance runs Start again, so diem, capcong, the timer and the button
    /// states all start over.
    /// </summary>
    public void reset()
    {
        if (battu.lienket != null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        SceneManager.LoadScene("phepcongtrain");
    }
}
