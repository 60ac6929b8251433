/*
 * Runs a four-choice arithmetic quiz on a Unity scene. pheptoan picks one of eight question kinds
 * at random. Each loai method draws operands from ranges chosen by capcong, writes the question to
 * de and the full equation to dapan, and passes the hidden number to createans. createans puts
 * that number on one of the four labels at random, records which slot holds it in an[1..4], and
 * fills the other three labels with distinct nearby values. The chona to chond handlers read an: a
 * right pick adds a point, recomputes capcong from diem through cap and asks the next question. A
 * wrong pick reveals the right slot, shows gameover and disables every button until a scene load.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
/// <summary>
/// All game state lives in this component's fields and is shared by every method. Start gives the
/// first values, createans and the loai methods rewrite the labels and an for each question, and
/// the choice handlers read an and change diem. Nothing is kept between scene loads except what
/// other code keeps, so reset and home both start from a fresh instance.
/// </summary>
public class phepcong : MonoBehaviour {
	/// <summary>
	/// nuta, nutb, nutc and nutd are the answer labels for slots 1 to 4, in the same order as the
	/// buttons ca to cd and the markers an[1] to an[4]; createans writes them. de shows the
	/// question with a "?", dapan shows the same equation with the hidden number filled in,
	/// hiendiem shows the running score, and diemcuaban receives the score when a wrong pick ends
	/// the game.
	/// </summary>
	public Text nuta,nutb,nutc,nutd,de,hiendiem,dapan,diemcuaban;
	/// <summary>
	/// The four answer buttons, matched by position to nuta..nutd and an[1]..an[4]. Their
	/// interactable flags are turned off in Start, turned on in nhanbegin, and turned off again by
	/// any wrong pick.
	/// </summary>
	public Button ca,cb,cc,cd;
	/// <summary>
	/// goc is the neutral button image that pheptoan restores before each question, dung marks the
	/// slot holding the right answer, and sai marks a wrong pick.
	/// </summary>
	public Sprite goc,dung,sai;
	/// <summary>
	/// Score for the current run: 0 from Start, raised by exactly one per right pick, and the only
	/// input cap uses to choose capcong.
	/// </summary>
	int diem;
	/// <summary>
	/// Slot markers: only indices 1 to 4 are ever read or written, so index 0 and 5 to 9 stay zero.
	/// After createans exactly one of an[1..4] is 1 and the rest are 0; before the first question
	/// all are 0, so any pick would count as wrong.
	/// </summary>
	int[] an=new int[10];
	/// <summary>
	/// Difficulty level read by every loai method. Start sets 1 and cap later sets a value from 1
	/// to 36 or 50; the loai methods send any value above 36 to their last branch.
	/// </summary>
	int capcong;
	string dapandung;
	/// <summary>
	/// Every choice handler does nothing while this is false. In this class only Start writes it,
	/// setting it to true.
	/// </summary>
	public bool flag;
	/// <summary>
	/// nhanbegin sets this to true, and each choice handler sets it to false before it checks flag.
	/// </summary>
	public bool Loop;
	/// <summary>
	/// Counts wrong picks in this run: each wrong handler call raises it by one, and nothing here
	/// lowers it, so it goes back to 0 only when the scene is loaded again.
	/// </summary>
	int coads;
	/// <summary>
	/// gameover is shown by a wrong pick, begin is hidden by nhanbegin, and more is shown by
	/// nhanMore and hidden by nhanresume.
	/// </summary>
	public GameObject dautichdung,dautichsai,gameover,begin,more;

	// Use this for initialization
	void Start () {
		// Lets the choice handlers act; the disabled buttons below still keep them from being
		// pressed yet.
		flag=true;
		// Buttons stay disabled until nhanbegin asks the first question. Before that, an[1..4] are
		// all zero and the labels hold whatever the scene gave them, so a press here would take
		// the wrong-answer path.
		ca.interactable=false;
		cb.interactable=false;
		cc.interactable=false;
		cd.interactable=false;

		// capcong 1 and diem 0 are the pair cap would also produce for a score of 0, so the first
		// question uses the smallest ranges.
		capcong=1;
		diem=0;

	}

	// Update is called once per frame
	void Update () {

	}
	/// <summary>
	/// Places ans on a random slot and fills the other three labels with distinct values near it.
	/// It writes all four labels and an[1..4] and returns nothing. The distractor range depends on
	/// the size of ans: 1 to 9 for one digit, ans-10 to ans+9 for two digits, ans-20 to ans+19 for
	/// three, and ans-50 to ans+49 from 1000 up. Duplicates are rejected by drawing again, so each
	/// branch loops until three new values are found. Every caller passes a value of 0 or more,
	/// which the array-based branches need because they index an array by the value.
	/// </summary>
	void createans(int ans){
		// Clears all four labels so no text from the previous question is left on a slot that this
		// call does not write.
		nuta.text=string.Empty;
		nutb.text=string.Empty;
		nutc.text=string.Empty;
		nutd.text=string.Empty;
		// Resets all four slot markers so only the slot picked below ends up marked; the handlers
		// rely on there being exactly one.
		an[1]=0;
		an[2]=0;
		an[3]=0;
		an[4]=0;
		// Unity's integer Random.Range excludes its upper bound, so this gives 1, 2, 3 or 4 with
		// equal chance.
		int ketquaan=Random.Range(1,5);
		// Marks the right slot. The handlers test an[k] > 0 to decide whether slot k was right.
		an[ketquaan]+=1;
		if (ketquaan==1) {
			// Concatenating with string.Empty turns the integer into label text, for example 7
			// becomes "7".
			nuta.text=string.Empty+ans;
		}else if(ketquaan==2) {
			nutb.text=string.Empty+ans;
		}else if(ketquaan==3) {
			nutc.text=string.Empty+ans;
		}else if(ketquaan==4) {
			nutd.text=string.Empty+ans;
		}
		// counter is the number of distractors still needed and ij is the next slot to fill.
		// Starting ij at 1 and stepping over ketquaan means the three writes land on exactly the
		// three slots that do not hold ans.
		int counter=3;
		int ketquacuaxung;
		int ij=1;
		// If the right answer went to slot 1, filling starts at slot 2 instead.
		if (ij==ketquaan) {
			ij++;
		}
		// One-digit answers, 0 to 9 from the callers. The array so records every value already on
		// a label, with ans marked first, so the right answer is never repeated as a distractor.
		// Only indices 0 to 9 are used here, well inside the 1000 slots.
		if (ans<10) {
			int[] so=new int[1000];
			so[ans]+=1;
			// Ends once three new values are placed. For ans 1 to 9 there are eight other values
			// in 1 to 9, and for ans 0 there are nine, so enough candidates always exist.
			while (counter>0) {
				// Draws 1 to 9, so 0 never appears as a distractor; with ans 0 the three
				// distractors are three distinct values from 1 to 9.
				ketquacuaxung=Random.Range(1, 10);
				// A value drawn before is skipped and the loop draws again without using up a
				// distractor.
				if (so[ketquacuaxung]==0) {
					counter--;
					so[ketquacuaxung]+=1;
					// Writes the distractor on the slot ij points at; ij is always 1 to 4 here
					// because at most three slots are filled.
					if (ij==1) {
						nuta.text=string.Empty+ketquacuaxung;
					}else if(ij==2) {
						nutb.text=string.Empty+ketquacuaxung;
					}else if(ij==3) {
						nutc.text=string.Empty+ketquacuaxung;
					}else if(ij==4) {
						nutd.text=string.Empty+ketquacuaxung;
					}
					// Moves to the next slot and steps over the answer's slot. For ketquaan 3 the
					// slots filled are 1, 2 and then 4, ij skipping from 3 to 4.
					ij++;
					if (ij==ketquaan) {
						ij++;
					}
				}
			}

		} else if(ans<100&&ans>9){
			// The answer is placed again on a freshly drawn slot. Because the three distractor
			// writes below cover every slot except the new ketquaan, a label written by the
			// earlier placement is overwritten, and after this reset an holds only the new slot.
			// The result is still one answer and three distractors.
			an[1]=0;
			an[2]=0;
			an[3]=0;
			an[4]=0;
			ketquaan=Random.Range(1,5);
			an[ketquaan]+=1;
			if (ketquaan==1) {
				nuta.text=string.Empty+ans;
			}else if(ketquaan==2) {
				nutb.text=string.Empty+ans;
			}else if(ketquaan==3) {
				nutc.text=string.Empty+ans;
			}else if(ketquaan==4) {
				nutd.text=string.Empty+ans;
			}
			// so records used values by index. Here values run from ans-10 up to ans+9, so from 0
			// for ans 10 to 108 for ans 99, all inside the 1000 slots.
			int[] so=new int[1000];
			so[ans]+=1;
			// counter and ij start over for the newly chosen slot, skipping it the same way as in
			// the one-digit branch.
			counter=3;
			ij=1;
			if (ij==ketquaan) {
				ij++;
			}
			while (counter>0) {
				// Gives ans-10 to ans+9. The answer itself is already marked in so, so 19
				// candidates remain; for ans 25 they are 15 to 34 except 25.
				ketquacuaxung=Random.Range(ans-10, ans+10);
				// Repeated values are drawn again, so the three distractors are distinct and
				// differ from ans.
				if (so[ketquacuaxung]==0) {
					counter--;
					so[ketquacuaxung]+=1;
					if (ij==1) {
						nuta.text=string.Empty+ketquacuaxung;
					}else if(ij==2) {
						nutb.text=string.Empty+ketquacuaxung;
					}else if(ij==3) {
						nutc.text=string.Empty+ketquacuaxung;
					}else if(ij==4) {
						nutd.text=string.Empty+ketquacuaxung;
					}
					ij++;
					if (ij==ketquaan) {
						ij++;
					}
				}
			}

		}else if(ans>99&ans<1000){
			// Same re-placement as the two-digit branch: the earlier label is overwritten and only
			// the new slot stays marked in an.
			an[1]=0;
			an[2]=0;
			an[3]=0;
			an[4]=0;
			ketquaan=Random.Range(1,5);
			an[ketquaan]+=1;
			if (ketquaan==1) {
				nuta.text=string.Empty+ans;
			}else if(ketquaan==2) {
				nutb.text=string.Empty+ans;
			}else if(ketquaan==3) {
				nutc.text=string.Empty+ans;
			}else if(ketquaan==4) {
				nutd.text=string.Empty+ans;
			}
			// 1020 slots because the largest index reached is 999+19 = 1018, and the smallest is
			// 100-20 = 80.
			int[] so=new int[1020];
			so[ans]+=1;
			counter=3;
			ij=1;
			if (ij==ketquaan) {
				ij++;
			}
			while (counter>0) {
				// Gives ans-20 to ans+19, 39 candidates after excluding ans; for ans 150 the
				// distractors come from 130 to 169.
				ketquacuaxung=Random.Range(ans-20, ans+20);
				// A repeated value is drawn again without filling a slot, as in the smaller
				// branches.
				if (so[ketquacuaxung]==0) {
					counter--;
					so[ketquacuaxung]+=1;
					if (ij==1) {
						nuta.text=string.Empty+ketquacuaxung;
					}else if(ij==2) {
						nutb.text=string.Empty+ketquacuaxung;
					}else if(ij==3) {
						nutc.text=string.Empty+ketquacuaxung;
					}else if(ij==4) {
						nutd.text=string.Empty+ketquacuaxung;
					}
					ij++;
					if (ij==ketquaan) {
						ij++;
					}
				}
			}

		}else if(ans>=1000){
			// Same re-placement as in the two-digit branch, leaving one marked slot that the
			// distractor writes do not touch.
			an[1]=0;
			an[2]=0;
			an[3]=0;
			an[4]=0;
			ketquaan=Random.Range(1,5);
			an[ketquaan]+=1;
			if (ketquaan==1) {
				nuta.text=string.Empty+ans;
			}else if(ketquaan==2) {
				nutb.text=string.Empty+ans;
			}else if(ketquaan==3) {
				nutc.text=string.Empty+ans;
			}else if(ketquaan==4) {
				nutd.text=string.Empty+ans;
			}
			List<int> so =new List<int>();
			so.Add(ans);
			counter=3;
			ij=1;
			if (ij==ketquaan) {
				ij++;
			}
			// trung is 0 when the drawn value is new and 2 when it matches one already shown.
			int trung=0;
			while (counter>0) {
				// Gives ans-50 to ans+49; for ans 1200 the distractors come from 1150 to 1249,
				// never equal to ans because ans is in the list.
				ketquacuaxung=Random.Range(ans-50, ans+50);
				// Linear check against the values already used; the list has at most four entries,
				// so this stays short.
				for(int i=0;i<so.Count;i++){
					if(so[i]==ketquacuaxung){
						trung=2;
						break;
					}
				}
				// Only a value that matched nothing is placed; a match leaves counter unchanged
				// and the loop draws again.
				if (trung==0) {
					counter--;
					so.Add(ketquacuaxung);
					if (ij==1) {
						nuta.text=string.Empty+ketquacuaxung;
					}else if(ij==2) {
						nutb.text=string.Empty+ketquacuaxung;
					}else if(ij==3) {
						nutc.text=string.Empty+ketquacuaxung;
					}else if(ij==4) {
						nutd.text=string.Empty+ketquacuaxung;
					}
					ij++;
					if (ij==ketquaan) {
						ij++;
					}
				}
				// Clears the match flag before the next draw. Without this, a single collision
				// would leave trung at 2, no later draw could be accepted, and the loop would
				// never end.
				trung=0;
			}
		}
	}
	/// <summary>
	/// Addition, a + b = ?, with the sum hidden. For capcong 1 to 24 both operands come from 0 up
	/// to 5 times capcong, because the exclusive max is 5*capcong+1. From 25 to 32 both bounds rise
	/// by 10 per level. Levels 33 to 36 widen faster, and any capcong above 36 draws 500 to 1000.
	/// Example at capcong 1: numa 3 and numb 4 give numc 7, de "3 + 4 = ?", dapan "3 + 4 = 7", and
	/// createans(7) uses its one-digit branch.
	/// </summary>
	void loai1(){
		int numa,numb,numc,min,max;
		if (capcong==1) {
			min=0;
			max=6;
			// Both operands are drawn independently from the same range, so the sum runs from
			// 2*min to 2*(max-1); at capcong 1 that is 0 to 10.
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			// Only the hidden sum goes to createans; de and dapan are written from the operands
			// and do not depend on the labels.
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==2) {
			min=0;
			max=11;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==3) {
			min=0;
			max=16;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==4) {
			min=0;
			max=21;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==5) {
			min=0;
			max=26;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==6) {
			min=0;
			max=31;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==7) {
			min=0;
			max=36;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==8) {
			min=0;
			max=41;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==9) {
			min=0;
			max=46;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==10) {
			min=0;
			max=51;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==11) {
			min=0;
			max=56;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==12) {
			min=0;
			max=61;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==13) {
			min=0;
			max=66;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==14) {
			min=0;
			max=71;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==15) {
			min=0;
			max=76;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==16) {
			min=0;
			max=81;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==17) {
			min=0;
			max=86;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==18) {
			min=0;
			max=91;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==19) {
			min=0;
			max=96;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==20) {
			// capcong 20: operands 0 to 100, sums 0 to 200.
			min=0;
			max=101;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==21) {
			min=0;
			max=106;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==22) {
			min=0;
			max=111;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==23) {
			min=0;
			max=116;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==24) {
			min=0;
			max=121;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==25) {
			// From capcong 25 the lower bound moves off 0, so both operands are at least 20 and
			// the sum is at least 40.
			min=20;
			max=131;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==26) {
			min=30;
			max=141;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==27) {
			min=40;
			max=151;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==28) {
			min=50;
			max=161;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==29) {
			min=60;
			max=171;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==30) {
			min=70;
			max=181;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==31) {
			min=80;
			max=191;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==32) {
			min=90;
			max=201;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==33) {
			// capcong 33: operands 100 to 230, so sums lie in 200 to 460 and always use
			// createans's three-digit branch.
			min=100;
			max=231;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==34) {
			min=120;
			max=261;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==35) {
			min=150;
			max=301;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==36) {
			// capcong 36: operands 200 to 600, sums 400 to 1200, so createans may take either its
			// three-digit or its 1000-and-up branch.
			min=200;
			max=601;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong>36) {
			min=500;
			max=1001;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numc);
			de.text= string.Empty+numa+" + "+numb+" = ?";
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}
	}
	/// <summary>
	/// Subtraction, a - b = ?, with the difference hidden. numa uses the same per-level ranges as
	/// loai1. numb is drawn from min up to numa, so the difference is never negative; createans
	/// needs that, because its smaller branches index an array by the answer. Example at capcong 2:
	/// numa 9 and numb 4 give "9 - 4 = ?" with answer 5.
	/// </summary>
	void loai2(){
		int numa,numb,numc,min,max;
		if (capcong==1) {
			min=0;
			max=6;
			numa=Random.Range (min,max);
			// The exclusive bound numa+1 lets numb equal numa. When numa equals min, the range
			// holds min alone, so numb = numa and the answer is 0.
			numb=Random.Range (min,numa+1);
			// The result lies in 0 to numa-min; at capcong 1 that is 0 to 5.
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==2) {
			min=0;
			max=11;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==3) {
			min=0;
			max=16;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==4) {
			min=0;
			max=21;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==5) {
			min=0;
			max=26;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==6) {
			min=0;
			max=31;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==7) {
			min=0;
			max=36;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==8) {
			min=0;
			max=41;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==9) {
			min=0;
			max=46;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==10) {
			min=0;
			max=51;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==11) {
			min=0;
			max=56;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==12) {
			min=0;
			max=61;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==13) {
			min=0;
			max=66;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==14) {
			min=0;
			max=71;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==15) {
			min=0;
			max=76;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==16) {
			min=0;
			max=81;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==17) {
			min=0;
			max=86;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==18) {
			min=0;
			max=91;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==19) {
			min=0;
			max=96;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==20) {
			// capcong 20: numa 0 to 100, so answers run 0 to 100 as well.
			min=0;
			max=101;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==21) {
			min=0;
			max=106;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==22) {
			min=0;
			max=111;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==23) {
			min=0;
			max=116;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==24) {
			min=0;
			max=121;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==25) {
			// capcong 25: numa 20 to 130 and numb 20 to numa, so the difference is 0 to 110 even
			// though both operands are at least 20.
			min=20;
			max=131;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==26) {
			min=30;
			max=141;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==27) {
			min=40;
			max=151;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==28) {
			min=50;
			max=161;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==29) {
			min=60;
			max=171;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==30) {
			min=70;
			max=181;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==31) {
			min=80;
			max=191;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==32) {
			min=90;
			max=201;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==33) {
			min=100;
			max=231;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==34) {
			min=120;
			max=261;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==35) {
			min=150;
			max=301;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong==36) {
			min=200;
			max=601;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}else if (capcong>36) {
			min=500;
			max=1001;
			numa=Random.Range (min,max);
			numb=Random.Range (min,numa+1);
			numc=numa-numb;
			createans(numc);
			de.text= string.Empty+numa+" - "+numb+" = ?";
			dapan.text= string.Empty+numa+" - "+numb+" = "+numc;
		}
	}
	/// <summary>
	/// Multiplication, a x b = ?, with the product hidden, using the same per-level operand ranges
	/// as loai1. Because min is 0 for levels 1 to 24, "0 x n" can come up with answer 0. Products
	/// grow fast: up to 25 at capcong 1, 14400 at capcong 24, and 1,000,000 above 36, so most
	/// higher-level answers go through createans's list branch with distractors within 50 of the
	/// product.
	/// </summary>
	void loai3(){
		int numa,numb,numc,min,max;
		if (capcong==1) {
			min=0;
			max=6;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			// Example at capcong 2: numa 7 and numb 8 give 56, shown as "7 x 8 = ?" and answered
			// from the two-digit branch.
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==2) {
			min=0;
			max=11;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==3) {
			min=0;
			max=16;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==4) {
			min=0;
			max=21;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==5) {
			min=0;
			max=26;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==6) {
			min=0;
			max=31;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==7) {
			min=0;
			max=36;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==8) {
			min=0;
			max=41;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==9) {
			min=0;
			max=46;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==10) {
			min=0;
			max=51;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==11) {
			min=0;
			max=56;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==12) {
			min=0;
			max=61;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==13) {
			min=0;
			max=66;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==14) {
			min=0;
			max=71;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==15) {
			min=0;
			max=76;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==16) {
			min=0;
			max=81;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==17) {
			min=0;
			max=86;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==18) {
			min=0;
			max=91;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==19) {
			min=0;
			max=96;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==20) {
			min=0;
			max=101;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==21) {
			min=0;
			max=106;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==22) {
			min=0;
			max=111;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==23) {
			min=0;
			max=116;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==24) {
			min=0;
			max=121;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==25) {
			min=20;
			max=131;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==26) {
			min=30;
			max=141;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==27) {
			min=40;
			max=151;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==28) {
			min=50;
			max=161;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==29) {
			min=60;
			max=171;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==30) {
			min=70;
			max=181;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==31) {
			min=80;
			max=191;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==32) {
			min=90;
			max=201;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==33) {
			min=100;
			max=231;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==34) {
			min=120;
			max=261;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==35) {
			min=150;
			max=301;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==36) {
			min=200;
			max=601;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong>36) {
			min=500;
			max=1001;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numc);
			de.text= string.Empty+numa+" x "+numb+" = ?";
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}
	}
	/// <summary>
	/// Division with the quotient hidden. Instead of dividing, the dividend numc is built as
	/// numa*numb, so the shown division always comes out exact. numb has its own range per level
	/// with a lower end of 1 or more, so the divisor is never 0, and the quotient numa starts from
	/// 1 at the first 24 levels. Example at capcong 1: numa 4 and numb 3 give "12 ÷ 3 = ?" with
	/// answer 4.
	/// </summary>
	void loai4(){
		int numa,numb,numc,min,max;
		if (capcong==1) {
			min=1;
			max=6;
			numa=Random.Range (min,max);
			// Divisor 1 to 5 at capcong 1; unlike the other kinds, its bounds are written out per
			// level rather than taken from min and max.
			numb=Random.Range (1,6);
			// Dividend = quotient x divisor, which is what makes numc ÷ numb equal numa with no
			// remainder.
			numc=numa*numb;
			// The hidden value is the quotient, so distractors sit near numa rather than near the
			// larger dividend.
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==2) {
			min=1;
			max=11;
			numa=Random.Range (min,max);
			// capcong 2: divisor 1 to 9 while the quotient grows to 1 to 10.
			numb=Random.Range (1,10);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==3) {
			min=1;
			max=16;
			numa=Random.Range (min,max);
			numb=Random.Range (1,10);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==4) {
			min=1;
			max=21;
			numa=Random.Range (min,max);
			numb=Random.Range (1,20);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==5) {
			min=1;
			max=26;
			numa=Random.Range (min,max);
			numb=Random.Range (1,20);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==6) {
			min=1;
			max=31;
			numa=Random.Range (min,max);
			numb=Random.Range (1,30);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==7) {
			min=1;
			max=36;
			numa=Random.Range (min,max);
			numb=Random.Range (1,30);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==8) {
			min=1;
			max=41;
			numa=Random.Range (min,max);
			// From capcong 8 the divisor starts at 5 and is never 1 to 4; at capcong 8 it runs 5
			// to 39.
			numb=Random.Range (5,40);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==9) {
			min=1;
			max=46;
			numa=Random.Range (min,max);
			numb=Random.Range (5,40);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==10) {
			min=1;
			max=51;
			numa=Random.Range (min,max);
			// capcong 10: divisor 10 to 49 and quotient 1 to 50, so dividends run from 10 up to
			// 2450.
			numb=Random.Range (10,50);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==11) {
			min=1;
			max=56;
			numa=Random.Range (min,max);
			numb=Random.Range (10,50);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==12) {
			min=1;
			max=61;
			numa=Random.Range (min,max);
			numb=Random.Range (15,60);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==13) {
			min=1;
			max=66;
			numa=Random.Range (min,max);
			numb=Random.Range (15,60);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==14) {
			min=1;
			max=71;
			numa=Random.Range (min,max);
			numb=Random.Range (20,70);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==15) {
			min=1;
			max=76;
			numa=Random.Range (min,max);
			numb=Random.Range (20,70);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==16) {
			min=1;
			max=81;
			numa=Random.Range (min,max);
			numb=Random.Range (25,80);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==17) {
			min=1;
			max=86;
			numa=Random.Range (min,max);
			numb=Random.Range (30,80);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==18) {
			min=1;
			max=91;
			numa=Random.Range (min,max);
			numb=Random.Range (35,90);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==19) {
			min=1;
			max=96;
			numa=Random.Range (min,max);
			numb=Random.Range (40,95);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==20) {
			min=1;
			max=101;
			numa=Random.Range (min,max);
			// capcong 20: divisor 45 to 99, quotient 1 to 100.
			numb=Random.Range (45,100);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==21) {
			min=1;
			max=106;
			numa=Random.Range (min,max);
			numb=Random.Range (45,105);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==22) {
			min=1;
			max=111;
			numa=Random.Range (min,max);
			numb=Random.Range (45,110);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==23) {
			min=1;
			max=116;
			numa=Random.Range (min,max);
			numb=Random.Range (45,115);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==24) {
			min=1;
			max=121;
			numa=Random.Range (min,max);
			numb=Random.Range (45,120);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==25) {
			// capcong 25: the quotient's lower bound rises to 20, with divisor 45 to 129.
			min=20;
			max=131;
			numa=Random.Range (min,max);
			numb=Random.Range (45,130);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==26) {
			min=30;
			max=141;
			numa=Random.Range (min,max);
			numb=Random.Range (50,140);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==27) {
			min=40;
			max=151;
			numa=Random.Range (min,max);
			numb=Random.Range (55,150);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==28) {
			min=50;
			max=161;
			numa=Random.Range (min,max);
			numb=Random.Range (60,160);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==29) {
			min=60;
			max=171;
			numa=Random.Range (min,max);
			// From capcong 29 to 36 the divisor's upper end stays at 165 while its lower end rises
			// by 5 per level.
			numb=Random.Range (65,166);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==30) {
			min=70;
			max=181;
			numa=Random.Range (min,max);
			numb=Random.Range (70,166);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==31) {
			min=80;
			max=191;
			numa=Random.Range (min,max);
			numb=Random.Range (75,166);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==32) {
			min=90;
			max=201;
			numa=Random.Range (min,max);
			numb=Random.Range (80,166);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==33) {
			min=100;
			max=231;
			numa=Random.Range (min,max);
			numb=Random.Range (85,166);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==34) {
			min=120;
			max=261;
			numa=Random.Range (min,max);
			numb=Random.Range (90,166);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==35) {
			min=150;
			max=301;
			numa=Random.Range (min,max);
			numb=Random.Range (95,166);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==36) {
			min=200;
			max=601;
			numa=Random.Range (min,max);
			numb=Random.Range (100,166);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong>36) {
			min=500;
			max=1001;
			numa=Random.Range (min,max);
			// Level 50: the divisor uses the same 500 to 1000 range as the quotient, so dividends
			// reach up to 1,000,000. The hidden quotient is 500 to 1000 and usually goes through
			// createans's three-digit branch; 1000 uses the list branch.
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numa);
			de.text= string.Empty+numc+" ÷ "+numb+" = ?";
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}
	}
	/// <summary>
	/// Missing subtrahend: the question reads "numc - ? = numb" and the hidden value is numa. numc
	/// is built as numa+numb, so numc - numa = numb always holds and the hidden value is never
	/// negative. Operand ranges follow the same per-level table as loai1. Example at capcong 1:
	/// numa 2 and numb 3 give "5 - ? = 3", answer 2, and dapan "5 - 2 = 3".
	/// </summary>
	void loai5(){
		int numa,numb,numc,min,max;
		if (capcong==1) {
			min=0;
			max=6;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			// Only numc and numb are shown; numa appears solely in dapan and on the answer label.
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==2) {
			min=0;
			max=11;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==3) {
			min=0;
			max=16;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==4) {
			min=0;
			max=21;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==5) {
			min=0;
			max=26;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==6) {
			min=0;
			max=31;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==7) {
			min=0;
			max=36;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==8) {
			min=0;
			max=41;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==9) {
			min=0;
			max=46;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==10) {
			// capcong 10: numa and numb 0 to 50, so the hidden value is 0 to 50 and numc is up to
			// 100.
			min=0;
			max=51;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==11) {
			min=0;
			max=56;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==12) {
			min=0;
			max=61;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==13) {
			min=0;
			max=66;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==14) {
			min=0;
			max=71;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==15) {
			min=0;
			max=76;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==16) {
			min=0;
			max=81;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==17) {
			min=0;
			max=86;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==18) {
			min=0;
			max=91;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==19) {
			min=0;
			max=96;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==20) {
			min=0;
			max=101;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==21) {
			min=0;
			max=106;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==22) {
			min=0;
			max=111;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==23) {
			min=0;
			max=116;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==24) {
			min=0;
			max=121;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==25) {
			// capcong 25: the hidden numa is at least 20, and numc = numa+numb is at least 40.
			min=20;
			max=131;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==26) {
			min=30;
			max=141;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==27) {
			min=40;
			max=151;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==28) {
			min=50;
			max=161;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==29) {
			min=60;
			max=171;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==30) {
			min=70;
			max=181;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==31) {
			min=80;
			max=191;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==32) {
			min=90;
			max=201;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==33) {
			min=100;
			max=231;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==34) {
			min=120;
			max=261;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==35) {
			min=150;
			max=301;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong==36) {
			min=200;
			max=601;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}else if (capcong>36) {
			// Level 50: numa 500 to 1000, so the answer goes through createans's three-digit
			// branch unless it is exactly 1000.
			min=500;
			max=1001;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numa);
			de.text= string.Empty+numc+" - ? = "+numb;
			dapan.text= string.Empty+numc+" - "+numa+" = "+numb;
		}
	}
	/// <summary>
	/// Missing addend: the question reads "numa + ? = numc" and the hidden value is numb, with numc
	/// built as numa+numb so the equation always balances. Ranges follow the same per-level table
	/// as loai1. Example at capcong 2: numa 6 and numb 9 give "6 + ? = 15" with answer 9.
	/// </summary>
	void loai6(){
		int numa,numb,numc,min,max;
		if (capcong==1) {
			min=0;
			max=6;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			// The hidden addend, not the sum, goes to createans, so distractors are chosen near
			// numb.
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==2) {
			min=0;
			max=11;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==3) {
			min=0;
			max=16;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==4) {
			min=0;
			max=21;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==5) {
			min=0;
			max=26;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==6) {
			min=0;
			max=31;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==7) {
			min=0;
			max=36;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==8) {
			min=0;
			max=41;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==9) {
			min=0;
			max=46;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==10) {
			min=0;
			max=51;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==11) {
			min=0;
			max=56;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==12) {
			min=0;
			max=61;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==13) {
			min=0;
			max=66;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==14) {
			min=0;
			max=71;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==15) {
			min=0;
			max=76;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==16) {
			min=0;
			max=81;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==17) {
			min=0;
			max=86;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==18) {
			min=0;
			max=91;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==19) {
			min=0;
			max=96;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==20) {
			// capcong 20: numb 0 to 100, so answers use createans's one-, two- or three-digit
			// branch.
			min=0;
			max=101;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==21) {
			min=0;
			max=106;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==22) {
			min=0;
			max=111;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==23) {
			min=0;
			max=116;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==24) {
			min=0;
			max=121;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==25) {
			// capcong 25: numa and numb 20 to 130, so the shown sum is 40 to 260.
			min=20;
			max=131;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==26) {
			min=30;
			max=141;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==27) {
			min=40;
			max=151;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==28) {
			min=50;
			max=161;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==29) {
			min=60;
			max=171;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==30) {
			min=70;
			max=181;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==31) {
			min=80;
			max=191;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==32) {
			min=90;
			max=201;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==33) {
			min=100;
			max=231;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==34) {
			min=120;
			max=261;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==35) {
			min=150;
			max=301;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong==36) {
			min=200;
			max=601;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}else if (capcong>36) {
			// Level 50: numb 500 to 1000, numc 1000 to 2000.
			min=500;
			max=1001;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa+numb;
			createans(numb);
			de.text= string.Empty+numa+" + ? = "+numc;
			dapan.text= string.Empty+numa+" + "+numb+" = "+numc;
		}
	}
	/// <summary>
	/// Missing factor: the question reads "numa x ? = numc" and the hidden value is numb, with numc
	/// = numa*numb. min is at least 1 at every level, so numa is never 0 and numc ÷ numa gives back
	/// numb alone. Example at capcong 2: numa 7 and numb 6 give "7 x ? = 42" with answer 6.
	/// </summary>
	void loai7(){
		int numa,numb,numc,min,max;
		if (capcong==1) {
			min=1;
			max=6;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			// The hidden factor goes to createans; at level 50 it is 500 to 1000, so the small or
			// three-digit branches handle it even though numc is far larger.
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==2) {
			min=1;
			max=11;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==3) {
			min=1;
			max=16;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==4) {
			min=1;
			max=21;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==5) {
			min=1;
			max=26;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==6) {
			min=1;
			max=31;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==7) {
			min=1;
			max=36;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==8) {
			min=1;
			max=41;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==9) {
			min=1;
			max=46;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==10) {
			// capcong 10: both factors 1 to 50, products up to 2500.
			min=1;
			max=51;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==11) {
			min=1;
			max=56;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==12) {
			min=1;
			max=61;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==13) {
			min=1;
			max=66;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==14) {
			min=1;
			max=71;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==15) {
			min=1;
			max=76;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==16) {
			min=1;
			max=81;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==17) {
			min=1;
			max=86;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==18) {
			min=1;
			max=91;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==19) {
			min=1;
			max=96;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==20) {
			min=1;
			max=101;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==21) {
			min=1;
			max=106;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==22) {
			min=1;
			max=111;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==23) {
			min=1;
			max=116;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==24) {
			min=1;
			max=121;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==25) {
			// capcong 25: both factors 20 to 130.
			min=20;
			max=131;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==26) {
			min=30;
			max=141;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==27) {
			min=40;
			max=151;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==28) {
			min=50;
			max=161;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==29) {
			min=60;
			max=171;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==30) {
			min=70;
			max=181;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==31) {
			min=80;
			max=191;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==32) {
			min=90;
			max=201;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==33) {
			min=100;
			max=231;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==34) {
			min=120;
			max=261;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==35) {
			min=150;
			max=301;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong==36) {
			min=200;
			max=601;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}else if (capcong>36) {
			// Level 50: factors 500 to 1000 and numc up to 1,000,000, but only numb is passed to
			// createans.
			min=500;
			max=1001;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numa+" x ? = "+numc;
			dapan.text= string.Empty+numa+" x "+numb+" = "+numc;
		}
	}
	/// <summary>
	/// Missing divisor: the question reads "numc ÷ ? = numa" and the hidden value is numb. numc is
	/// built as numa*numb, so the division is exact. Since both factors are at least 1, numb is
	/// never 0 and equals numc ÷ numa. Ranges follow loai7, with min 1 for levels 1 to 24. Example
	/// at capcong 3: numa 4 and numb 9 give "36 ÷ ? = 4" with answer 9.
	/// </summary>
	void loai8(){
		int numa,numb,numc,min,max;
		if (capcong==1) {
			min=1;
			max=6;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			// The hidden divisor goes to createans, so distractors are chosen near numb, not near
			// the dividend.
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==2) {
			min=1;
			max=11;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==3) {
			min=1;
			max=16;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==4) {
			min=1;
			max=21;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==5) {
			min=1;
			max=26;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==6) {
			min=1;
			max=31;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==7) {
			min=1;
			max=36;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==8) {
			min=1;
			max=41;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==9) {
			min=1;
			max=46;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==10) {
			min=1;
			max=51;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==11) {
			min=1;
			max=56;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==12) {
			min=1;
			max=61;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==13) {
			min=1;
			max=66;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==14) {
			min=1;
			max=71;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==15) {
			min=1;
			max=76;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==16) {
			min=1;
			max=81;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==17) {
			min=1;
			max=86;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==18) {
			min=1;
			max=91;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==19) {
			min=1;
			max=96;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==20) {
			min=1;
			max=101;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==21) {
			min=1;
			max=106;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==22) {
			min=1;
			max=111;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==23) {
			min=1;
			max=116;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==24) {
			min=1;
			max=121;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==25) {
			// capcong 25: both factors 20 to 130.
			min=20;
			max=131;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==26) {
			min=30;
			max=141;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==27) {
			min=40;
			max=151;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==28) {
			min=50;
			max=161;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==29) {
			min=60;
			max=171;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==30) {
			min=70;
			max=181;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==31) {
			min=80;
			max=191;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==32) {
			min=90;
			max=201;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==33) {
			min=100;
			max=231;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==34) {
			min=120;
			max=261;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==35) {
			min=150;
			max=301;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong==36) {
			min=200;
			max=601;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}else if (capcong>36) {
			// Level 50: divisor and quotient both 500 to 1000.
			min=500;
			max=1001;
			numa=Random.Range (min,max);
			numb=Random.Range (min,max);
			numc=numa*numb;
			createans(numb);
			de.text= string.Empty+numc+" ÷ ? = "+numa;
			dapan.text= string.Empty+numc+" ÷ "+numb+" = "+numa;
		}
	}
	/// <summary>
	/// Starts a new question. All four buttons go back to goc, then one of the eight kinds is
	/// chosen and run. Every kind calls createans, so an[1..4], the four labels, de and dapan are
	/// all rewritten before this returns. nhanbegin calls it for the first question, and each right
	/// pick calls it after cap has updated capcong.
	/// </summary>
	void pheptoan(){
		ca.image.sprite=goc;
		cb.image.sprite=goc;
		cd.image.sprite=goc;
		cc.image.sprite=goc;

		// Range(1, 9) excludes 9, giving 1 to 8, one number per question kind, each equally
		// likely.
		int loai=Random.Range(1,9);
		if (loai==1) {
			loai1();
		}else if(loai==2) {
			loai2();
		}else if(loai==3) {
			loai3();
		}else if(loai==4) {
			loai4();
		}else if(loai==5) {
			loai5();
		}else if(loai==6) {
			loai6();
		}else if(loai==7) {
			loai7();
		}else if(loai==8) {
			loai8();
		}
	}
	/// <summary>
	/// Maps diem to capcong. Bands are 20 points wide for levels 1 and 2, 30 points up to level 18
	/// (a score of 520), 40 points up to level 28 (920), and 50 points up to level 33 (1170). After
	/// that come 1171 to 1300, 1301 to 1500 and 1501 to 2000, and everything above 2000 gives 50.
	/// Example: diem 45 falls in 41 to 70 and gives 3. Because diem only rises during a run, the
	/// level never drops.
	/// </summary>
	void cap(){
		// Covers 0 to 20; diem is never negative, since it starts at 0 and only gains points.
		if (diem<=20) {
			capcong=1;
		}else if(diem>20&&diem<=40) {
			capcong=2;
		}else if(diem>40&&diem<=70) {
			capcong=3;
		}else if(diem>70&&diem<=100) {
			capcong=4;
		}else if(diem>100&&diem<=130) {
			capcong=5;
		}else if(diem>130&&diem<=160) {
			capcong=6;
		}else if(diem>160&&diem<=190) {
			capcong=7;
		}else if(diem>190&&diem<=220) {
			capcong=8;
		}else if(diem>220&&diem<=250) {
			capcong=9;
		}else if(diem>250&&diem<=280) {
			capcong=10;
		}else if(diem>280&&diem<=310) {
			capcong=11;
		}else if(diem>310&&diem<=340) {
			capcong=12;
		}else if(diem>340&&diem<=370) {
			capcong=13;
		}else if(diem>370&&diem<=400) {
			capcong=14;
		}else if(diem>400&&diem<=430) {
			capcong=15;
		}else if(diem>430&&diem<=460) {
			capcong=16;
		}else if(diem>460&&diem<=490) {
			capcong=17;
		}else if(diem>490&&diem<=520) {
			capcong=18;
		}else if(diem>520&&diem<=560) {
			// Level 19 is the first 40-point band, 521 to 560.
			capcong=19;
		}else if(diem>560&&diem<=600) {
			capcong=20;
		}else if(diem>600&&diem<=640) {
			capcong=21;
		}else if(diem>640&&diem<=680) {
			capcong=22;
		}else if(diem>680&&diem<=720) {
			capcong=23;
		}else if(diem>720&&diem<=760) {
			capcong=24;
		}else if(diem>760&&diem<=800) {
			capcong=25;
		}else if(diem>800&&diem<=840) {
			capcong=26;
		}else if(diem>840&&diem<=880) {
			capcong=27;
		}else if(diem>880&&diem<=920) {
			capcong=28;
		}else if(diem>920&&diem<=970) {
			// Level 29 starts the 50-point bands, 921 to 970.
			capcong=29;
		}else if(diem>970&&diem<=1020) {
			capcong=30;
		}else if(diem>1020&&diem<=1070) {
			capcong=31;
		}else if(diem>1070&&diem<=1120) {
			capcong=32;
		}else if(diem>1120&&diem<=1170) {
			capcong=33;
		}else if(diem>1170&&diem<=1300) {
			// Level 34 covers 1171 to 1300, a 130-point band.
			capcong=34;
		}else if(diem>1300&&diem<=1500) {
			capcong=35;
		}else if(diem>1500&&diem<=2000) {
			capcong=36;
		}else if(diem>2000) {
			// 50 rather than 37: the loai methods only test capcong > 36, so any value above 36
			// selects their last, widest ranges.
			capcong=50;
		}
	}

	/// <summary>
	/// Handles a pick of slot 1. When flag is set, an[1] tells right from wrong. Right: play the
	/// right-answer sound, add a point, refresh hiendiem, recompute the level and ask the next
	/// question. Wrong: play the wrong-answer sound, show sai on this button and dung on the right
	/// one, show gameover, lock all buttons and copy the score into diemcuaban.
	/// </summary>
	public void chona(){
		Loop=false;
		// With flag false the press changes nothing apart from Loop.
		if (flag) {
			// Slot 1 held the right answer exactly when createans marked an[1].
			if (an[1]>0) {
				// battu.lienket may be null, in which case the pick is silent; the rest of the
				// handler runs either way.
				if (battu.lienket!=null) {
					battu.lienket.sou.PlayOneShot(battu.lienket.dung);
				}
				ca.image.sprite=dung;
				// The point is added before cap runs so the new score can move the player into the
				// next band; for example, from 20 to 21 switches capcong from 1 to 2.
				diem=diem+1;
				hiendiem.text=string.Empty+diem;
				cap();
				// Must come after cap so the new question uses the updated level. pheptoan also
				// resets all four sprites to goc in the same call.
				pheptoan();
			}else if (an[1]==0) {
				// Counted for each wrong pick.
				coads++;
				if (battu.lienket!=null) {
					battu.lienket.sou.PlayOneShot(battu.lienket.sai);
				}
				ca.image.sprite=sai;
				// Scans the markers for the one slot createans set and gives that button the dung
				// image, so the player sees the right answer beside the sai mark.
				if (an[1]>0) {
					ca.image.sprite=dung;
				}else if (an[2]>0) {
					cb.image.sprite=dung;
				}else if (an[3]>0) {
					cc.image.sprite =dung;
				}else if (an[4]>0) {
					cd.image.sprite=dung;
				}
				// Ends the run: the panel appears and all four buttons are locked, so no further
				// pick arrives until a scene load. diem is left as it is and copied to diemcuaban.
				gameover.SetActive(true);
				ca.interactable=false;
				cb.interactable=false;
				cc.interactable=false;
				cd.interactable=false;
				diemcuaban.text=string.Empty+diem;

			}
		}
	}
	/// <summary>
	/// Same flow as chona, for slot 2, tested through an[2] and button cb.
	/// </summary>
	public void chonb(){
		Loop=false;
		if (flag) {
			// Slot 2 is right exactly when an[2] was marked by the last createans.
			if (an[2]>0) {
				if (battu.lienket!=null) {
					battu.lienket.sou.PlayOneShot(battu.lienket.dung);
				}
				cb.image.sprite=dung;
				diem=diem+1;
				hiendiem.text=string.Empty+diem;
				// As in chona, the level is updated before pheptoan builds the next question.
				cap();
				pheptoan();
			}else if (an[2]==0) {
				coads++;
				if (battu.lienket!=null) {
					battu.lienket.sou.PlayOneShot(battu.lienket.sai);
				}
				cb.image.sprite=sai;
				// The right slot is found from an, so when slot 2 was wrong the dung image lands
				// on ca, cc or cd.
				if (an[1]>0) {
					ca.image.sprite=dung;
				}else if (an[2]>0) {
					cb.image.sprite=dung;
				}else if (an[3]>0) {
					cc.image.sprite =dung;
				}else if (an[4]>0) {
					cd.image.sprite=dung;
				}
				// Locks every button, not only cb, and shows the final score.
				gameover.SetActive(true);
				ca.interactable=false;
				cb.interactable=false;
				cc.interactable=false;
				cd.interactable=false;
				diemcuaban.text=string.Empty+diem;
			}
		}
	}
	/// <summary>
	/// Same flow as chona, for slot 3, tested through an[3] and button cc.
	/// </summary>
	public void chonc(){
		Loop=false;
		if (flag) {
			// Slot 3 is right exactly when an[3] was set by createans.
			if (an[3]>0) {
				if (battu.lienket!=null) {
					battu.lienket.sou.PlayOneShot(battu.lienket.dung);
				}
				cc.image.sprite=dung;
				diem=diem+1;
				hiendiem.text=string.Empty+diem;
				cap();
				pheptoan();
			}else if (an[3]==0) {
				// Each wrong pick raises the count by one.
				coads++;
				if (battu.lienket!=null) {
					battu.lienket.sou.PlayOneShot(battu.lienket.sai);
				}
				cc.image.sprite=sai;
				// Highlights the single marked slot, which must be 1, 2 or 4 on this path.
				if (an[1]>0) {
					ca.image.sprite=dung;
				}else if (an[2]>0) {
					cb.image.sprite=dung;
				}else if (an[3]>0) {
					cc.image.sprite =dung;
				}else if (an[4]>0) {
					cd.image.sprite=dung;
				}
				// Shows gameover and locks all four buttons.
				gameover.SetActive(true);
				ca.interactable=false;
				cb.interactable=false;
				cc.interactable=false;
				cd.interactable=false;
				diemcuaban.text=string.Empty+diem;
			}
		}
	}
	/// <summary>
	/// Same flow as chona, for slot 4, tested through an[4] and button cd.
	/// </summary>
	public void chond(){
		Loop=false;
		if (flag) {
			// Slot 4 is right exactly when an[4] was set by createans.
			if (an[4]>0) {
				if (battu.lienket!=null) {
					battu.lienket.sou.PlayOneShot(battu.lienket.dung);
				}
				cd.image.sprite=dung;
				diem=diem+1;
				hiendiem.text=string.Empty+diem;
				cap();
				// Builds the next question at the level cap just chose.
				pheptoan();
			}else if (an[4]==0) {
				coads++;
				if (battu.lienket!=null) {
					battu.lienket.sou.PlayOneShot(battu.lienket.sai);
				}
				cd.image.sprite=sai;
				// Highlights the single marked slot, which must be 1, 2 or 3 on this path.
				if (an[1]>0) {
					ca.image.sprite=dung;
				}else if (an[2]>0) {
					cb.image.sprite=dung;
				}else if (an[3]>0) {
					cc.image.sprite =dung;
				}else if (an[4]>0) {
					cd.image.sprite=dung;
				}
				// Shows gameover and locks all four buttons.
				gameover.SetActive(true);
				ca.interactable=false;
				cb.interactable=false;
				cc.interactable=false;
				cd.interactable=false;
				diemcuaban.text=string.Empty+diem;
			}
		}
	}
	/// <summary>
	/// Starts play: plays the click sound when battu.lienket is set, unlocks the four buttons, asks
	/// the first question and hides the begin panel. diem and capcong are not touched here, so they
	/// keep whatever values this scene load has.
	/// </summary>
	public void nhanbegin(){
		if (battu.lienket!=null) {
			battu.lienket.sou.PlayOneShot(battu.lienket.click);
		}
		// Buttons are unlocked before the first question exists, but nothing else runs between
		// this and pheptoan.
		ca.interactable=true;
		cb.interactable=true;
		cc.interactable=true;
		cd.interactable=true;
		Loop=true;
		// Fills the labels and an, so a pick made from now on has a marked slot to compare
		// against.
		pheptoan();
		begin.SetActive(false);
	}
	/// <summary>
	/// Shows the more panel with a click sound. Buttons, flag and score are left as they are.
	/// </summary>
	public void nhanMore(){
		if (battu.lienket!=null) {
			battu.lienket.sou.PlayOneShot(battu.lienket.click);
		}
		more.SetActive(true);
	}
	/// <summary>
	/// Hides the more panel again; no question or score changes.
	/// </summary>
	public void nhanresume(){
		if (battu.lienket!=null) {
			battu.lienket.sou.PlayOneShot(battu.lienket.click);
		}
		more.SetActive(false);
	}
	/// <summary>
	/// Loads the scene named "main". This class stores no score before leaving, so diem is lost
	/// with the scene.
	/// </summary>
	public void home(){
		if (battu.lienket!=null) {
			battu.lienket.sou.PlayOneShot(battu.lienket.click);
		}
		SceneManager.LoadScene("main");
	}
	/// <summary>
	/// Loads the scene named "phepcong" again, so a fresh instance runs Start: score 0, capcong 1
	/// and locked buttons until nhanbegin.
	/// </summary>
	public void reset(){
		if (battu.lienket!=null) {
			battu.lienket.sou.PlayOneShot(battu.lienket.click);
		}
		SceneManager.LoadScene("phepcong");
	}
}
