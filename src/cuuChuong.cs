/*
 * Runs a timed multiplication quiz with four answer buttons. nhanbegin unlocks the buttons and
 * asks the first question. pheptoan builds each question, and createans spreads the product and
 * three distinct distractors over the four labels, recording the right slot in an. Each button
 * handler stops the timer, then either scores and asks the next question with a fresh 7-second
 * countdown, or ends the game. Update also ends the game when the countdown runs out. Both endings
 * show the gameover panel and keep the best score under PlayerPrefs key HighScore3.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class cuuChuong : MonoBehaviour
{
    public Text nuta;
    public Text nutb;
    public Text nutc;
    public Text nutd;
    public Text de;
    public Text hiendiem;
    public Text ttime;
    public Text diemcaonhat;
    public Text diemcuaban;
    /// <summary>
    /// Set true in Start and read by the four handlers, which ignore presses while it is false.
    /// </summary>
    bool flag;
    public Button ca,cb,cc,cd;
    /// <summary>
    /// Count of correct answers this round, compared with the stored best at game over.
    /// </summary>
    int diem;
    /// <summary>
    /// Best score read back from HighScore3 at game over and shown in diemcaonhat.
    /// </summary>
    int sl;
    int flagads;
    public Sprite dung, sai, goc;
    public GameObject gameover;
    public GameObject begin;
    public GameObject more;
    /// <summary>
    /// createans clears indices 1 to 4 and adds 1 at the correct button's index, so exactly one of
    /// an[1]..an[4] is nonzero. The other indices are not used.
    /// </summary>
    private int[] an=new int[50];

    // Start is called before the first frame update
    void Start()
    {
        // Buttons start locked so nothing can be pressed before nhanbegin asks the first question.
        ca.interactable=false;
        cb.interactable=false;
        cc.interactable=false;
        cd.interactable=false;
        flag=true;
    }
    /// <summary>
    /// Seconds left on the current question, set to 7 whenever a question is asked.
    /// </summary>
    float timerVarible = 0f;
    /// <summary>
    /// While true, Update counts down. Every press clears it, and only a correct answer sets it
    /// again.
    /// </summary>
    bool Loop = false;
    float interval = 8f;
    // Update is called once per frame
    void Update()
    {
         if (Loop)
        {
            // The check comes before the subtraction, so the last tick can leave a small negative
            // value, which the next frame treats as time out.
            if (timerVarible > 0)
            {
                timerVarible -= Time.deltaTime;
                ttime.text = string.Empty;
                // Shows only whole seconds: digits are copied up to the first '.' and non-digits
                // are skipped, so 6.73 shows as 6 and a last-tick -0.02 shows as 0.
                // InvariantCulture keeps the separator a '.' in every locale.
                string s = timerVarible.ToString(System.Globalization.CultureInfo.InvariantCulture);
                for(int i = 0; i < s.Length; i++)
                {
                    if(s[i] == '.')
                    {
                        break;
                    }
                    if(s[i] >= '0' && s[i] <= '9')
                    {
                        ttime.text += s[i];
                    }
                }
            }
            else if (timerVarible < 0)
            {

               // Time out ends the round the same way a wrong answer does, without the sprite
               // marking.
               Loop=false;
               ca.interactable=false;
               cb.interactable=false;
               cc.interactable=false;
               cd.interactable=false;
               gameover.SetActive(true);
               // 3.ToString() gives key HighScore3, the key chinh shows in its cuuchuong label.
               string m="HighScore"+3.ToString();
                sl = PlayerPrefs.GetInt(m,0);
                diemcaonhat.text=string.Empty+sl;
                diemcuaban.text=string.Empty+diem;
                // Saved only on a strict improvement, so a tie keeps the old value. Save flushes
                // it at once.
                if(diem>sl)
                {
                    PlayerPrefs.SetInt(m,diem);
                    PlayerPrefs.Save();
                }
                flagads++;
                
            }
        }
    }
      /// <summary>
      /// Puts ans on one random button and three different numbers on the others. The branch
      /// depends on the size of ans (below 10, 10 to 99, 100 to 999, 1000 and up), and the
      /// distractor window widens with ans. Each branch fills slots in order through th, skipping
      /// the correct slot i.
      /// </summary>
      void createans(int ans)
    {
          nuta.text=string.Empty;
                nutb.text=string.Empty;
                nutc.text=string.Empty;
                nutd.text=string.Empty;
                // Only indices 1 to 4 are reset. The new correct slot is then marked with 1.
                an[1]=0;
                an[2]=0;
                an[3]=0;
                an[4]=0;
            // The int overload of Random.Range excludes the upper bound, so i is 1 to 4.
            int i=UnityEngine.Random.Range(1,5);
            an[i]+=1;
            if(i==1)
            {
                nuta.text=string.Empty+ans;
            }
            else if(i==2){
                nutb.text=string.Empty+ans;
            }
            else if(i==3){
                nutc.text=string.Empty+ans;
            }
            else if(i==4){
                nutd.text=string.Empty+ans;
            }
            // d counts the distractors still needed. th is the next slot to fill: it starts at 1
            // and steps past i. Example with i=2: distractors go to nuta, nutc and nutd.
            int d=3,h;
           int th=1;
           if(th==i)
           {
                th+=1;
           }
           // Distractors come from 1 to 9. ans takes one of those nine values, so eight remain and
           // three distinct ones are always found. v marks values already used, with ans marked
           // first so it never repeats.
           if(ans<10)
            {
                int []v=new int[1000];
                v[ans]+=1;
                while(d>0)
                {
                    h = UnityEngine.Random.Range(1, 10);
                    if(v[h]==0)
                    {
                        d-=1;
                        v[h]+=1;
                        if(th==1)
                        {
                            nuta.text=string.Empty+h;
                        }
                        else if(th==2){
                            nutb.text=string.Empty+h;
                        }
                        else if(th==3){
                            nutc.text=string.Empty+h;
                        }
                        else if(th==4){
                            nutd.text=string.Empty+h;
                        }
                        th+=1;
                        if(th==i)
                        {
                            th+=1;
                        }

                    }
                }
            }
             // Picks the correct slot again and writes ans there. The three distractors then fill
             // every other slot, so whatever was written above is overwritten.
             if(ans<100 && ans>9)
            {
                an[1]=0;
                an[2]=0;
                an[3]=0;
                an[4]=0;
               i=UnityEngine.Random.Range(1,5);
            an[i]+=1;
            if(i==1)
            {
                nuta.text=string.Empty+ans;
            }
            else if(i==2){
                nutb.text=string.Empty+ans;
            }
            else if(i==3){
                nutc.text=string.Empty+ans;
            }
            else if(i==4){
                nutd.text=string.Empty+ans;
            }
                int []v=new int[1000];
                v[ans]+=1;
                 d=3; th=1;
           if(th==i)
           {
                th+=1;
           }
                while(d>0)
                {
                    // The window is ans-10 to ans+9 because the upper bound is excluded; for
                    // ans=56 that is 46..65. Since ans is at least 10, h is never negative and at
                    // most 108, inside v.
                    h = UnityEngine.Random.Range(ans-10, ans+10);
                    if(v[h]==0)
                    {
                        d-=1;
                        v[h]+=1;
                         if(th==1)
                        {
                            nuta.text=string.Empty+h;
                        }
                        else if(th==2){
                            nutb.text=string.Empty+h;
                        }
                        else if(th==3){
                            nutc.text=string.Empty+h;
                        }
                        else if(th==4){
                            nutd.text=string.Empty+h;
                        }
                        th+=1;
                        if(th==i)
                        {
                            th+=1;
                        }

                    }
                }
            }
            // Products from pheptoan are at most 100, so only 100 reaches this branch, with
            // distractors from 80 to 119.
            if(ans>99 &&ans<1000)
            {
                an[1]=0;
                an[2]=0;
                an[3]=0;
                an[4]=0;
               i=UnityEngine.Random.Range(1,5);
            an[i]+=1;
            if(i==1)
            {
                nuta.text=string.Empty+ans;
            }
            else if(i==2){
                nutb.text=string.Empty+ans;
            }
            else if(i==3){
                nutc.text=string.Empty+ans;
            }
            else if(i==4){
                nutd.text=string.Empty+ans;
            }
                    int []v=new int[1000+9];
                v[ans]+=1;
                 d=3; th=1;
           if(th==i)
           {
                th+=1;
           }
                while(d>0)
                {
                    h = UnityEngine.Random.Range(ans-20, ans+20);
                    if(v[h]==0)
                    {
                        d-=1;
                        v[h]+=1;
                         if(th==1)
                        {
                            nuta.text=string.Empty+h;
                        }
                        else if(th==2){
                            nutb.text=string.Empty+h;
                        }
                        else if(th==3){
                            nutc.text=string.Empty+h;
                        }
                        else if(th==4){
                            nutd.text=string.Empty+h;
                        }
                        th+=1;
                        if(th==i)
                        {
                            th+=1;
                        }

                    }
                }
            }
            // Products from pheptoan stop at 100, so this branch is not reached from there. A list
            // replaces the mark array, and each candidate is compared with every value taken so
            // far.
            if(ans>=1000)
            {
                an[1]=0;
                an[2]=0;
                an[3]=0;
                an[4]=0;
               i=UnityEngine.Random.Range(1,5);
            an[i]+=1;
            if(i==1)
            {
                nuta.text=string.Empty+ans;
            }
            else if(i==2){
                nutb.text=string.Empty+ans;
            }
            else if(i==3){
                nutc.text=string.Empty+ans;
            }
            else if(i==4){
                nutd.text=string.Empty+ans;
            }
                    List<int> v=new List<int>();
                v.Add(ans);
                 d=3; th=1;
           if(th==i)
           {
                th+=1;
           }
           // This local flag is separate from the field of the same name. It is set to 2 when h is
           // already taken and cleared after every draw.
           int flag=0;
                while(d>0)
                {
                    h = UnityEngine.Random.Range(ans-50, ans+50);
                    for(int j=0;j<v.Count;j++){
                        if(v[j]==h){
                            flag=2;
                            break;
                        }
                    }
                    if(flag==0)
                    {
                        d-=1;
                        v.Add(h);
                         if(th==1)
                        {
                            nuta.text=string.Empty+h;
                        }
                        else if(th==2){
                            nutb.text=string.Empty+h;
                        }
                        else if(th==3){
                            nutc.text=string.Empty+h;
                        }
                        else if(th==4){
                            nutd.text=string.Empty+h;
                        }
                        th+=1;
                        if(th==i)
                        {
                            th+=1;
                        }

                    }
                    flag=0;
                }
            }
    }
    /// <summary>
    /// Restores goc on all buttons to clear the previous marks, then sets a new question. a and b
    /// are 1 to 10, so the product is 1 to 100; for 7 x 8, the 56 goes through the 10..99 branch of
    /// createans.
    /// </summary>
    void pheptoan()
    {
        ca.image.sprite=goc;
        cb.image.sprite=goc;
        cd.image.sprite=goc;
        cc.image.sprite=goc;
        int a,b,c;
        int d=1,e=11;
        a=UnityEngine.Random.Range(d, e);
        b=UnityEngine.Random.Range(d, e);
        c=a*b;
        createans(c);
        de.text=string.Empty+a+" x "+b+" = ?";
    }
    /// <summary>
    /// Handles button a. Loop is cleared first so the countdown cannot also end the round while
    /// this press decides it. A right answer plays dung, adds a point, asks a new question and
    /// restarts a 7-second timer. A wrong answer plays sai, marks a with sai, shows the right slot
    /// with the dung sprite, locks the buttons and records the score.
    /// </summary>
    public void nhana()
    {
     
     Loop=false;
     if(flag==true)
     {
        if(an[1]>0)
        {
            if(battu.lienket!=null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.dung);

        }
            ca.image.sprite=dung;
            diem+=1;
            hiendiem.text=string.Empty+diem;
            pheptoan();
            timerVarible = 7f;
            Loop = true;
        }
        else if(an[1]==0)
        {
            if(battu.lienket!=null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.sai);

        }
        ca.image.sprite=sai;
            // Finds the one slot createans marked and highlights it, so the player sees the right
            // answer.
            if(an[1]>0)
            {
                ca.image.sprite=dung;
            }
            else if(an[2]>0)
            {
                cb.image.sprite=dung;
            }
            else if(an[3]>0)
            {
                cc.image.sprite=dung;
            }
            else if(an[4]>0)
            {
                cd.image.sprite=dung;
            }
            
            ca.interactable=false;
            cb.interactable=false;
            cc.interactable=false;
            cd.interactable=false;
            gameover.SetActive(true);
             string m="HighScore"+3.ToString();
                sl = PlayerPrefs.GetInt(m,0);
                diemcaonhat.text=string.Empty+sl;
                diemcuaban.text=string.Empty+diem;
                // Same best-score rule as the time-out path in Update.
                if(diem>sl)
                {
                    PlayerPrefs.SetInt(m,diem);
                    PlayerPrefs.Save();
                }
                flagads++;
        }
     }
        
    }
     /// <summary>
     /// Same flow as nhana, keyed on an[2], marking cb when wrong.
     /// </summary>
     public void nhanb()
     {
        
        Loop=false;
        if(flag==true)
        {
             if(an[2]>0)
            {
                 if(battu.lienket!=null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.dung);

        }
                ca.image.sprite=dung;
                diem+=1;
                hiendiem.text=string.Empty+diem;
                 pheptoan();
                 timerVarible = 7f;
                Loop = true;
            }
            else if(an[2]==0)
            {
                flagads++;
                 if(battu.lienket!=null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.sai);

        }
                cb.image.sprite=sai;
                  if(an[1]>0)
            {
                ca.image.sprite=dung;
            }
            else if(an[2]>0)
            {
                cb.image.sprite=dung;
            }
            else if(an[3]>0)
            {
                cc.image.sprite=dung;
            }
            else if(an[4]>0)
            {
                cd.image.sprite=dung;
            }
                ca.interactable=false;
                cb.interactable=false;
                cc.interactable=false;
                cd.interactable=false;
                gameover.SetActive(true);
                 string m="HighScore"+3.ToString();
                sl = PlayerPrefs.GetInt(m,0);
                diemcaonhat.text=string.Empty+sl;
                diemcuaban.text=string.Empty+diem;
                if(diem>sl)
                {
                    PlayerPrefs.SetInt(m,diem);
                    PlayerPrefs.Save();
                }
            }
        }
     }
         /// <summary>
         /// Same flow as nhana, keyed on an[3], marking cc when wrong.
         /// </summary>
         public void nhanc()
        {
            
            Loop=false;
            if(flag==true)
            {
                  if(an[3]>0)
            {
                if(battu.lienket!=null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.dung);

        }
                ca.image.sprite=dung;
                diem+=1;
                hiendiem.text=string.Empty+diem;
                 pheptoan();
                 timerVarible = 7f;
                Loop = true;
            }
            else if(an[3]==0)
            {
                flagads++;
                if(battu.lienket!=null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.sai);

        }
                cc.image.sprite=sai;
                   if(an[1]>0)
            {
                ca.image.sprite=dung;
            }
            else if(an[2]>0)
            {
                cb.image.sprite=dung;
            }
            else if(an[3]>0)
            {
                cc.image.sprite=dung;
            }
            else if(an[4]>0)
            {
                cd.image.sprite=dung;
            }
                ca.interactable=false;
                cb.interactable=false;
                cc.interactable=false;
                cd.interactable=false;
                gameover.SetActive(true);
                 string m="HighScore"+3.ToString();
                sl = PlayerPrefs.GetInt(m,0);
                diemcaonhat.text=string.Empty+sl;
                diemcuaban.text=string.Empty+diem;
                if(diem>sl)
                {
                    PlayerPrefs.SetInt(m,diem);
                    PlayerPrefs.Save();
                }
            }
            }
        }
         /// <summary>
         /// Same flow as nhana, keyed on an[4], marking cd when wrong.
         /// </summary>
         public void nhand()
        {
            
            Loop=false;
            if(flag==true)
            {
                 if(an[4]>0)
            {
                if(battu.lienket!=null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.dung);

        }
                ca.image.sprite=dung;
                diem+=1;
                hiendiem.text=string.Empty+diem;
                 pheptoan();
                 timerVarible = 7f;
                Loop = true;
            }
            else if(an[4]==0)
            {
                flagads++;
                 if(battu.lienket!=null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.sai);

        }
                cd.image.sprite=sai;
                  if(an[1]>0)
            {
                ca.image.sprite=dung;
            }
            else if(an[2]>0)
            {
                cb.image.sprite=dung;
            }
            else if(an[3]>0)
            {
                cc.image.sprite=dung;
            }
            else if(an[4]>0)
            {
                cd.image.sprite=dung;
            }
                ca.interactable=false;
                cb.interactable=false;
                cc.interactable=false;
                cd.interactable=false;
                gameover.SetActive(true);
                 string m="HighScore"+3.ToString();
                sl = PlayerPrefs.GetInt(m,0);
                diemcaonhat.text=string.Empty+sl;
                diemcuaban.text=string.Empty+diem;
                if(diem>sl)
                {
                    PlayerPrefs.SetInt(m,diem);
                    PlayerPrefs.Save();
                }
            }
            }
        }
   
    /// <summary>
    /// Starts the round: unlocks the buttons, asks the first question and gives it 7 seconds. All
    /// of this runs before the next Update, so setting Loop before the timer value makes no
    /// difference.
    /// </summary>
    public void nhanbegin()
    {
        if(battu.lienket!=null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);

        }
        ca.interactable=true;
        cb.interactable=true;
        cc.interactable=true;
        cd.interactable=true;
         Loop=true;
         pheptoan();
                 timerVarible = 7f;
        begin.SetActive(false);
    }
/// <summary>
/// Only shows the more panel. Loop is untouched, so the countdown keeps running while the panel is
/// open.
/// </summary>
public void nhanMore()
    {
        if(battu.lienket!=null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);

        }
        more.SetActive(true);
    }
    public void nhanresume()
    {
        if(battu.lienket!=null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);

        }
        more.SetActive(false);
    }
    /// <summary>
    /// Loads scene choicuuchuong by name. Nothing from this round is kept except what PlayerPrefs
    /// saved.
    /// </summary>
    public void reset()
    {
        
         if(battu.lienket!=null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);

        }
         SceneManager.LoadScene("choicuuchuong");
    }
    public void home()
    {
        
         if(battu.lienket!=null)
        {
            battu.lienket.sou.PlayOneShot(battu.lienket.click);

        }
         SceneManager.LoadScene("main");
    }
}
