/*
 * Runs a mental-arithmetic quiz on one Unity UI screen. A keypad of digit buttons builds a typed
 * number, and submitting it checks that number against the answer to a randomly generated
 * question. pheptoan picks one of eight question forms, loai1 to loai8: plain or missing-operand
 * addition, subtraction, multiplication and division. Each form draws its operands from ranges set
 * by the level capcong, writes the question to de and the completed equation to dapan, and stores
 * the expected answer in kq through createans. A correct submission adds one to the score diem,
 * lets cap recompute capcong from diem and asks the next question, so the ranges widen as the
 * score grows; a wrong one shows the game-over panel with the final score. Start locks the keypad
 * until nhanbegin unlocks it and asks the first question, and every button handler that plays a
 * sound first checks that battu.lienket is not null.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
/// <summary>
/// Keeps all quiz state in instance fields shared by the eight generators, cap and the public
/// button handlers. Unity calls Start once, and the handlers are meant to be wired to UI button
/// events. The generators never read the typed input, and the handlers never read the operands, so
/// kq is the one value that links a question to the check of its answer.
/// </summary>
public class nhaptoan : MonoBehaviour

{
    //Khai báo text, buttom, interacble
    public Text de;
    /// <summary>
    /// Shows the running score. Within this class it is written only after a correct answer in
    /// nhansubmid, so until the first correct answer it keeps whatever text the scene gave it.
    /// </summary>
    public Text hiendiem;
    /// <summary>
    /// Mirrors tnhap so the player sees what has been typed. pheptoan and nhanxoa clear it, and
    /// each digit handler rewrites it after appending a character.
    /// </summary>
    public Text nhapso;
    /// <summary>
    /// Holds the full equation with the answer filled in, for example "4 + 5 = 9". It is written in
    /// the same branch as de, so it is ready before the player answers, and the scene decides when
    /// it is shown.
    /// </summary>
    public Text dapan;
    /// <summary>
    /// Filled with the score at the moment a wrong answer is submitted, alongside activating the
    /// gameover object, so it reports how many correct answers came before the miss.
    /// </summary>
    public Text diemcuaban;

    /// <summary>
    /// Counts correct answers. Start sets it to 0, nhansubmid raises it by exactly one per correct
    /// submission, and nothing in this class lowers it. cap reads it to choose the level, so the
    /// difficulty follows from this count alone.
    /// </summary>
    int diem;
    /// <summary>
    /// The difficulty level that all eight generators branch on. Start sets it to 1, and cap sets
    /// it to a value from 1 to 36 or to 50. A value below 1 would match no branch in any generator,
    /// leaving the previous question text and kq unchanged.
    /// </summary>
    int capcong;
    /// <summary>
    /// The number the player must type, set only through createans. nhansubmid compares the parsed
    /// input with it by plain integer equality, so formatting such as leading zeros in the typed
    /// text does not matter.
    /// </summary>
    int kq;
    /// <summary>
    /// The digits typed so far for the current question. It is null until pheptoan first sets it to
    /// an empty string, and the digit handlers read its Length, so pheptoan must run before any
    /// digit press; nhanbegin guarantees that by calling pheptoan in the same step that enables the
    /// keypad.
    /// </summary>
    string tnhap;

    /// <summary>
    /// more is shown by nhanMore and hidden by nhanresume, begin is hidden once nhanbegin has asked
    /// the first question, and gameover is activated when a wrong answer is submitted. None of them
    /// is deactivated again in this class except more and begin as described.
    /// </summary>
    public GameObject more, begin, gameover;
    /// <summary>
    /// submit and sumit are separate fields. Start and nhanbegin switch sumit, while a wrong answer
    /// switches both off.
    /// </summary>
    public Button submit, a1, a2, a3, a4, a5, a6, a7, a8, a9, a0, sumit, xoa;
    public bool flag;
    public bool Loop;
    /// <summary>
    /// Increased by one for every wrong submission in nhansubmid, just before the game-over panel
    /// appears.
    /// </summary>
    int coads;
    int[] an = new int[10];
    // Start is called before the first frame update
    void Start()
    {
        //button Bigin false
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
        sumit.interactable = false;
        xoa.interactable = false;

        flag = true;

        // Level 1 with score 0 is the same pairing that cap would produce, since cap maps every
        // score up to 20 to level 1. The first question therefore comes from the smallest ranges,
        // and the first cap call after a correct answer keeps the level at 1 until the score
        // passes 20.
        capcong = 1;
        diem = 0;
    }
    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// The single place where the expected answer is stored. Each generator passes the value the
    /// player must type: the result for the plain forms, but the missing operand for the reverse
    /// forms. kq is therefore not always the last number a generator computed.
    /// </summary>
    void createans(int ans)  //tạo đáp án 
    {
        kq = ans;
    }

    /// <summary>
    /// Builds a plain addition question a + b with the sum as the answer. For levels 1 to 24 the
    /// lower bound d stays 0 and the exclusive upper bound e equals 5 × capcong + 1, so each level
    /// raises the largest operand by five. For levels 25 to 32 both bounds move up by ten per
    /// level. Levels 33 to 36 and the level-50 branch use larger jumps.
    /// </summary>
    void loai1()

    {
        // d and e are the bounds passed to Random.Range, a and b are the operands, and c is their
        // sum. Only c is stored as the answer in this method.
        int a, b, c, d, e;
        if (capcong == 1)
        {
            d = 0;
            e = 6;
            // The integer overload of Random.Range includes the minimum and excludes the maximum,
            // so with d = 0 and e = 6 both operands fall in 0 to 5 and the sum in 0 to 10. For
            // example, a = 4 and b = 5 give c = 9, de shows "4 + 5 = ?", and kq becomes 9.
            a = Random.Range(d, e); //trả về giá trị ngẫu nhiên a của khoảng 0-6
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?"; //hiển thị đề bài
            dapan.text = "" + a + " + " + b + " = " + c; //hiển thị kết quả
        }
        else if (capcong == 2)
        {
            d = 0;
            // Level 2, reached once the score passes 20. Operands come from 0 to 10, so sums run
            // from 0 to 20.
            e = 11;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 3)
        {
            d = 0;
            e = 16;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?"; ;
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 4)
        {
            d = 0;
            e = 21;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 5)
        {
            d = 0;
            // Level 5 draws operands from 0 to 25, matching the 5 × capcong + 1 rule: 5 × 5 + 1 =
            // 26 as the exclusive bound.
            e = 26;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c; ;
        }
        else if (capcong == 6)
        {
            d = 0;
            e = 31;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 7)
        {
            d = 0;
            e = 36;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?"; ;
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 8)
        {
            d = 0;
            e = 41;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 9)
        {
            d = 0;
            e = 46;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 10)
        {
            d = 0;
            // Level 10 draws operands from 0 to 50, so a sum can reach 100, the first three-digit
            // answer this form can produce.
            e = 51;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 11)
        {
            d = 0;
            e = 56;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?"; ;
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 12)
        {
            d = 0;
            e = 61;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 13)
        {
            d = 0;
            e = 66;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c; ;
        }
        else if (capcong == 14)
        {
            d = 0;
            e = 71;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 15)
        {
            d = 0;
            e = 76;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 16)
        {
            d = 0;
            e = 81;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 17)
        {
            d = 0;
            e = 86;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 18)
        {
            d = 0;
            e = 91;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 19)
        {
            d = 0;
            e = 96;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 20)
        {
            d = 0;
            // Level 20 uses an exclusive bound of 101, so operands run from 0 to 100 and sums from
            // 0 to 200.
            e = 101;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 21)
        {
            d = 0;
            e = 106;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 22)
        {
            d = 0;
            e = 111;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 23)
        {
            d = 0;
            e = 116;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 24)
        {
            d = 0;
            // Level 24 is the last level where d stays 0. Operands run from 0 to 120, so an easy
            // question such as 0 + 0 is still possible here.
            e = 121;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 25)
        {
            // From level 25 the lower bound rises as well, following d = 10 × (capcong − 23) and e
            // = 10 × capcong − 119 up to level 32. Level 25 draws operands from 20 to 130, so the
            // smallest possible sum is 40 and the largest 260.
            d = 20;
            e = 131;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 26)
        {
            d = 30;
            e = 141;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?"; ;
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 27)
        {
            d = 40;
            e = 151;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 28)
        {
            d = 50;
            e = 161;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 29)
        {
            d = 60;
            e = 171;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 30)
        {
            d = 70;
            e = 181;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 31)
        {
            d = 80;
            e = 191;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?"; ;
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 32)
        {
            // Level 32 is the last step of the ten-per-level pattern, with operands from 90 to 200
            // and sums from 180 to 400.
            d = 90;
            e = 201;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 33)
        {
            // Level 33 breaks the pattern with operands from 100 to 230. Levels 34 and 35 then
            // move to 120–260 and 150–300.
            d = 100;
            e = 231;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 34)
        {
            d = 120;
            e = 261;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 35)
        {
            d = 150;
            e = 301;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 36)
        {
            // Level 36 widens sharply to operands 200 to 600, so sums fall between 400 and 1200.
            d = 200;
            e = 601;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong > 36)
        {
            d = 500;
            e = 1001;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(c);
            de.text = "" + a + " + " + b + " = ?";
            dapan.text = "" + a + " + " + b + " = " + c;
        }
    }
    /// <summary>
    /// Builds a plain subtraction question a − b with the difference as the answer. a is drawn with
    /// the same level ranges as in loai1, but b is limited to at most a, so the answer is never
    /// negative. That matters because the keypad handlers only append digits, so a negative answer
    /// could not be typed.
    /// </summary>
    void loai2()
    {
        int a, b, c, d, e;
        if (capcong == 1)
        {
            d = 0;
            e = 6;
            a = Random.Range(d, e); //trả về giá trị ngẫu nhiên a của khoảng 0-6
            // The exclusive bound a + 1 lets b take any value from d up to and including a. For
            // example, at level 1 with a = 3, b is one of 0, 1, 2 or 3, and the question "3 − 2 =
            // ?" stores kq = 1.
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?"; //hiển thị đề bài
            dapan.text = "" + a + " - " + b + " = " + c; //hiển thị kết quả
        }
        else if (capcong == 2)
        {
            d = 0;
            e = 11;
            a = Random.Range(d, e);
            // Level 2 follows the same rule with a from 0 to 10. When a is 0, b must also be 0 and
            // the answer is 0.
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 3)
        {
            d = 0;
            e = 16;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?"; ;
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 4)
        {
            d = 0;
            e = 21;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 5)
        {
            d = 0;
            e = 26;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c; ;
        }
        else if (capcong == 6)
        {
            d = 0;
            e = 31;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 7)
        {
            d = 0;
            e = 36;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?"; ;
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 8)
        {
            d = 0;
            e = 41;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 9)
        {
            d = 0;
            e = 46;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 10)
        {
            d = 0;
            e = 51;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 11)
        {
            d = 0;
            e = 56;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?"; ;
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 12)
        {
            d = 0;
            e = 61;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 13)
        {
            d = 0;
            e = 66;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c; ;
        }
        else if (capcong == 14)
        {
            d = 0;
            e = 71;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 15)
        {
            d = 0;
            e = 76;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 16)
        {
            d = 0;
            e = 81;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 17)
        {
            d = 0;
            e = 86;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 18)
        {
            d = 0;
            e = 91;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 19)
        {
            d = 0;
            e = 96;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 20)
        {
            d = 0;
            e = 101;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 21)
        {
            d = 0;
            e = 106;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 22)
        {
            d = 0;
            e = 111;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 23)
        {
            d = 0;
            e = 116;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 24)
        {
            d = 0;
            e = 121;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 25)
        {
            d = 20;
            e = 131;
            a = Random.Range(d, e);
            // From level 25 the lower bound d is above zero. Because a is at least d, the range d
            // to a + 1 is never empty, and b is drawn from d up to a. At level 25 with a = 20, b
            // can only be 20, giving "20 − 20 = ?" with kq = 0.
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 26)
        {
            d = 30;
            e = 141;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?"; ;
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 27)
        {
            d = 40;
            e = 151;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 28)
        {
            d = 50;
            e = 161;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 29)
        {
            d = 60;
            e = 171;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 30)
        {
            d = 70;
            e = 181;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 31)
        {
            d = 80;
            e = 191;
            a = Random.Range(d, e);
            b = Random.Range(d, a + 1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?"; ;
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 32)
        {
            d = 90;
            e = 201;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 33)
        {
            d = 100;
            e = 231;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 34)
        {
            d = 120;
            e = 261;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 35)
        {
            d = 150;
            e = 301;
            a = Random.Range(d, e);
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong == 36)
        {
            d = 200;
            e = 601;
            a = Random.Range(d, e);
            // At level 36 a runs from 200 to 600 and b from 200 up to a, so differences fall
            // between 0 and 400.
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c;
        }
        else if (capcong > 36)
        {
            d = 500;
            e = 1001;
            a = Random.Range(d, e);
            // In the level-50 branch both a and b are at least 500, so the difference is at most
            // 1000 − 500 = 500.
            b = Random.Range(d, a+1);
            c = a - b;
            createans(c);
            de.text = "" + a + " - " + b + " = ?";
            dapan.text = "" + a + " - " + b + " = " + c;
        }
    }
    /// <summary>
    /// Builds a plain multiplication question a × b with the product as the answer. Operands come
    /// from the same level ranges as in loai1, so products grow roughly with the square of the
    /// level.
    /// </summary>
    void loai3()
    {
        int a, b, c, d, e;
        if (capcong == 1)
        {
            d = 0;
            e = 6;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            // At level 1 both factors come from 0 to 5, so products run from 0 to 25. A zero
            // factor is allowed here and gives an answer of 0.
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 2)
        {
            d = 0;
            e = 11;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            // Level 2 draws factors from 0 to 10, so answers reach 100.
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 3)
        {
            d = 0;
            e = 16;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 4)
        {
            d = 0;
            e = 21;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 5)
        {
            d = 0;
            e = 26;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 6)
        {
            d = 0;
            e = 31;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 7)
        {
            d = 0;
            e = 36;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 8)
        {
            d = 0;
            e = 41;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 9)
        {
            d = 0;
            e = 46;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 10)
        {
            d = 0;
            e = 51;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            // At level 10 factors reach 50, so the largest product is 2500.
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 11)
        {
            d = 0;
            e = 56;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 12)
        {
            d = 0;
            e = 61;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 13)
        {
            d = 0;
            e = 66;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 14)
        {
            d = 0;
            e = 71;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 15)
        {
            d = 0;
            e = 76;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 16)
        {
            d = 0;
            e = 81;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 17)
        {
            d = 0;
            e = 86;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 18)
        {
            d = 0;
            e = 91;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 19)
        {
            d = 0;
            e = 96;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 20)
        {
            d = 0;
            e = 101;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 21)
        {
            d = 0;
            e = 106;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 22)
        {
            d = 0;
            e = 111;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 23)
        {
            d = 0;
            e = 116;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 24)
        {
            d = 0;
            e = 121;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            // At level 24 factors reach 120, giving products up to 14400.
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 25)
        {
            d = 20;
            e = 131;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            // From level 25 neither factor can be below 20, so the smallest product is 400 and the
            // largest 130 × 130 = 16900.
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 26)
        {
            d = 30;
            e = 141;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 27)
        {
            d = 40;
            e = 151;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 28)
        {
            d = 50;
            e = 161;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 29)
        {
            d = 60;
            e = 171;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 30)
        {
            d = 70;
            e = 181;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 31)
        {
            d = 80;
            e = 191;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 32)
        {
            d = 90;
            e = 201;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 33)
        {
            d = 100;
            e = 231;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 34)
        {
            d = 120;
            e = 261;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 35)
        {
            d = 150;
            e = 301;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 36)
        {
            d = 200;
            e = 601;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            // At level 36 factors run from 200 to 600, so products fall between 40000 and 360000.
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong > 36)
        {
            d = 500;
            e = 1001;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            // In the level-50 branch products run from 250000 to 1000000. Seven digits at most, so
            // the answer can still be typed within the eight-character limit and stays far below
            // the int maximum.
            c = a * b;
            createans(c);
            de.text = "" + a + " x " + b + " = ?";
            dapan.text = "" + a + " x " + b + " = " + c;
        }
    }
    /// <summary>
    /// Builds a plain division question by working backwards from the answer. It draws a quotient a
    /// and a divisor b, multiplies them into the dividend c, shows "c ÷ b = ?" and stores a.
    /// Because c is built as a product, every division comes out exact with no remainder.
    /// </summary>
    void loai4()
    {
        int a, b, c, d, e;
        if (capcong == 1)
        {
            // Here d and e bound only the quotient a, starting at 1 so the answer is never 0 at
            // the lower levels. The divisor b uses its own literal bounds in every branch except
            // the level-50 one.
            d = 1;
            e = 6;
            a = Random.Range(d, e);
            // The divisor is drawn from 1 to 5. Every divisor range in this method starts at 1 or
            // higher, so a division by zero cannot be shown.
            b = Random.Range(1, 6);
            c = a * b;
            // The quotient, not the product c, becomes the answer. For example, a = 4 and b = 3
            // give c = 12, de shows "12 ÷ 3 = ?", and kq becomes 4.
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 2)
        {
            d = 1;
            e = 11;
            a = Random.Range(d, e);
            // Level 2 keeps the divisor at 1 to 9 while the quotient widens to 1 to 10, so
            // dividends reach 90.
            b = Random.Range(1, 10);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 3)
        {
            d = 1;
            e = 16;
            a = Random.Range(d, e);
            b = Random.Range(1, 10);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 4)
        {
            d = 1;
            e = 21;
            a = Random.Range(d, e);
            // Level 4 raises the divisor range to 1 to 19 with quotients up to 20, so dividends
            // reach 380.
            b = Random.Range(1, 20);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 5)
        {
            d = 1;
            e = 26;
            a = Random.Range(d, e);
            b = Random.Range(1, 20);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 6)
        {
            d = 1;
            e = 31;
            a = Random.Range(d, e);
            b = Random.Range(1, 30);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 7)
        {
            d = 1;
            e = 36;
            a = Random.Range(d, e);
            b = Random.Range(1, 30);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 8)
        {
            d = 1;
            e = 41;
            a = Random.Range(d, e);
            // From level 8 the smallest divisor is 5, so a trivial division by 1 can no longer
            // appear. The divisor runs from 5 to 39.
            b = Random.Range(5, 40);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 9)
        {
            d = 1;
            e = 46;
            a = Random.Range(d, e);
            b = Random.Range(5, 40);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 10)
        {
            d = 1;
            e = 51;
            a = Random.Range(d, e);
            // Level 10 moves the divisor range to 10 to 49, with quotients from 1 to 50.
            b = Random.Range(10, 50);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 11)
        {
            d = 1;
            e = 56;
            a = Random.Range(d, e);
            b = Random.Range(10, 50);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 12)
        {
            d = 1;
            e = 61;
            a = Random.Range(d, e);
            b = Random.Range(15, 60);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 13)
        {
            d = 1;
            e = 66;
            a = Random.Range(d, e);
            b = Random.Range(15, 60);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 14)
        {
            d = 1;
            e = 71;
            a = Random.Range(d, e);
            // Levels 14 and 15 share divisors 20 to 69. Their quotient ranges differ, up to 70 and
            // 75.
            b = Random.Range(20, 70);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 15)
        {
            d = 1;
            e = 76;
            a = Random.Range(d, e);
            b = Random.Range(20, 70);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 16)
        {
            d = 1;
            e = 81;
            a = Random.Range(d, e);
            b = Random.Range(25, 80);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 17)
        {
            d = 1;
            e = 86;
            a = Random.Range(d, e);
            b = Random.Range(30, 80);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 18)
        {
            d = 1;
            e = 91;
            a = Random.Range(d, e);
            b = Random.Range(35, 90);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 19)
        {
            d = 1;
            e = 96;
            a = Random.Range(d, e);
            b = Random.Range(40, 95);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 20)
        {
            d = 1;
            e = 101;
            a = Random.Range(d, e);
            // At level 20 divisors run from 45 to 99 and quotients from 1 to 100, so the largest
            // dividend is 9900.
            b = Random.Range(45, 100);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 21)
        {
            d = 1;
            e = 106;
            a = Random.Range(d, e);
            // Levels 21 to 25 keep the smallest divisor at 45 while the exclusive upper bound
            // grows by five per level, from 105 to 130.
            b = Random.Range(45, 105);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 22)
        {
            d = 1;
            e = 111;
            a = Random.Range(d, e);
            b = Random.Range(45, 110);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 23)
        {
            d = 1;
            e = 116;
            a = Random.Range(d, e);
            b = Random.Range(45, 115);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 24)
        {
            d = 1;
            e = 121;
            a = Random.Range(d, e);
            b = Random.Range(45, 120);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 25)
        {
            d = 20;
            e = 131;
            a = Random.Range(d, e);
            // Level 25 is the first where the quotient has a raised lower bound, 20 to 130, with
            // divisors 45 to 129.
            b = Random.Range(45, 130);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 26)
        {
            d = 30;
            e = 141;
            a = Random.Range(d, e);
            b = Random.Range(50, 140);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 27)
        {
            d = 40;
            e = 151;
            a = Random.Range(d, e);
            b = Random.Range(55, 150);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 28)
        {
            d = 50;
            e = 161;
            a = Random.Range(d, e);
            b = Random.Range(60, 160);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 29)
        {
            d = 60;
            e = 171;
            a = Random.Range(d, e);
            // From level 29 the divisor's exclusive upper bound stays at 166, so divisors never
            // exceed 165. Only the lower bound keeps rising by five per level, here to 65.
            b = Random.Range(65, 166);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 30)
        {
            d = 70;
            e = 181;
            a = Random.Range(d, e);
            b = Random.Range(70, 166);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 31)
        {
            d = 80;
            e = 191;
            a = Random.Range(d, e);
            b = Random.Range(75, 166);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 32)
        {
            d = 90;
            e = 201;
            a = Random.Range(d, e);
            b = Random.Range(80, 166);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 33)
        {
            d = 100;
            e = 231;
            a = Random.Range(d, e);
            b = Random.Range(85, 166);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 34)
        {
            d = 120;
            e = 261;
            a = Random.Range(d, e);
            b = Random.Range(90, 166);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 35)
        {
            d = 150;
            e = 301;
            a = Random.Range(d, e);
            b = Random.Range(95, 166);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 36)
        {
            d = 200;
            e = 601;
            a = Random.Range(d, e);
            // Level 36 keeps divisors from 100 to 165 while quotients run from 200 to 600, so
            // dividends stay at or below 600 × 165 = 99000.
            b = Random.Range(100, 166);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong > 36)
        {
            d = 500;
            e = 1001;
            a = Random.Range(d, e);
            // In the level-50 branch the divisor comes from the same 500 to 1000 range as the
            // quotient, so dividends run from 250000 up to 1000000.
            b = Random.Range(d, e);
            c = a * b;
            createans(a);
            de.text = "" + c + " ÷ " + b + " = ?";
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
    }

    /// <summary>
    /// Builds a reverse subtraction question with the subtrahend missing. It draws a and b, adds
    /// them into c, shows "c − ? = b" and stores a as the answer. Because c is built as a + b, the
    /// missing value always exists and is never negative.
    /// </summary>
    void loai5()
    {
        int a, b, c, d, e;
        if (capcong == 1)
        {
            d = 0;
            e = 6;
            a = Random.Range(d, e); //trả về giá trị ngẫu nhiên a của khoảng 0-6
            b = Random.Range(d, e);
            c = a + b;
            // For example, a = 3 and b = 4 give c = 7, de shows "7 − ? = 4", dapan shows "7 − 3 =
            // 4", and kq becomes 3.
            createans(a);
            de.text = "" + c + " - ? = " + b; //hiển thị đề bài
            dapan.text = "" + c + " - " + a + " = " + b; //hiển thị kết quả
        }
        else if (capcong == 2)
        {
            d = 0;
            e = 11;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            // Level 2 draws a and b from 0 to 10, so the shown minuend c can reach 20 while the
            // answer stays at most 10.
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 3)
        {
            d = 0;
            e = 16;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 4)
        {
            d = 0;
            e = 21;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 5)
        {
            d = 0;
            e = 26;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 6)
        {
            d = 0;
            e = 31;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 7)
        {
            d = 0;
            e = 36;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 8)
        {
            d = 0;
            e = 41;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 9)
        {
            d = 0;
            e = 46;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 10)
        {
            d = 0;
            e = 51;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 11)
        {
            d = 0;
            e = 56;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 12)
        {
            d = 0;
            e = 61;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 13)
        {
            d = 0;
            e = 66;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 14)
        {
            d = 0;
            e = 71;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 15)
        {
            d = 0;
            e = 76;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 16)
        {
            d = 0;
            e = 81;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 17)
        {
            d = 0;
            e = 86;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 18)
        {
            d = 0;
            e = 91;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 19)
        {
            d = 0;
            e = 96;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 20)
        {
            d = 0;
            e = 101;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 21)
        {
            d = 0;
            e = 106;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 22)
        {
            d = 0;
            e = 111;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 23)
        {
            d = 0;
            e = 116;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 24)
        {
            d = 0;
            e = 121;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 25)
        {
            d = 20;
            e = 131;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            // From level 25 both a and b are at least 20, so the shown c ranges from 40 to 260 and
            // the answer from 20 to 130.
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 26)
        {
            d = 30;
            e = 141;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 27)
        {
            d = 40;
            e = 151;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 28)
        {
            d = 50;
            e = 161;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 29)
        {
            d = 60;
            e = 171;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 30)
        {
            d = 70;
            e = 181;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 31)
        {
            d = 80;
            e = 191;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 32)
        {
            d = 90;
            e = 201;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 33)
        {
            d = 100;
            e = 231;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 34)
        {
            d = 120;
            e = 261;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 35)
        {
            d = 150;
            e = 301;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong == 36)
        {
            d = 200;
            e = 601;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
        else if (capcong > 36)
        {
            d = 500;
            e = 1001;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            // In the level-50 branch the answer a lies between 500 and 1000, and the shown c
            // between 1000 and 2000.
            createans(a);
            de.text = "" + c + " - ? = " + b;
            dapan.text = "" + c + " - " + a + " = " + b;
        }
    }
    /// <summary>
    /// Builds a reverse addition question with the second addend missing. It shows "a + ? = c" and
    /// stores b, which is drawn from the same level range as a.
    /// </summary>
    void loai6()
    {
        int a, b, c, d, e;
        if (capcong == 1)
        {
            d = 0;
            e = 6;
            a = Random.Range(d, e); //trả về giá trị ngẫu nhiên a của khoảng 0-6
            b = Random.Range(d, e);
            c = a + b;
            // For example, a = 2 and b = 5 give c = 7, de shows "2 + ? = 7", and kq becomes 5.
            // With a = 0 the answer equals c.
            createans(b);
            de.text = "" + a + " + ? = " + c; //hiển thị đề bài
            dapan.text = "" + a + " + " + b + " = " + c; //hiển thị kết quả
        }
        else if (capcong == 2)
        {
            d = 0;
            e = 11;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            // Level 2 draws both addends from 0 to 10, so c reaches 20 while the answer stays at
            // most 10.
            de.text = "" + a + " + ? = " + c; 
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 3)
        {
            d = 0;
            e = 16;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c; 
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 4)
        {
            d = 0;
            e = 21;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c; 
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 5)
        {
            d = 0;
            e = 26;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c; 
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 6)
        {
            d = 0;
            e = 31;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c; 
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 7)
        {
            d = 0;
            e = 36;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c;
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 8)
        {
            d = 0;
            e = 41;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c;
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 9)
        {
            d = 0;
            e = 46;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c;
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 10)
        {
            d = 0;
            e = 51;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c;
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 11)
        {
            d = 0;
            e = 56;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c; 
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 12)
        {
            d = 0;
            e = 61;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c; 
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 13)
        {
            d = 0;
            e = 66;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c; 
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 14)
        {
            d = 0;
            e = 71;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c; 
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 15)
        {
            d = 0;
            e = 76;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c; 
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 16)
        {
            d = 0;
            e = 81;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c; 
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 17)
        {
            d = 0;
            e = 86;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c; 
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 18)
        {
            d = 0;
            e = 91;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c; 
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 19)
        {
            d = 0;
            e = 96;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c; 
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 20)
        {
            d = 0;
            e = 101;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c; 
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 21)
        {
            d = 0;
            e = 106;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c; 
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 22)
        {
            d = 0;
            e = 111;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c; 
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 23)
        {
            d = 0;
            e = 116;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c; 
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 24)
        {
            d = 0;
            e = 121;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c; 
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 25)
        {
            d = 20;
            e = 131;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            // From level 25 the answer b is at least 20, because both operands share the raised
            // lower bound d.
            de.text = "" + a + " + ? = " + c; 
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 26)
        {
            d = 30;
            e = 141;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c;
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 27)
        {
            d = 40;
            e = 151;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c;
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 28)
        {
            d = 50;
            e = 161;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c; 
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 29)
        {
            d = 60;
            e = 171;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c;
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 30)
        {
            d = 70;
            e = 181;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c;
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 31)
        {
            d = 80;
            e = 191;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c; 
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 32)
        {
            d = 90;
            e = 201;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c;
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 33)
        {
            d = 100;
            e = 231;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c;
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 34)
        {
            d = 120;
            e = 261;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c; 
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 35)
        {
            d = 150;
            e = 301;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c; 
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong == 36)
        {
            d = 200;
            e = 601;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            createans(b);
            de.text = "" + a + " + ? = " + c; 
            dapan.text = "" + a + " + " + b + " = " + c;
        }
        else if (capcong > 36)
        {
            d = 500;
            e = 1001;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a + b;
            // In the level-50 branch the answer lies between 500 and 1000.
            createans(b);
            de.text = "" + a + " + ? = " + c; 
            dapan.text = "" + a + " + " + b + " = " + c;
        }
    }
    /// <summary>
    /// Builds a reverse multiplication question with the second factor missing. It shows "a × ? =
    /// c" and stores b. The lower bound d is 1 for levels 1 to 24 instead of 0, so a is never 0 and
    /// b is the only value that makes the equation true; with a = 0, any b would fit "0 × ? = 0".
    /// </summary>
    void loai7()
    {
        int a, b, c, d, e;
        if (capcong == 1)
        {
            d = 1;
            e = 6;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            // For example, a = 3 and b = 4 give c = 12, de shows "3 × ? = 12", and kq becomes 4.
            createans(b);
            de.text = "" + a + " x ? = " + c; //hiển thị đề bài
            dapan.text = "" + a + " x " + b + " = " + c; //hiển thị kết quả
        }
        else if (capcong == 2)
        {
            d = 1;
            e = 11;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            // Level 2 draws both factors from 1 to 10, so the shown product reaches 100.
            createans(b);
            de.text = "" + a + " x ? = " + c;
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 3)
        {
            d = 1;
            e = 16;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c; 
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 4)
        {
            d = 1;
            e = 21;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c; 
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 5)
        {
            d = 1;
            e = 26;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c; 
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 6)
        {
            d = 1;
            e = 31;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c; 
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 7)
        {
            d = 1;
            e = 36;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c;
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 8)
        {
            d = 1;
            e = 41;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c;
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 9)
        {
            d = 1;
            e = 46;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c;
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 10)
        {
            d = 1;
            e = 51;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c;
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 11)
        {
            d = 1;
            e = 56;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c; 
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 12)
        {
            d = 1;
            e = 61;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c; 
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 13)
        {
            d = 1;
            e = 66;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c; 
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 14)
        {
            d = 1;
            e = 71;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c; 
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 15)
        {
            d = 1;
            e = 76;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c;
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 16)
        {
            d = 1;
            e = 81;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c;
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 17)
        {
            d = 1;
            e = 86;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c;
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 18)
        {
            d = 1;
            e = 91;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c;
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 19)
        {
            d = 1;
            e = 96;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c; 
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 20)
        {
            d = 1;
            e = 101;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c;
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 21)
        {
            d = 1;
            e = 106;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c;
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 22)
        {
            d = 1;
            e = 111;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c; 
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 23)
        {
            d = 1;
            e = 116;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c; 
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 24)
        {
            d = 1;
            e = 121;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c;
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 25)
        {
            d = 20;
            e = 131;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            // From level 25 both factors start at 20, so the shown product runs from 400 to 16900.
            createans(b);
            de.text = "" + a + " x ? = " + c;
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 26)
        {
            d = 30;
            e = 141;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c;
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 27)
        {
            d = 40;
            e = 151;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c;
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 28)
        {
            d = 50;
            e = 161;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c; 
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 29)
        {
            d = 60;
            e = 171;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c;
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 30)
        {
            d = 70;
            e = 181;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c;
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 31)
        {
            d = 80;
            e = 191;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c; 
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 32)
        {
            d = 90;
            e = 201;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c;
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 33)
        {
            d = 100;
            e = 231;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c;
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 34)
        {
            d = 120;
            e = 261;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c; 
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 35)
        {   
            d = 150; 
            e = 301; 
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c; 
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong == 36)
        {
            d = 200;
            e = 601;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + a + " x ? = " + c; 
            dapan.text = "" + a + " x " + b + " = " + c;
        }
        else if (capcong > 36)
        {
            d = 500;
            e = 1001;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            // In the level-50 branch the answer b lies between 500 and 1000, and the shown product
            // between 250000 and 1000000.
            createans(b);
            de.text = "" + a + " x ? = " + c; 
            dapan.text = "" + a + " x " + b + " = " + c;
        }
    }
    /// <summary>
    /// Builds a reverse division question with the divisor missing. It shows "c ÷ ? = a" and stores
    /// b. Unlike loai4, the divisor and quotient here share one range. Because a is at least 1 in
    /// every branch, b is the only value that fits; because b is at least 1, the completed equation
    /// never divides by zero.
    /// </summary>
    void loai8()
    {
        int a, b, c, d, e;
        if (capcong == 1)
        {
            d = 1;
            e = 6;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            // For example, a = 5 and b = 3 give c = 15, de shows "15 ÷ ? = 5", dapan shows "15 ÷ 3
            // = 5", and kq becomes 3.
            createans(b);
            de.text = "" + c + " ÷ ? = " + a; //hiển thị đề bài
            dapan.text = "" + c + " ÷ " + b + " = " + a; //hiển thị kết quả
        }
        else if (capcong == 2)
        {
            d = 1;
            e = 11;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            // Level 2 draws both values from 1 to 10, so the shown dividend reaches 100.
            createans(b);
            de.text = "" + c + " ÷ ? = " + a;
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 3)
        {
            d = 1;
            e = 16;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a; 
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 4)
        {
            d = 1;
            e = 21;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a; 
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 5)
        {
            d = 1;
            e = 26;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a;
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 6)
        {
            d = 1;
            e = 31;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a; 
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 7)
        {
            d = 1;
            e = 36;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a;
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 8)
        {
            d = 1;
            e = 41;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a;
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 9)
        {
            d = 1;
            e = 46;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a;
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 10)
        {
            d = 1;
            e = 51;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a;
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 11)
        {
            d = 1;
            e = 56;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a; 
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 12)
        {
            d = 1;
            e = 61;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a; 
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 13)
        {
            d = 1;
            e = 66;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a; 
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 14)
        {
            d = 1;
            e = 71;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a; 
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 15)
        {
            d = 1;
            e = 76;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a;
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 16)
        {
            d = 1;
            e = 81;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a;
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 17)
        {
            d = 1;
            e = 86;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a;
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 18)
        {
            d = 1;
            e = 91;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a;
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 19)
        {
            d = 1;
            e = 96;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a; 
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 20)
        {
            d = 1;
            e = 101;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a;
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 21)
        {
            d = 1;
            e = 106;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a;
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 22)
        {
            d = 1;
            e = 111;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a; 
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 23)
        {
            d = 1;
            e = 116;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a; 
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 24)
        {
            d = 1;
            e = 121;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a;
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 25)
        {
            d = 20;
            e = 131;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            // From level 25 both values start at 20, so the answer is at least 20 and the shown
            // dividend at least 400.
            createans(b);
            de.text = "" + c + " ÷ ? = " + a;
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 26)
        {
            d = 30;
            e = 141;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a;
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 27)
        {
            d = 40;
            e = 151;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a;
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 28)
        {
            d = 50;
            e = 161;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a; 
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 29)
        {
            d = 60;
            e = 171;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a;
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 30)
        {
            d = 70;
            e = 181;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a;
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 31)
        {
            d = 80;
            e = 191;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a; 
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 32)
        {
            d = 90;
            e = 201;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a;
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 33)
        {
            d = 100;
            e = 231;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a;
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 34)
        {
            d = 120;
            e = 261;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a; 
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 35)
        {
            d = 150;
            e = 301;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a; 
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong == 36)
        {
            d = 200;
            e = 601;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            createans(b);
            de.text = "" + c + " ÷ ? = " + a; 
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
        else if (capcong > 36)
        {
            d = 500;
            e = 1001;
            a = Random.Range(d, e);
            b = Random.Range(d, e);
            c = a * b;
            // In the level-50 branch the answer lies between 500 and 1000, and the shown dividend
            // can reach 1000000.
            createans(b);
            de.text = "" + c + " ÷ ? = " + a; 
            dapan.text = "" + c + " ÷ " + b + " = " + a;
        }
    }
    // CHIA CAP DE BAI
    void cap()
    {
        // Maps the score to a level. The else-if chain is tested in order, so each test is reached
        // only when every earlier upper bound has failed. Together the ranges cover every integer
        // with no gap: at most 20, then successive half-open ranges up to 2000, then anything
        // above. Scores of 0 or below fall into level 1.
        if (diem<=20)
        {
            capcong = 1;
        } 
        else if (diem >20 && diem <=40)
        {
            // Scores 21 to 40 give level 2. Since diem grows by one per correct answer, the 21st
            // correct answer is the one that moves the player from level 1 to level 2.
            capcong = 2;
        }
        else if (diem > 40 && diem <= 70)
        {
            // From level 3 each level spans 30 points. Scores 41 to 70 give level 3, so level 2
            // lasts 20 answers and level 3 lasts 30.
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
            // From level 19 the span widens to 40 points. Scores 521 to 560 give level 19.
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
            // From level 29 the span widens to 50 points. Scores 921 to 970 give level 29.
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
            // The last levels stretch further: level 34 covers 1171 to 1300, level 35 covers 1301
            // to 1500, and level 36 covers 1501 to 2000.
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
        else if (diem > 2000 )
        {
            // Above 2000 the level becomes 50 rather than 37. The generators test that case with
            // capcong > 36, so this value selects their largest ranges.
            capcong = 50;
        }
    }

    /// <summary>
    /// Starts a new question. It clears the typed input and its display, then picks one of the
    /// eight generators at random. The chosen generator reads capcong, so cap must already have run
    /// for the current score.
    /// </summary>
    void pheptoan()
    {
        // Clearing tnhap here prevents digits typed for the previous question from being submitted
        // against the new kq. This is also where tnhap first stops being null.
        tnhap = "";
        nhapso.text = "";
        // The integer Random.Range excludes its maximum, so a is one of 1 to 8. Each of the eight
        // question forms is picked with probability one in eight, and exactly one branch below
        // always runs.
        int a = Random.Range(1, 9);
        if (a == 1) //cộng xuôi
        {
            loai1();
        }
        else if (a == 2) //trừ xuôi
        {
            loai2();
        }
        else if (a == 3) //nhan xuôi
        {
            loai3();
        }
        else if (a == 4) //chia xuôi
        {
            loai4();
        }
        else if (a == 5) //trừ ngược
        {
            loai5();
        }
        else if (a == 6) //cộng ngược
        {
            loai6();
        }
        else if (a == 7) //nhân ngược
        {
            loai7();
        }
        else if (a == 8) //chia ngược
        {
            loai8();
        }
         
    }
    // thao tác các nút
    public void nhan1()
    {
        // The sound is optional. With battu.lienket null the handler skips it and still records
        // the digit, so the keypad works without that object.
        if (battu.lienket != null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        // Input is limited to eight characters. The largest possible entry, 99999999, fits in an
        // int, so int.Parse in nhansubmid cannot overflow, and the largest answer any generator
        // produces, 1000000, needs only seven.
        if (tnhap.Length < 8)
        {
            // Digits are appended as text, so leading zeros are kept: typing 0 then 5 gives "05",
            // which int.Parse reads as 5 and which therefore matches kq = 5.
            tnhap += "1";
            nhapso.text = "" + tnhap;
        }
    }

    /// <summary>
    /// Digit key 2. Same steps as nhan1 with "2" appended, including the sound check and the
    /// eight-character limit.
    /// </summary>
    public void nhan2()
    {
        if (battu.lienket != null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        if (tnhap.Length < 8)
        {
            tnhap += "2";
            nhapso.text = "" + tnhap;
        }
    }
    /// <summary>
    /// Digit key 3. Appends "3" under the same eight-character limit and redraws nhapso from tnhap.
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
            nhapso.text = "" + tnhap;
        }
    }

    /// <summary>
    /// Digit key 4. Appends "4"; a press at the limit still plays the click but changes nothing.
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
            nhapso.text = "" + tnhap;
        }
    }

    /// <summary>
    /// Digit key 5. Appends "5" the same way.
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
            nhapso.text = "" + tnhap;
        }
    }

    /// <summary>
    /// Digit key 6. Appends "6" the same way.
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
            nhapso.text = "" + tnhap;
        }
    }

    /// <summary>
    /// Digit key 7. Appends "7" the same way.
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
            nhapso.text = "" + tnhap;
        }
    }

    /// <summary>
    /// Digit key 8. Appends "8" the same way.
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
            nhapso.text = "" + tnhap;
        }
    }

    /// <summary>
    /// Digit key 9. Appends "9" the same way.
    /// </summary>
    public void nhan9()
    {
        if (battu.lienket != null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        if (tnhap.Length < 8)
        {
            tnhap += "9";
            nhapso.text = "" + tnhap;
        }
    }

    /// <summary>
    /// Digit key 0. Appends "0"; a lone "0" is a valid entry and matches any question whose answer
    /// is 0, such as "3 − 3 = ?".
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
            nhapso.text = "" + tnhap;
        }
    }
    /// <summary>
    /// Checks the typed answer. A correct answer raises the score, updates the level and asks a new
    /// question; a wrong one ends the round by showing the game-over panel.
    /// </summary>
    public void nhansubmid()
    {
        // Pressing submit with nothing typed does nothing at all, not even a sound, so an
        // accidental press cannot end the game.
        if (tnhap.Length > 0)
        {
            // tnhap only ever receives digit characters from the handlers above, so int.Parse gets
            // a string of one to eight digits.
            int a = int.Parse(tnhap);
            // The answer is checked by integer value against kq, which the current question's
            // generator set through createans.
            if (a == kq)
            {
                if (battu.lienket != null)
                {
                    battu.lienket.sou.PlayOneShot(battu.lienket.dung);
                }
                // The order matters: diem rises first, cap then turns the new score into a level,
                // and only after that does pheptoan draw the next question. For example, at a
                // score of 20 a correct answer makes diem 21, cap sets capcong to 2, and the next
                // question uses level-2 ranges.
                diem++;
                hiendiem.text = "" + diem;
                // Skipping cap here would keep every later question at the level set in Start,
                // since no other method in this class changes capcong.
                cap();
                pheptoan();

            }
            else
            {
                // Wrong-answer path. The miss is counted in coads and the wrong-answer sound plays
                // when battu.lienket is set.
                coads++;
                if (battu.lienket != null)
                {
                    battu.lienket.sou.PlayOneShot(battu.lienket.sai);
                }
                // Shows the game-over panel and switches off both submit and sumit, so no further
                // answer is checked through those buttons. The score shown on the panel is diem,
                // the count of correct answers.
                gameover.SetActive(true);
                submit.interactable = false;
                sumit.interactable = false;
                diemcuaban.text = "" + diem;
            }
        }
    }
    /// <summary>
    /// The clear key. It plays the click sound and empties both the typed text and its display, so
    /// the player can retype the current answer; kq and the question stay unchanged.
    /// </summary>
    public void nhanxoa()
    {
        if (battu.lienket != null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        tnhap = "";
        nhapso.text = "";
    }

    /// <summary>
    /// Starts a round from the locked state that Start left. It enables the ten digit keys, sumit
    /// and xoa, asks the first question through pheptoan, and hides the begin panel.
    /// </summary>
    public void nhanbegin()
    {
        if (battu.lienket != null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }

        // The buttons are enabled before pheptoan runs, but both happen inside this one call. No
        // button event can arrive in between, so tnhap is already an empty string by the time a
        // digit is pressed.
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
        Loop = true;

        // pheptoan uses capcong as Start left it, so the first question is a level-1 question
        // unless the score changed earlier.
        pheptoan();
        begin.SetActive(false);
    }

    /// <summary>
    /// Shows the more panel after the click sound; nhanresume hides it again. Neither method
    /// changes the score, the question or the typed input.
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
    /// Hides the more panel opened by nhanMore, leaving the current question and typed digits as
    /// they were.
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
    /// Plays the click sound, then loads the scene named input with SceneManager.LoadScene. Unity
    /// can only load a scene by name if it is included in the build settings.
    /// </summary>
    public void reset()
    {
        if (battu.lienket != null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        SceneManager.LoadScene("input");
    }
    /// <summary>
    /// Plays the click sound, then loads the scene named main. As with reset, the name must match a
    /// scene in the build settings.
    /// </summary>
    public void home()
    {
        if (battu.lienket != null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        SceneManager.LoadScene("main");
    }
}
