/*
 * Runs a multiplication quiz on one screen. nhanbegin enables the four answer buttons and asks the
 * first question. pheptoan builds each question from two factors and passes the product to
 * createans, which puts it on one random button and fills the other three with distinct nearby
 * wrong values. The array an records which button holds the product, and the handlers nhana to
 * nhand read it either to score and ask again or to end the run. The remaining handlers show or
 * hide a panel or load a scene by name, each first playing a click when battu.lienket exists.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class traincuuchuong : MonoBehaviour {
	public Text nuta,nutb,nutc,nutd;
	public Text de;
	public Text hiendiem,ttime;
	public Text dapan;
	public Text diemcuaban;
	bool flag;
	public Button ca,cb,cc,cd;
	/// <summary>
	/// diem counts correct answers in this run. It is shown live in hiendiem and on the game-over
	/// panel, and it is cleared only when the scene is reloaded.
	/// </summary>
	int diem=0;
	/// <summary>
	/// flagads goes up by one on every wrong answer.
	/// </summary>
	int flagads=0;
	public Sprite dung,sai,goc;
	public GameObject gameover;
	public GameObject begin;
	public GameObject more;
	float timerVarible=0;
	bool Loop = false;
	/// <summary>
	/// Slots 1 to 4 stand for buttons ca to cd. createans sets the slot holding the product to 1
	/// and the others to 0. Index 0 and indexes above 4 are never used.
	/// </summary>
	int[] an=new int[50];
	float interval = 8f;
	void Start ()
	{
		// The buttons stay disabled until nhanbegin runs, so nothing can be picked before a
		// question exists.
		ca.interactable = false;
		cb.interactable = false;
		cc.interactable = false;
		cd.interactable = false;
		flag = true;
		
	}
	void Update ()
	{
	}
	/// <summary>
	/// Writes ans and three different wrong values into the four button texts and records the
	/// product's slot in an. Larger answers get a wider band of wrong values.
	/// </summary>
	void createans(int ans){
		nuta.text = string.Empty;
		nutb.text = string.Empty;
		nutc.text = string.Empty;
		nutd.text = string.Empty;
		an [1] = 0;
		an [2] = 0;
		an [3] = 0;
		an [4] = 0;
		// The integer Random.Range excludes its upper bound, so i is 1 to 4.
		int i = UnityEngine.Random.Range (1, 5);
		an [i]++;
		if (i == 1) {
			nuta.text=string.Empty+ans;
		} else if(i==2) {
			nutb.text=string.Empty+ans;
		} else if(i==3) {
			nutc.text=string.Empty+ans;
		} else if(i==4) {
			nutd.text=string.Empty+ans;
		}
		int dem = 3;
		int r;
		int th = 1;
		// th walks the slots 1 to 4 in order and steps over slot i, so the three distractors
		// always fill the three slots not holding the answer.
		if (th == i) {
			th++;
		}
		// Single-digit products take their wrong values from 1 to 9. The array v marks values
		// already shown so none repeats. For ans = 7, eight candidates remain for three slots, so
		// the loop ends.
		if (ans < 10) {
			int [] v=new int[1000];
			v [ans]++;
			while (dem>0) {
				r = UnityEngine.Random.Range (1, 10);
				if (v [r] == 0) {
					dem--;
					v [r]++;
					if (th == 1) {
						nuta.text=string.Empty+r;
					} else if(th==2) {
						nutb.text=string.Empty+r;
					} else if(th==3) {
						nutc.text=string.Empty+r;
					} else if(th==4) {
						nutd.text=string.Empty+r;
					}
					th++;
					if (th == i) {
						th++;
					}
				}
			}
		} else if (ans < 100 && ans > 9) {
			// The slot is drawn again here. If the new i differs from the first one, the answer
			// written earlier is overwritten by a wrong value, because every slot except the new i
			// gets one.
			an [1] = 0;
			an [2] = 0;
			an [3] = 0;
			an [4] = 0;
			i = UnityEngine.Random.Range (1, 5);
			an [i]++;
			if (i == 1) {
				nuta.text=string.Empty+ans;
			} else if(i==2) {
				nutb.text=string.Empty+ans;
			} else if(i==3) {
				nutc.text=string.Empty+ans;
			} else if(i==4) {
				nutd.text=string.Empty+ans;
			}
			// The largest index used is ans + 9, which is 108, well inside 1000.
			int [] v=new int[1000];
			v [ans]++;
			dem = 3;
			th = 1;
			if (th == i) {
				th++;
			}
			while (dem>0) {
				// For ans = 42, r falls in 32 to 51, and 42 itself is already marked in v, so it
				// is skipped.
				r = UnityEngine.Random.Range (ans - 10, ans + 10);
				if (v [r] == 0) {
					dem--;
					v [r]++;
					if (th == 1) {
						nuta.text=string.Empty+r;
					} else if(th==2) {
						nutb.text=string.Empty+r;
					} else if(th==3) {
						nutc.text=string.Empty+r;
					} else if(th==4) {
						nutd.text=string.Empty+r;
					}
					th++;
					if (th == i) {
						th++;
					}
				}
			}
		}  else if (ans > 99 && ans <1000) {
			an [1] = 0;
			an [2] = 0;
			an [3] = 0;
			an [4] = 0;
			i = UnityEngine.Random.Range (1, 5);
			an [i]++;
			if (i == 1) {
				nuta.text=string.Empty+ans;
			} else if(i==2) {
				nutb.text=string.Empty+ans;
			} else if(i==3) {
				nutc.text=string.Empty+ans;
			} else if(i==4) {
				nutd.text=string.Empty+ans;
			}
			// For ans = 100, r falls in 80 to 119, and the length of 1009 covers every index up to
			// ans + 19.
			int [] v=new int[1009];
			v [ans]++;
			dem = 3;
			th = 1;
			if (th == i) {
				th++;
			}
			while (dem>0) {
				r = UnityEngine.Random.Range (ans - 20, ans + 20);
				if (v [r] == 0) {
					dem--;
					v [r]++;
					if (th == 1) {
						nuta.text=string.Empty+r;
					} else if(th==2) {
						nutb.text=string.Empty+r;
					} else if(th==3) {
						nutc.text=string.Empty+r;
					} else if(th==4) {
						nutd.text=string.Empty+r;
					}
					th++;
					if (th == i) {
						th++;
					}
				}
			}
		}

		else if (ans >= 1000) {
			an [1] = 0;
			an [2] = 0;
			an [3] = 0;
			an [4] = 0;
			i = UnityEngine.Random.Range (1, 5);
			an [i]++;
			if (i == 1) {
				nuta.text=string.Empty+ans;
			} else if(i==2) {
				nutb.text=string.Empty+ans;
			} else if(i==3) {
				nutc.text=string.Empty+ans;
			} else if(i==4) {
				nutd.text=string.Empty+ans;
			}
			// Values here may exceed any fixed array, so used values go in a list that is scanned
			// linearly. k flags a repeat and is cleared after every draw.
			List<int> a=new List<int>();
			a.Add (ans);
			dem = 3;
			th = 1;
			if (th == i) {
				th++;
			}
			int k = 0;
			while (dem>0) {
				r = UnityEngine.Random.Range (ans - 50, ans + 50);
				for (int a1 = 0; a1 < a.Count; a1++) {
					if (a [a1] == r) {
						k = 2;
						break;
					}
				}
				if (k == 0) {
					dem--;
					a.Add (r);
					if (th == 1) {
						nuta.text=string.Empty+r;
					} else if(th==2) {
						nutb.text=string.Empty+r;
					} else if(th==3) {
						nutc.text=string.Empty+r;
					} else if(th==4) {
						nutd.text=string.Empty+r;
					}
					th++;
					if (th == i) {
						th++;
					}
				}
				k = 0;
			}
		}
	}
	void pheptoan()
	{
		// Every button returns to goc, which clears the right and wrong marks left by the previous
		// answer.
		ca.image.sprite = goc;
		cb.image.sprite = goc;
		cd.image.sprite = goc;
		cc.image.sprite = goc;
		int a, b, ans;
		int d = 1, e = 11;
		// Each factor is 1 to 10, so ans is 1 to 100 and only ever reaches the first three
		// branches of createans.
		a = UnityEngine.Random.Range (d, e);
		b = UnityEngine.Random.Range (d, e);
		ans = a * b;
		createans(ans);
		// dapan shows the full equation with the product, while de shows the question with the
		// product hidden.
		dapan.text = string.Empty+a+" x "+b+" = "+ans;
		de.text = string.Empty+a +" x "+ b + " = ?";
	}
	/// <summary>
	/// Handles a pick of button ca. If it holds the product, the player scores, a new question is
	/// asked, and the timer is set to 7. Otherwise the wrong pick and the right button are marked,
	/// every button is locked, and the game-over panel shows the score.
	/// </summary>
	public void nhana()
	{
		Loop = false;
		if (flag) {
			if (an[1]>0) {
				if (battu.lienket != null) {
					battu.lienket.sou.PlayOneShot (battu.lienket.dung);
				}
				ca.image.sprite = dung;
				diem++;
				hiendiem.text = string.Empty + diem;
				// pheptoan sets every sprite back to goc, so the dung sprite set just above is
				// replaced at once.
				pheptoan ();
				timerVarible = 7f;
				Loop = true;
			} else if (an[1]==0) {
				if (battu.lienket != null) {
					battu.lienket.sou.PlayOneShot (battu.lienket.sai);
				}
				ca.image.sprite = sai;
				// an has exactly one slot set, so this chain marks exactly the button that held
				// the product.
				if (an[1]>0) {
					ca.image.sprite = dung;
				}
				else if (an[2]>0) {
					cb.image.sprite = dung;
				} else if(an[3]>0) {
					cc.image.sprite = dung;
				} else if(an[4]>0) {
					cd.image.sprite = dung;
				}
				// Locking all four buttons ends the run. After this, reset or home reload a scene.
				ca.interactable = false;
				cb.interactable = false;
				cc.interactable = false;
				cd.interactable = false;
				gameover.SetActive (true);
				diemcuaban.text = string.Empty + diem;
				flagads++;
			}
		}
	}
	/// <summary>
	/// Same flow as nhana but for slot 2 and button cb. On a hit, ca's sprite is set, and pheptoan
	/// resets it straight away.
	/// </summary>
	public void nhanb()
	{
		Loop = false;
		if (flag) {
			if (an[2]>0) {
				if (battu.lienket != null) {
					battu.lienket.sou.PlayOneShot (battu.lienket.dung);
				}
				ca.image.sprite = dung;
				diem++;
				hiendiem.text = string.Empty + diem;
				pheptoan ();
				timerVarible = 7f;
				Loop = true;
			} else if (an[2]==0) {
				if (battu.lienket != null) {
					battu.lienket.sou.PlayOneShot (battu.lienket.sai);
				}
				cb.image.sprite = sai;
				if (an[1]>0) {
					ca.image.sprite = dung;
				}
				else if (an[2]>0) {
					cb.image.sprite = dung;
				} else if(an[3]>0) {
					cc.image.sprite = dung;
				} else if(an[4]>0) {
					cd.image.sprite = dung;
				}
				ca.interactable = false;
				cb.interactable = false;
				cc.interactable = false;
				cd.interactable = false;
				gameover.SetActive (true);
				diemcuaban.text = string.Empty + diem;
				flagads++;
			}
		}
	}
	/// <summary>
	/// Same flow as nhana, for slot 3 and button cc.
	/// </summary>
	public void nhanc()
	{
		Loop = false;
		if (flag) {
			if (an[3]>0) {
				if (battu.lienket != null) {
					battu.lienket.sou.PlayOneShot (battu.lienket.dung);
				}
				ca.image.sprite = dung;
				diem++;
				hiendiem.text = string.Empty + diem;
				pheptoan ();
				timerVarible = 7f;
				Loop = true;
			} else if (an[3]==0) {
				if (battu.lienket != null) {
					battu.lienket.sou.PlayOneShot (battu.lienket.sai);
				}
				cc.image.sprite = sai;
				if (an[1]>0) {
					ca.image.sprite = dung;
				}
				else if (an[2]>0) {
					cb.image.sprite = dung;
				} else if(an[3]>0) {
					cc.image.sprite = dung;
				} else if(an[4]>0) {
					cd.image.sprite = dung;
				}
				ca.interactable = false;
				cb.interactable = false;
				cc.interactable = false;
				cd.interactable = false;
				gameover.SetActive (true);
				diemcuaban.text = string.Empty + diem;
				flagads++;
			}
		}
	}
	/// <summary>
	/// Same flow as nhana, for slot 4 and button cd.
	/// </summary>
	public void nhand()
	{
		Loop = false;
		if (flag) {
			if (an[4]>0) {
				if (battu.lienket != null) {
					battu.lienket.sou.PlayOneShot (battu.lienket.dung);
				}
				ca.image.sprite = dung;
				diem++;
				hiendiem.text = string.Empty + diem;
				pheptoan ();
				timerVarible = 7f;
				Loop = true;
			} else if (an[4]==0) {
				if (battu.lienket != null) {
					battu.lienket.sou.PlayOneShot (battu.lienket.sai);
				}
				cd.image.sprite = sai;
				if (an[1]>0) {
					ca.image.sprite = dung;
				}
				else if (an[2]>0) {
					cb.image.sprite = dung;
				} else if(an[3]>0) {
					cc.image.sprite = dung;
				} else if(an[4]>0) {
					cd.image.sprite = dung;
				}
				ca.interactable = false;
				cb.interactable = false;
				cc.interactable = false;
				cd.interactable = false;
				gameover.SetActive (true);
				diemcuaban.text = string.Empty + diem;
				flagads++;
			}
		}
	}
	/// <summary>
	/// Starts a run: unlocks the buttons, sets Loop, asks the first question, sets the timer to 7,
	/// and hides the begin panel.
	/// </summary>
	public void nhanbegin()
	{
		if (battu.lienket != null) {
			battu.lienket.sou.PlayOneShot (battu.lienket.click);
		}
		ca.interactable = true;
		cb.interactable = true;
		cc.interactable = true;
		cd.interactable = true;
		Loop = true;
		pheptoan();
		timerVarible = 7f;
		begin.SetActive (false);
	}
	/// <summary>
	/// Shows the more panel without touching quiz state.
	/// </summary>
	public void nhanMore()
	{
		if (battu.lienket != null) {
			battu.lienket.sou.PlayOneShot (battu.lienket.click);
		}
		more.SetActive (true);
	}
	/// <summary>
	/// Hides the more panel again. The current question and score are kept.
	/// </summary>
	public void nhanresume()
	{
		if (battu.lienket != null) {
			battu.lienket.sou.PlayOneShot (battu.lienket.click);
		}
		more.SetActive (false);
	}
	public void reset()
	{
		if (battu.lienket != null) {
			battu.lienket.sou.PlayOneShot (battu.lienket.click);
		}
		// Reloading by name builds the scene afresh, so diem, an and the panels all start over.
		SceneManager.LoadScene ("choicuuchuongtrain");
	}
	public void home()
	{
		if (battu.lienket != null) {
			battu.lienket.sou.PlayOneShot (battu.lienket.click);
		}
		// Leaves the quiz for the scene named main. The score is not kept.
		SceneManager.LoadScene ("main");
	}
}
