/*
 * Runs a number comparison quiz: the player sees two random integers and presses the greater,
 * equal or smaller button. Start disables the three buttons until nhanbegin enables them and calls
 * tao, which picks a value range from the level in capcong, draws the pair into x and y, and
 * encodes their true relation in loai. Each answer handler writes the resolved comparison to
 * dapan; a right answer raises diem, recomputes capcong through cap and draws the next pair, while
 * a wrong one highlights the right button, disables all three and shows the gameover panel with
 * the score.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class sosanh : MonoBehaviour
{
    /// <summary>
    /// Shows the current question, written by tao as the two numbers with a question mark between
    /// them.
    /// </summary>
    public Text de;

    /// <summary>
    /// Shows the running score after each right answer.
    /// </summary>
    public Text hiendiem;

    /// <summary>
    /// Shows the pair with its actual relation, written at the start of every answer handler before
    /// the press is judged.
    /// </summary>
    public Text dapan;

    /// <summary>
    /// Shows the final score on the gameover panel.
    /// </summary>
    public Text diemcuaban;

    /// <summary>
    /// Score: the count of right answers in this run, starting at 0.
    /// </summary>
    int diem;

    /// <summary>
    /// Level from 1 to 36, or 50 once the score passes 2000; set by cap and read by tao to choose
    /// the value range.
    /// </summary>
    int capcong;

    /// <summary>
    /// Relation of the current pair: 1 when x equals y, 2 when x is greater, 3 when x is smaller;
    /// each answer button is right for one code.
    /// </summary>
    int loai;

    /// <summary>
    /// First number of the current pair, kept so the handlers can write it to dapan.
    /// </summary>
    int x;

    /// <summary>
    /// Second number of the current pair.
    /// </summary>
    int y;

    /// <summary>
    /// Right answer when loai is 2.
    /// </summary>
    public Button lon;

    /// <summary>
    /// Right answer when loai is 3.
    /// </summary>
    public Button be;

    /// <summary>
    /// Right answer when loai is 1.
    /// </summary>
    public Button bang;

    /// <summary>
    /// Default sprites, restored on all three buttons each time tao draws a new pair.
    /// </summary>
    public Sprite goclon;

    public Sprite gocbe;

    public Sprite gocbang;

    /// <summary>
    /// Shown on the pressed button after a wrong answer.
    /// </summary>
    public Sprite sailon;

    public Sprite saibe;

    public Sprite saibang;

    /// <summary>
    /// Shown on the button that matches loai, after a right press or to reveal the right choice
    /// after a wrong one.
    /// </summary>
    public Sprite dunglon;

    public Sprite dungbe;

    public Sprite dungbang;

    /// <summary>
    /// Panel opened by nhanMore and closed by nhanresume.
    /// </summary>
    public GameObject more;

    /// <summary>
    /// Panel activated on a wrong answer, at the same time as diemcuaban is filled in.
    /// </summary>
    public GameObject gameover;

    /// <summary>
    /// Start panel that nhanbegin hides.
    /// </summary>
    public GameObject begin;

    /// <summary>
    /// Answer handlers judge a press only while this is true; Start sets it true.
    /// </summary>
    bool flag;

    /// <summary>
    /// Set true by nhanbegin and false at each answer press.
    /// </summary>
    bool Loop;

    /// <summary>
    /// Incremented on each wrong answer.
    /// </summary>
    int coads;
    // Start is called before the first frame update
    void Start()
    {
        // Buttons stay disabled until nhanbegin, so no answer can be judged before tao has drawn a
        // pair.
        flag = true;
        lon.interactable = false;
        be.interactable = false;
        bang.interactable = false;
        // Level 1 and zero score; tao reads capcong, so it must be set before nhanbegin runs.
        capcong = 1;
        diem = 0;
    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// Maps the score to a level; the branches are tested in order, so each one in effect checks
    /// only its upper bound. Bands are 20 points wide for levels 1 and 2, 30 up to 520, 40 up to
    /// 920, 50 up to 1170, then 130, 200 and 500 points; a score of 45 gives level 3 and 521 gives
    /// 19. Because diem rises by 1 and this runs after every right answer, the level climbs one
    /// step at a time until it jumps to 50 past 2000.
    /// </summary>
    void cap()
    {
        // Covers scores 0 through 20, so the opening pairs come from 0..5.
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
    /// Draws a new question for the current level; every branch runs the same steps and differs
    /// only in min and max. The integer overload of Random.Range excludes max, so levels 1 to 24
    /// draw from 0 to 5×level, for example 0..50 at level 10, and from level 25 the lower bound
    /// rises too. Both numbers are drawn independently, so an equal pair comes up with chance 1 in
    /// (max - min), 1 in 6 at level 1.
    /// </summary>
    void tao()
    {
        //phuc hoi
        lon.image.sprite = goclon;
        // With the line above, puts all three buttons back to their default sprites so the
        // previous answer's highlight does not carry over.
        be.image.sprite = gocbe;
        bang.image.sprite = gocbang;
        int ran1, ran2, min, max;
        // capcong only takes 1 to 36 or 50 from Start and cap, so exactly one branch matches.
        if (capcong == 1)
        {
            min = 0;
            max = 6;
            // max is excluded, so both values fall in 0..5 here.
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            // Encodes the true relation: for 4 and 2, ran1 > ran2 gives loai 2, so only the lon
            // button is right.
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            // Shows the pair with a question mark in place of the sign, for example 4 ? 2.
            de.text = "" + ran1 + " ? " + ran2;
            // Kept so the answer handlers can print the resolved comparison.
            x = ran1; y = ran2;
        }
        else if (capcong == 2)
        {
            min = 0;
            // Level 2 draws from 0..10.
            max = 11;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;
        }
        else if (capcong == 3)
        {
            min = 0;
            max = 16;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;
        }
        else if (capcong == 4)
        {
            min = 0;
            // Level 4 draws from 0..20.
            max = 21;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;
        }
        else if (capcong == 5)
        {
            min = 0;
            max = 26;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;
        }
        else if (capcong == 6)
        {
            min = 0;
            max = 31;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;
        }
        else if (capcong == 7)
        {
            min = 0;
            max = 36;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;
        }
        else if (capcong == 8)
        {
            min = 0;
            max = 41;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;
        }
        else if (capcong == 9)
        {
            min = 0;
            max = 46;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;
        }
        else if (capcong == 10)
        {
            min = 0;
            max = 51;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;
        }
        else if (capcong == 11)
        {
            min = 0;
            max = 56;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;
        }
        else if (capcong == 12)
        {
            min = 0;
            max = 61;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;
        }
        else if (capcong == 13)
        {
            min = 0;
            max = 66;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;
        }
        else if (capcong == 14)
        {
            min = 0;
            max = 71;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;
        }
        else if (capcong == 15)
        {
            min = 0;
            max = 76;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;
        }
        else if (capcong == 16)
        {
            min = 0;
            max = 81;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;

        }
        else if (capcong == 17)
        {
            min = 0;
            max = 86;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;

        }
        else if (capcong == 18)
        {
            min = 0;
            max = 91;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;

        }
        else if (capcong == 19)
        {
            min = 0;
            max = 96;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;

        }
        else if (capcong == 20)
        {
            min = 0;
            // Level 20, scores 561 to 600, draws from 0..100.
            max = 101;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;

        }
        else if (capcong == 21)
        {
            min = 0;
            max = 106;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;

        }
        else if (capcong == 22)
        {
            min = 0;
            max = 111;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;

        }
        else if (capcong == 23)
        {
            min = 0;
            max = 116;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;

        }
        else if (capcong == 24)
        {
            min = 0;
            // Level 24 is the last range starting at 0: 0..120.
            max = 121;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;

        }
        else if (capcong == 25)
        {
            // From level 25 min and max both rise by 10 per level, giving 20..130 here and 90..200
            // at level 32, so the span stays at 111 values.
            min = 20;
            max = 131;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;

        }
        else if (capcong == 26)
        {
            min = 30;
            max = 141;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;

        }
        else if (capcong == 27)
        {
            min = 40;
            max = 151;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;

        }
        else if (capcong == 28)
        {
            min = 50;
            max = 161;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;

        }
        else if (capcong == 29)
        {
            min = 60;
            max = 171;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;

        }
        else if (capcong == 30)
        {
            min = 70;
            max = 181;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;

        }
        else if (capcong == 31)
        {
            min = 80;
            max = 191;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;

        }
        else if (capcong == 32)
        {
            min = 90;
            max = 201;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;

        }
        else if (capcong == 33)
        {
            // Levels 33 to 35 widen the span again: 100..230, 120..260 and 150..300.
            min = 100;
            max = 231;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;

        }
        else if (capcong == 34)
        {
            min = 120;
            max = 261;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;

        }
        else if (capcong == 35)
        {
            min = 150;
            max = 301;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;

        }
        else if (capcong == 36)
        {
            // Level 36, scores 1501 to 2000, draws from 200..600.
            min = 200;
            max = 601;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;

        }
        else if (capcong > 36)
        {
            // Catches level 50, which cap sets above a score of 2000, and draws from 500..1000.
            min = 500;
            max = 1001;
            ran1 = Random.Range(min, max);
            ran2 = Random.Range(min, max);
            if (ran1 == ran2) loai = 1;
            else if (ran1 > ran2) loai = 2;
            else if (ran1 < ran2) loai = 3;
            de.text = "" + ran1 + " ? " + ran2;
            x = ran1; y = ran2;

        }
    }
    /// <summary>
    /// Handles the greater button; the resolved comparison goes to dapan before judging, for
    /// example 7&gt;3 for x 7 and y 3, with spaces only around the equals sign.
    /// </summary>
    public void nhanlon()
    {
        if (x==y) dapan.text = "" + x + " = " + y;
        if (x>y) dapan.text = "" + x + ">" + y;  
        if (x<y) dapan.text = "" + x + "<" + y;
        // Cleared on every press, right or wrong.
        Loop = false;
        if (flag == true)
        {
            // Right when x > y.
            if (loai == 2)
            {
                lon.image.sprite = dunglon;
                // The sound plays only when the shared battu.lienket holder exists; the scoring
                // below does not depend on it.
                if (battu.lienket != null)
                    battu.lienket.sou.PlayOneShot(battu.lienket.dung);
                // Score, then level, then the next pair: cap must run before tao so the new pair
                // uses the updated range, so going from 20 to 21 sets level 2 and tao draws from
                // 0..10.
                diem++;
                hiendiem.text = "" + diem;
                cap();
                tao();
            }
            else
            {
                // Wrong press: counts it, plays the error sound and marks this button as wrong.
                coads++;
                if (battu.lienket != null)
                    battu.lienket.sou.PlayOneShot(battu.lienket.sai);
                lon.image.sprite = sailon;
                // Reveals the button that was right for this pair next to the wrong one.
                if (loai == 1)
                    bang.image.sprite = dungbang;
                else if (loai == 2) lon.image.sprite = dunglon;
                else if (loai == 3) be.image.sprite = dungbe;
                // Disabling all three stops further answers for this pair.
                bang.interactable = false;
                lon.interactable = false;
                be.interactable = false;
                // Shows the gameover panel with the score reached, which does not count this wrong
                // press.
                gameover.SetActive(true);
                diemcuaban.text = "" + diem;
            }
           
        }
        
    }
    /// <summary>
    /// Handles the equals button with the same flow as nhanlon; it is right when loai is 1.
    /// </summary>
    public void nhanbang()
    {
        if (x == y) dapan.text = "" + x + " = " + y;
        if (x > y) dapan.text = "" + x + ">" + y;
        if (x < y) dapan.text = "" + x + "<" + y;
        Loop = false;
        if (flag == true)
        {
            // Right when x equals y, which at level 1 happens with chance 1 in 6.
            if (loai == 1)
            {
                if (battu.lienket != null)
                    battu.lienket.sou.PlayOneShot(battu.lienket.dung);
                bang.image.sprite = dungbang;
                // Same order as in nhanlon: cap before tao so the next pair uses the new level.
                diem++;
                hiendiem.text = "" + diem;
                cap();
                tao();
            }
            else
            {
                coads++;
                if (battu.lienket != null)
                    battu.lienket.sou.PlayOneShot(battu.lienket.sai);
                // Marks the equals button wrong; the block below then highlights the right one.
                bang.image.sprite = saibang;
                if (loai == 1)
                    bang.image.sprite = dungbang;
                else if (loai == 2) lon.image.sprite = dunglon;
                else if (loai == 3) be.image.sprite = dungbe;
                // Ends the run as in nhanlon: buttons off, gameover panel on, final score shown.
                bang.interactable = false;
                lon.interactable = false;
                be.interactable = false;
                gameover.SetActive(true);
                diemcuaban.text = "" + diem;
            }
            
        }
        
    }
    /// <summary>
    /// Handles the smaller button; it is right when loai is 3, meaning x &lt; y.
    /// </summary>
    public void nhanbe()
    {
        if (x == y) dapan.text = "" + x + " = " + y;
        if (x > y) dapan.text = "" + x + ">" + y;
        if (x < y) dapan.text = "" + x + "<" + y;
        Loop = false;
        if (flag == true)
        {
            if (loai == 3)
            {
                if (battu.lienket != null)
                    battu.lienket.sou.PlayOneShot(battu.lienket.dung);
                be.image.sprite = dungbe;
                diem++;
                hiendiem.text = "" + diem;
                // cap then tao, as in the other handlers.
                cap();
                tao();
            }
            else
            {
                coads++;
                if (battu.lienket != null)
                    battu.lienket.sou.PlayOneShot(battu.lienket.sai);
                // Marks the smaller button wrong before revealing the right one.
                be.image.sprite = saibe;
                if (loai == 1)
                    bang.image.sprite = dungbang;
                else if (loai == 2) lon.image.sprite = dunglon;
                else if (loai == 3) be.image.sprite = dungbe;
                // Ends the run as in nhanlon.
                bang.interactable = false;
                lon.interactable = false;
                be.interactable = false;
                gameover.SetActive(true);
                diemcuaban.text = "" + diem;
            }
            
        }
        
    }
    /// <summary>
    /// Starts a run: enables the buttons Start disabled, plays the click, draws the first pair at
    /// the level Start set, then hides the begin panel.
    /// </summary>
    public void nhanbegin()
    {
        lon.interactable = true;
        be.interactable = true;
        bang.interactable = true;
        if (battu.lienket != null)
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        Loop = true;
        // tao must run before any press so x, y and loai hold a real pair.
        tao();
        begin.SetActive(false);
    }
    /// <summary>
    /// Opens the more panel with a click sound; nhanresume closes it again.
    /// </summary>
    public void nhanMore()
    {
        if (battu.lienket != null)
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        more.SetActive(true);
    }
    public void nhanresume()
    {
        if (battu.lienket != null)
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        more.SetActive(false);
    }
    /// <summary>
    /// Leaves for the main scene.
    /// </summary>
    public void home() {
        if (battu.lienket != null)
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        SceneManager.LoadScene("main");
    }
    /// <summary>
    /// Loads the mainsoanh scene, the same scene that mainsosanh.tapchoi opens.
    /// </summary>
    public void reset() {
        if (battu.lienket != null)
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        SceneManager.LoadScene("mainsoanh");
    }
}
