/*
 * Runs a timed-free true-or-false arithmetic quiz: each round picks one of four operations, builds
 * an equation whose shown result is either correct or a nearby wrong value, and the player judges
 * it with one of two buttons. pheptinh chooses the operation, the matching loai method draws
 * operands sized by the current level capcong, and createans decides what result to display and
 * records in dungsai whether it is correct. nhandung and nhansai compare the player's choice with
 * dungsai; a right call raises the score, recomputes the level through cap and builds the next
 * question, while a wrong call ends the game. nhanbegin must run first, since it enables the
 * answer buttons and creates the first question.
 */
using UnityEngine.SceneManagement;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class traindungsai : MonoBehaviour
{
    /// <summary>
    /// True when the result shown in de equals the real result; createans rewrites it for every
    /// question, and it stays false until the first question exists.
    /// </summary>
    bool dungsai;

    /// <summary>
    /// Score, raised by one per correct judgement and mapped to a level by cap.
    /// </summary>
    int diem;
    /// <summary>
    /// de shows the equation with the possibly wrong result, dapan the same equation with the
    /// correct result, xdiem the running score and diemcuaban the score written at game over.
    /// </summary>
    public Text de, xdiem, dapan, diemcuaban;
    public Button nutdung, nutsai;
    public GameObject gameover, begin;
    public GameObject more;


    float timerVarible;
    bool Loop;
    /// <summary>
    /// Raised once per game over; like every field it returns to its initial value when the scene
    /// is reloaded.
    /// </summary>
    int coads;
    /// <summary>
    /// Difficulty level, starting at 1; cap sets it to 1–36, or to 50 above 2000 points.
    /// </summary>
    int capcong = 1;
    float interval = 8f;


    /// <summary>
    /// The answer buttons start disabled because dungsai defaults to false, so pressing nhansai
    /// before nhanbegin would otherwise score a point with no question shown.
    /// </summary>
    void Start()
    {
        nutdung.interactable = false;
        nutsai .interactable = false;
        diem = 0;
        
    }
    /// <summary>
    /// Returns the value to display for a correct result ans and sets dungsai to say whether that
    /// value is correct; ans is put in the pool twice and four random distractors are added, then
    /// one of the six is picked at random.
    /// </summary>
    int createans(int ans)
    {
        dungsai = true;
        List<int> ketqua = new List<int>();
        int ransan;
        // Adding ans twice gives the correct value at least two of the six slots, so true
        // statements appear at least one time in three.
        ketqua.Add(ans);
        ketqua.Add(ans);
        // Distractor spread grows with the size of ans; for example ans = 47 gives values from 38
        // to 56, since Random.Range with int arguments excludes the upper bound. Any ans below 10
        // draws from 0–9, and the callers never pass a negative ans.
        if (ans < 10)
        { for (int i = 0; i < 4; i++) { ransan = UnityEngine.Random.Range(0, 10); ketqua.Add(ransan); } }
        else if (ans < 100 && ans > 9)
        { for (int i = 0; i < 4; i++) { ransan = UnityEngine.Random.Range(ans - 9, ans + 11); ketqua.Add(ransan); } }
        else if (ans > 99 && ans < 1000)
        { for (int i = 0; i < 4; i++) { ransan = UnityEngine.Random.Range(ans - 20, ans + 21); ketqua.Add(ransan); } }
        else if (ans >= 1000)
        { for (int i = 0; i < 4; i++) { ransan = UnityEngine.Random.Range(ans - 30, ans + 31); ketqua.Add(ransan); } }
        // Index from 0 to 5, because the integer Random.Range excludes the list count.
        ransan = UnityEngine.Random.Range(0, ketqua.Count);
        // A distractor that happens to equal ans still counts as correct, because the value is
        // compared rather than the slot.
        if (ketqua[ransan] != ans) { dungsai = false; }
        return ketqua[ransan];
    }

    // Update is called once per frame
    void Update()
    {
    }
    /// <summary>
    /// Builds an addition question whose two operands are drawn from [d, e) for the current level.
    /// </summary>
    void loai1()
    {
        int a, b, c;
        int d = 0, e = 6;
        int ketqua;

        // Levels 1–24 keep d at 0 and raise e by 5 per level; from level 25 the lower bound rises
        // as well. Any level above 36, including the 50 that cap gives past 2000 points, uses
        // 500–1000.
        if (capcong == 1) { d = 0; e = 6; }
        else if (capcong == 2) { d = 0; e = 11; }
        else if (capcong == 3) { d = 0; e = 16; }
        else if (capcong == 4) { d = 0; e = 21; }
        else if (capcong == 5) { d = 0; e = 26; }
        else if (capcong == 6) { d = 0; e = 31; }
        else if (capcong == 7) { d = 0; e = 36; }
        else if (capcong == 8) { d = 0; e = 41; }
        else if (capcong == 9) { d = 0; e = 46; }
        else if (capcong == 10) { d = 0; e = 51; }
        else if (capcong == 11) { d = 0; e = 56; }
        else if (capcong == 12) { d = 0; e = 61; }
        else if (capcong == 13) { d = 0; e = 66; }
        else if (capcong == 14) { d = 0; e = 71; }
        else if (capcong == 15) { d = 0; e = 76; }
        else if (capcong == 16) { d = 0; e = 81; }
        else if (capcong == 17) { d = 0; e = 86; }
        else if (capcong == 18) { d = 0; e = 91; }
        else if (capcong == 19) { d = 0; e = 96; }
        else if (capcong == 20) { d = 0; e = 101; }
        else if (capcong == 21) { d = 0; e = 106; }
        else if (capcong == 22) { d = 0; e = 111; }
        else if (capcong == 23) { d = 0; e = 116; }
        else if (capcong == 24) { d = 0; e = 121; }
        else if (capcong == 25) { d = 20; e = 131; }
        else if (capcong == 26) { d = 30; e = 141; }
        else if (capcong == 27) { d = 40; e = 151; }
        else if (capcong == 28) { d = 50; e = 161; }
        else if (capcong == 29) { d = 60; e = 171; }
        else if (capcong == 30) { d = 70; e = 181; }
        else if (capcong == 31) { d = 80; e = 191; }
        else if (capcong == 32) { d = 90; e = 201; }
        else if (capcong == 33) { d = 100; e = 231; }
        else if (capcong == 34) { d = 120; e = 261; }
        else if (capcong == 35) { d = 150; e = 301; }
        else if (capcong == 36) { d = 200; e = 601; }
        else if (capcong > 36) { d = 500; e = 1001; }

        // For example, level 3 (scores 41–70) gives a and b in 0–15, so the sum lies between 0 and
        // 30.
        a = UnityEngine.Random.Range(d, e);
        b = UnityEngine.Random.Range(d, e);
        c = a + b;
        // The correct sum goes into createans; only the displayed equation de can carry a wrong
        // result, while dapan always holds c.
        ketqua = createans(c);
        de.text = "" + a + " + " + b + " = " + ketqua;
        dapan.text = "" + a + " + " + b + " = " + c;
    }
    /// <summary>
    /// Builds a subtraction question from the same level table as addition.
    /// </summary>
    void loai2()
    {
        int a, b, c;
        int d=0, e=6;
        int ketqua;

        if      (capcong == 1)  {  d = 0;   e = 6;  }
        else if (capcong == 2)  {  d = 0;   e = 11; }
        else if (capcong == 3)  {  d = 0;   e = 16; }
        else if (capcong == 4)  {  d = 0;   e = 21; }
        else if (capcong == 5)  {  d = 0;   e = 26; }
        else if (capcong == 6)  {  d = 0;   e = 31; }
        else if (capcong == 7)  {  d = 0;   e = 36; }
        else if (capcong == 8)  {  d = 0;   e = 41; }
        else if (capcong == 9)  {  d = 0;   e = 46; }
        else if (capcong == 10) {  d = 0;   e = 51; }
        else if (capcong == 11) {  d = 0;   e = 56; }
        else if (capcong == 12) {  d = 0;   e = 61; }
        else if (capcong == 13) {  d = 0;   e = 66; }
        else if (capcong == 14) {  d = 0;   e = 71; }
        else if (capcong == 15) {  d = 0;   e = 76; }
        else if (capcong == 16) {  d = 0;   e = 81; }
        else if (capcong == 17) {  d = 0;   e = 86; }
        else if (capcong == 18) {  d = 0;   e = 91; }
        else if (capcong == 19) {  d = 0;   e = 96; }
        else if (capcong == 20) {  d = 0;   e = 101;}
        else if (capcong == 21) {  d = 0;   e = 106;}
        else if (capcong == 22) {  d = 0;   e = 111;}
        else if (capcong == 23) {  d = 0;   e = 116;}
        else if (capcong == 24) {  d = 0;   e = 121;}
        else if (capcong == 25) {  d = 20;  e = 131;}
        else if (capcong == 26) {  d = 30;  e = 141;}
        else if (capcong == 27) {  d = 40;  e = 151;}
        else if (capcong == 28) {  d = 50;  e = 161;}
        else if (capcong == 29) {  d = 60;  e = 171;}
        else if (capcong == 30) {  d = 70;  e = 181;}
        else if (capcong == 31) {  d = 80;  e = 191;}
        else if (capcong == 32) {  d = 90;  e = 201;}
        else if (capcong == 33) {  d = 100; e = 231;}
        else if (capcong == 34) {  d = 120; e = 261;}
        else if (capcong == 35) {  d = 150; e = 301;}
        else if (capcong == 36) {  d = 200; e = 601;}
        else if (capcong > 36)  {  d = 500; e = 1001;}

        a = UnityEngine.Random.Range(d, e);
        // b is drawn from d up to a inclusive, so c = a − b is never negative; when a equals d the
        // range holds only d and b = d.
        b = UnityEngine.Random.Range(d, a+1);
        c = a - b;
        ketqua = createans(c);
        de.text = "" + a + " - " + b + " = " + ketqua;
        dapan.text = "" + a + " - " + b + " = " + c;
    }
    /// <summary>
    /// Builds a multiplication question; the lower bound is 1 instead of 0 for levels 1–24, so no
    /// factor is zero.
    /// </summary>
    void loai3()
    {
        int a, b, c;
        int d = 0, e = 6;
        int ketqua;

        if (capcong == 1) { d = 1; e = 6; }
        else if (capcong == 2) { d = 1; e = 11; }
        else if (capcong == 3) { d = 1; e = 16; }
        else if (capcong == 4) { d = 1; e = 21; }
        else if (capcong == 5) { d = 1; e = 26; }
        else if (capcong == 6) { d = 1; e = 31; }
        else if (capcong == 7) { d = 1; e = 36; }
        else if (capcong == 8) { d = 1; e = 41; }
        else if (capcong == 9) { d = 1; e = 46; }
        else if (capcong == 10) { d = 1; e = 51; }
        else if (capcong == 11) { d = 1; e = 56; }
        else if (capcong == 12) { d = 1; e = 61; }
        else if (capcong == 13) { d = 1; e = 66; }
        else if (capcong == 14) { d = 1; e = 71; }
        else if (capcong == 15) { d = 1; e = 76; }
        else if (capcong == 16) { d = 1; e = 81; }
        else if (capcong == 17) { d = 1; e = 86; }
        else if (capcong == 18) { d = 1; e = 91; }
        else if (capcong == 19) { d = 1; e = 96; }
        else if (capcong == 20) { d = 1; e = 101; }
        else if (capcong == 21) { d = 1; e = 106; }
        else if (capcong == 22) { d = 1; e = 111; }
        else if (capcong == 23) { d = 1; e = 116; }
        else if (capcong == 24) { d = 1; e = 121; }
        else if (capcong == 25) { d = 20; e = 131; }
        else if (capcong == 26) { d = 30; e = 141; }
        else if (capcong == 27) { d = 40; e = 151; }
        else if (capcong == 28) { d = 50; e = 161; }
        else if (capcong == 29) { d = 60; e = 171; }
        else if (capcong == 30) { d = 70; e = 181; }
        else if (capcong == 31) { d = 80; e = 191; }
        else if (capcong == 32) { d = 90; e = 201; }
        else if (capcong == 33) { d = 100; e = 231; }
        else if (capcong == 34) { d = 120; e = 261; }
        else if (capcong == 35) { d = 150; e = 301; }
        else if (capcong == 36) { d = 200; e = 601; }
        else if (capcong > 36) { d = 500; e = 1001; }

        a = UnityEngine.Random.Range(d, e);
        b = UnityEngine.Random.Range(d, e);
        // The largest product, 1000 × 1000 at levels above 36, fits easily in an int.
        c = a * b;
        ketqua = createans(c);
        de.text = "" + a + " x " + b + " = " + ketqua;
        dapan.text = "" + a + " x " + b + " = " + c;
    }
    /// <summary>
    /// Builds a division question that always divides exactly by choosing the quotient a and the
    /// divisor b first and showing their product as the dividend.
    /// </summary>
    void loai4()
    {
        int a, b, c;
        int d = 0, e = 6;
        int g = 1, h = 6;
        int ketqua;

        if (capcong == 1) { d = 1; e = 6; }
        else if (capcong == 2) { d = 1; e = 11; }
        else if (capcong == 3) { d = 1; e = 16; }
        else if (capcong == 4) { d = 1; e = 21; }
        else if (capcong == 5) { d = 1; e = 26; }
        else if (capcong == 6) { d = 1; e = 31; }
        else if (capcong == 7) { d = 1; e = 36; }
        else if (capcong == 8) { d = 1; e = 41; }
        else if (capcong == 9) { d = 1; e = 46; }
        else if (capcong == 10) { d = 1; e = 51; }
        else if (capcong == 11) { d = 1; e = 56; }
        else if (capcong == 12) { d = 1; e = 61; }
        else if (capcong == 13) { d = 1; e = 66; }
        else if (capcong == 14) { d = 1; e = 71; }
        else if (capcong == 15) { d = 1; e = 76; }
        else if (capcong == 16) { d = 1; e = 81; }
        else if (capcong == 17) { d = 1; e = 86; }
        else if (capcong == 18) { d = 1; e = 91; }
        else if (capcong == 19) { d = 1; e = 96; }
        else if (capcong == 20) { d = 1; e = 101; }
        else if (capcong == 21) { d = 1; e = 106; }
        else if (capcong == 22) { d = 1; e = 111; }
        else if (capcong == 23) { d = 1; e = 116; }
        else if (capcong == 24) { d = 1; e = 121; }
        else if (capcong == 25) { d = 20; e = 131; }
        else if (capcong == 26) { d = 30; e = 141; }
        else if (capcong == 27) { d = 40; e = 151; }
        else if (capcong == 28) { d = 50; e = 161; }
        else if (capcong == 29) { d = 60; e = 171; }
        else if (capcong == 30) { d = 70; e = 181; }
        else if (capcong == 31) { d = 80; e = 191; }
        else if (capcong == 32) { d = 90; e = 201; }
        else if (capcong == 33) { d = 100; e = 231; }
        else if (capcong == 34) { d = 120; e = 261; }
        else if (capcong == 35) { d = 150; e = 301; }
        else if (capcong == 36) { d = 200; e = 601; }
        else if (capcong > 36) { d = 500; e = 1001; }

        // Divisor range per level, kept separate from the quotient range; from level 29 to 36 the
        // upper bound stays at 166 while the lower bound keeps rising.
        if      (capcong == 1)  { g=1;   h=6;  }
        else if (capcong == 2)  { g=1;   h=10; }
        else if (capcong == 3)  { g=1;   h=10; }
        else if (capcong == 4)  { g=1;   h=20; }
        else if (capcong == 5)  { g=1;   h=20; }
        else if (capcong == 6)  { g=1;   h=30; }
        else if (capcong == 7)  { g=1;   h=30; }
        else if (capcong == 8)  { g=5;   h=40; }
        else if (capcong == 9)  { g=5;   h=40; }
        else if (capcong == 10) { g=10;  h=50; }
        else if (capcong == 11) { g=10;  h=50; }
        else if (capcong == 12) { g=15;  h=60; }
        else if (capcong == 13) { g=15;  h=60; }
        else if (capcong == 14) { g=20;  h=70; }
        else if (capcong == 15) { g=20;  h=70; }
        else if (capcong == 16) { g=25;  h=80; }
        else if (capcong == 17) { g=30;  h=80; }
        else if (capcong == 18) { g=35;  h=90; }
        else if (capcong == 19) { g=40;  h=95; }
        else if (capcong == 20) { g=45;  h=100;}
        else if (capcong == 21) { g=45;  h=105;}
        else if (capcong == 22) { g=45;  h=110;}
        else if (capcong == 23) { g=45;  h=115;}
        else if (capcong == 24) { g=45;  h=120;}
        else if (capcong == 25) { g=45;  h=130;}
        else if (capcong == 26) { g=50;  h=140;}
        else if (capcong == 27) { g=55;  h=150;}
        else if (capcong == 28) { g=60;  h=160;}
        else if (capcong == 29) { g=65;  h=166;}
        else if (capcong == 30) { g=70;  h=166;}
        else if (capcong == 31) { g=75;  h=166;}
        else if (capcong == 32) { g=80;  h=166;}
        else if (capcong == 33) { g=85;  h=166;}
        else if (capcong == 34) { g=90;  h=166;}
        else if (capcong == 35) { g=95;  h=166;}
        else if (capcong == 36) { g=100; h=166;}
        else if (capcong > 36)  { g=500; h=1001; }


        a = UnityEngine.Random.Range(d, e);
        b = UnityEngine.Random.Range(g, h);
        // For example, at level 1 with a = 3 and b = 4, c = 12 and the question reads "12 ÷ 4 = "
        // followed by 3 or a distractor.
        c = a * b;
        // The quotient a, not c, is passed to createans, because the quotient is the value the
        // equation's result shows.
        ketqua = createans(a);
        de.text = "" + c + " ÷ " + b + " = " + ketqua;
        dapan.text = "" + c + " ÷ " + b + " = " + a;
    }

    /// <summary>
    /// Integer Random.Range(1, 5) yields 1 to 4, so each of the four operations is equally likely
    /// and one branch always runs.
    /// </summary>
    void pheptinh()
    {
        int a = UnityEngine.Random.Range(1, 5);
         if (a == 1) { loai1(); }// cong
        else if (a == 2) { loai2(); } //tru
        else if (a == 3) { loai3(); } // nhan
        else if (a == 4) { loai4(); } //chia
    }



    /// <summary>
    /// Handles the "true" button: the choice is correct when dungsai is true.
    /// </summary>
    public void nhandung()
    {
        if (dungsai == true)
        {
            // Sounds play only when battu.lienket is set; otherwise the answer is handled without
            // sound.
            if (battu.lienket != null)
            {
                battu.lienket.sou.PlayOneShot(battu.lienket.dung);
            }

            diem++;
            xdiem.text = "" + diem;
            // cap runs before pheptinh so the new question already uses the level for the raised
            // score.
            cap();
            pheptinh();
        }
        else
        {
            if (battu.lienket != null)
            {
                battu.lienket.sou.PlayOneShot(battu.lienket.sai);
            }
            // Disabling both buttons freezes the round; they are not enabled again until the scene
            // is reloaded.
            nutdung.interactable = false;
            nutsai.interactable = false;
            gameover.SetActive(true);

            diemcuaban.text = "" + diem;
            coads++;
        }
    }

    /// <summary>
    /// Maps the score to a level in bands of 20–500 points; for example, diem = 45 falls in 41–70
    /// and gives level 3. Scores above 2000 give 50, which every loai method handles through its
    /// above-36 branch.
    /// </summary>
    void cap()
    {
        if (diem <= 20) { capcong = 1; }
        else if (diem > 20 && diem <= 40) { capcong = 2; }
        else if (diem > 40 && diem <= 70) { capcong = 3; }
        else if (diem > 70 && diem <= 100) { capcong = 4; }
        else if (diem > 100 && diem <= 130) { capcong = 5; }
        else if (diem > 130 && diem <= 160) { capcong = 6; }
        else if (diem > 160 && diem <= 190) { capcong = 7; }
        else if (diem > 190 && diem <= 220) { capcong = 8; }
        else if (diem > 220 && diem <= 250) { capcong = 9; }
        else if (diem > 250 && diem <= 280) { capcong = 10; }
        else if (diem > 280 && diem <= 310) { capcong = 11; }
        else if (diem > 310 && diem <= 340) { capcong = 12; }
        else if (diem > 340 && diem <= 370) { capcong = 13; }
        else if (diem > 370 && diem <= 400) { capcong = 14; }
        else if (diem > 400 && diem <= 430) { capcong = 15; }
        else if (diem > 430 && diem <= 460) { capcong = 16; }
        else if (diem > 460 && diem <= 490) { capcong = 17; }
        else if (diem > 490 && diem <= 520) { capcong = 18; }
        else if (diem > 520 && diem <= 560) { capcong = 19; }
        else if (diem > 560 && diem <= 600) { capcong = 20; }
        else if (diem > 600 && diem <= 640) { capcong = 21; }
        else if (diem > 640 && diem <= 680) { capcong = 22; }
        else if (diem > 680 && diem <= 720) { capcong = 23; }
        else if (diem > 720 && diem <= 760) { capcong = 24; }
        else if (diem > 760 && diem <= 800) { capcong = 25; }
        else if (diem > 800 && diem <= 840) { capcong = 26; }
        else if (diem > 840 && diem <= 880) { capcong = 27; }
        else if (diem > 880 && diem <= 920) { capcong = 28; }
        else if (diem > 920 && diem <= 970) { capcong = 29; }
        else if (diem > 970 && diem <= 1020) { capcong = 30; }
        else if (diem > 1020 && diem <= 1070) { capcong = 31; }
        else if (diem > 1070 && diem <= 1120) { capcong = 32; }
        else if (diem > 1120 && diem <= 1170) { capcong = 33; }
        else if (diem > 1170 && diem <= 1300) { capcong = 34; }
        else if (diem > 1300 && diem <= 1500) { capcong = 35; }
        else if (diem > 1500 && diem <= 2000) { capcong = 36; }
        else if (diem > 2000) { capcong = 50; } 
    }
    
    /// <summary>
    /// Handles the "false" button, mirroring nhandung with the test reversed: the choice is correct
    /// when the shown result is wrong.
    /// </summary>
    public void nhansai()
    {
        if (dungsai == false)
        {
            if (battu.lienket != null)
            {
                battu.lienket.sou.PlayOneShot(battu.lienket.dung);
            }
            diem++;
            xdiem.text = "" + diem;
            // As in nhandung, the level is updated before the next question is made.
            cap();
            pheptinh();
        }
        else
        {
            if (battu.lienket != null)
            {
                battu.lienket.sou.PlayOneShot(battu.lienket.sai);
            }
            nutdung.interactable = false;
            nutsai.interactable = false;
            gameover.SetActive(true);

            diemcuaban.text = "" + diem;
            coads++;
        }
    }
    
    /// <summary>
    /// Starts play by enabling both answer buttons and creating the first question, which also
    /// gives dungsai its first real value before any answer can be pressed.
    /// </summary>
    public void nhanbegin()
    {
        if (battu.lienket != null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        nutdung.interactable = true;
        nutsai. interactable = true;
        pheptinh();
        timerVarible = 7;
        begin.SetActive(false);
    }

    /// <summary>
    /// Shows the more panel; the answer buttons stay enabled while it is open.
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
    /// Hides the more panel again; score, level and the current question are left unchanged.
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
    /// Loads the "main" scene, which discards this quiz's score and state.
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
    /// Reloads the "dungsaitrain" scene, so every field returns to its initial value and the begin
    /// panel and disabled buttons come back for a fresh game.
    /// </summary>
    public void reset()
    {
        if (battu.lienket != null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);
        }
        SceneManager.LoadScene("dungsaitrain");
    }
}
