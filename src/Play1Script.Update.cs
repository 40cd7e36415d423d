/*
 * Runs one round of a tile-tapping game. It scrolls twenty button tiles in rows of four, judges
 * taps on Button17 to Button20, plays the note sounds of each completed row and ends the round on
 * a wrong tap, a skipped tile, a row scrolled away with a black tile, or a late follow-up tap in a
 * multi-tile row. The tap handlers set the hit flags Kt5 to Kt8 and call ChuyenMau once the row
 * needs no more hits; ChuyenMau plays that row's notes and advances BienChay. Update keeps a
 * separate counter, BienChayMau, for the rows it recycles to the top and paints. Every failure
 * path stops Speed, records a tile to blink and the time in BDDemBlink, and leads to KetThuc.
 * Update then saves the score once, runs timed overlay and Admob calls, blinks the tile and shows
 * the game-over canvas.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine.SceneManagement;


public partial class Play1Script : MonoBehaviour
{
	/// <summary>
	/// Longest gap, in seconds of Time.time, allowed between the first and the remaining taps of a
	/// multi-tile row before Update ends the round.
	/// </summary>
	float TGGiuaHaiPhim = 0.15f;
	string HIGHSCORE;
	/// <summary>
	/// Seconds after BDDemBlink before the game-over canvas replaces the play canvas.
	/// </summary>
	float tgblink = 1.5f;
  /// <summary>
  /// Subject and text placed in the share intent built by ShareAndroidText.
  /// </summary>
  string subject = "Piano Tiles";
  string body = "https://play.google.com/store/apps/details?id=obvevik.vpoppianotiles";
	/// <summary>
	/// Per-note rotation counter, cycling 0 to 7, that picks which of eight audio slots a note code
	/// plays next.
	/// </summary>
	int[] BienChayAu = new int[61];
	/// <summary>
	/// Number of the first button (1, 5, 9, 13 or 17) of the row that scrolled past Button100 while
	/// still holding a black tile.
	/// </summary>
	public int NhomBi;
  /// <summary>
  /// Tap handler for Button17; the three handlers after it repeat it with their own button and hit
  /// flag. A black tile turns blue and scores one point. Once the count of hit tiles reaches
  /// MotHai[BienChay], the row is complete and ChuyenMau runs; otherwise KTPhim1 and TGPhim1 start
  /// the window that Update checks against TGGiuaHaiPhim.
  /// </summary>
  public void Button17Click()
	{
		gox = GameObject.Find ("Button17");
		imx=gox.GetComponent<Image> ();
		if (BatDau == true && KetThuc == false) 
		{
			// Any other sprite, white or a tile already tapped blue, is a wrong tap: the round
			// ends with this button blinking between red and white.
			if (imx.sprite == BlackS)
			{
				imx.sprite = BlueS;
				Kt5 = true;
				CrScore++;
				// Counts this key plus the other bottom keys already hit in this step. For
				// example, if Kt6 and Kt8 are set when Button17 is hit, tongptu is 3.
				int tongptu = 1;
				if (Kt6 == true)
				{
					tongptu = tongptu + 1;
				}
				if (Kt7 == true)
				{
					tongptu = tongptu + 1;
				}
				if (Kt8 == true)
				{
					tongptu = tongptu + 1;
				}
				if (tongptu == MotHai [BienChay]) 
				{
					ChuyenMau ();
					KTPhim1 = false;
				} 
				else 
				{
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} 
			else 
			{
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button17";
				PlayFail ();
				KTBlink = true;
			}
		}
		// Runs even before BatDau is set. A black tile among Button1 to Button16 lying lower on
		// screen than the tapped button was skipped, so the round ends on it. Button17 to Button20
		// are left out because they form the tapped button's own row. The inner KetThuc check
		// stops at the first one found.
		if (KetThuc == false) 
		{
			for (int x = 1; x < 21; x++) 
			{
				if (x == 17 || x == 18 || x == 19 || x == 20) 
				{
					
				} 
				else 
				{
					gox1 = GameObject.Find ("Button" + x.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) 
					{
						if (gox.transform.position.y > gox1.transform.position.y)
						{
							if (KetThuc == false) 
							{
								Speed = 0;
								KetThuc = true;
								BDDemBlink = Time.time;
								MauBiBlink = BlackS;
								ButtonBiBlink = "Button" + x.ToString ();
								PlayFail ();
								KTBlink = true;
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Same as Button17Click for Button18, setting Kt6 and counting Kt5, Kt7 and Kt8.
	/// </summary>
	public void Button18Click()
	{
		gox = GameObject.Find ("Button18");
		imx=gox.GetComponent<Image> ();
		if (BatDau == true && KetThuc == false) 
		{
			if (imx.sprite == BlackS)
			{
				imx.sprite = BlueS;
				Kt6 = true;
				CrScore++;
				int tongptu = 1;
				if (Kt5 == true)
				{
					tongptu = tongptu + 1;
				}
				if (Kt7 == true)
				{
					tongptu = tongptu + 1;
				}
				if (Kt8 == true)
				{
					tongptu = tongptu + 1;
				}
				if (tongptu == MotHai [BienChay]) 
				{
					ChuyenMau ();
					KTPhim1 = false;
				} 
				else 
				{
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} 
			else 
			{
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button18";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (KetThuc == false) 
		{
			for (int x = 1; x < 21; x++) 
			{
				if (x == 17 || x == 18 || x == 19 || x == 20) 
				{
					
				} 
				else 
				{
					gox1 = GameObject.Find ("Button" + x.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) 
					{
						if (gox.transform.position.y > gox1.transform.position.y)
						{
							if (KetThuc == false) 
							{
								Speed = 0;
								KetThuc = true;
								BDDemBlink = Time.time;
								MauBiBlink = BlackS;
								ButtonBiBlink = "Button" + x.ToString ();
								PlayFail ();
								KTBlink = true;
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Same as Button17Click for Button19, setting Kt7 and counting Kt5, Kt6 and Kt8.
	/// </summary>
	public void Button19Click()
	{
		gox = GameObject.Find ("Button19");
		imx=gox.GetComponent<Image> ();
		if (BatDau == true && KetThuc == false) 
		{
			if (imx.sprite == BlackS)
			{
				imx.sprite = BlueS;
				Kt7 = true;
				CrScore++;
				int tongptu = 1;
				if (Kt5 == true)
				{
					tongptu = tongptu + 1;
				}
				if (Kt6 == true)
				{
					tongptu = tongptu + 1;
				}
				if (Kt8 == true)
				{
					tongptu = tongptu + 1;
				}
				if (tongptu == MotHai [BienChay]) 
				{
					ChuyenMau ();
					KTPhim1 = false;
				} 
				else 
				{
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} 
			else 
			{
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button19";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (KetThuc == false) 
		{
			for (int x = 1; x < 21; x++) 
			{
				if (x == 17 || x == 18 || x == 19 || x == 20) 
				{
					
				} 
				else 
				{
					gox1 = GameObject.Find ("Button" + x.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) 
					{
						if (gox.transform.position.y > gox1.transform.position.y)
						{
							if (KetThuc == false) 
							{
								Speed = 0;
								KetThuc = true;
								BDDemBlink = Time.time;
								MauBiBlink = BlackS;
								ButtonBiBlink = "Button" + x.ToString ();
								PlayFail ();
								KTBlink = true;
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Same as Button17Click for Button20, setting Kt8 and counting Kt5, Kt6 and Kt7.
	/// </summary>
	public void Button20Click()
	{
		gox = GameObject.Find ("Button20");
		imx=gox.GetComponent<Image> ();
		if (BatDau == true && KetThuc == false) 
		{
			if (imx.sprite == BlackS)
			{
				imx.sprite = BlueS;
				Kt8 = true;
				CrScore++;
				int tongptu = 1;
				if (Kt5 == true)
				{
					tongptu = tongptu + 1;
				}
				if (Kt6 == true)
				{
					tongptu = tongptu + 1;
				}
				if (Kt7 == true)
				{
					tongptu = tongptu + 1;
				}
				if (tongptu == MotHai [BienChay]) 
				{
					ChuyenMau ();
					KTPhim1 = false;
				} 
				else 
				{
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} 
			else 
			{
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button20";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (KetThuc == false) 
		{
			for (int x = 1; x < 21; x++) 
			{
				if (x == 17 || x == 18 || x == 19 || x == 20) 
				{
					
				} 
				else 
				{
					gox1 = GameObject.Find ("Button" + x.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) 
					{
						if (gox.transform.position.y > gox1.transform.position.y)
						{
							if (KetThuc == false) 
							{
								Speed = 0;
								KetThuc = true;
								BDDemBlink = Time.time;
								MauBiBlink = BlackS;
								ButtonBiBlink = "Button" + x.ToString ();
								PlayFail ();
								KTBlink = true;
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Plays the notes of the current song row and moves on to the next row. BaiDuocChon[BienChay]
	/// holds two-digit note codes back to back, read in pairs. For example, "0512" gives codes 5
	/// and 12; an odd trailing character is dropped by the integer division.
	/// </summary>
	void ChuyenMau()
	{
		for (int x = 0; x < (BaiDuocChon[BienChay].Length / 2); x++) 
		{
			// Int32.Parse throws if a pair is not digits. Codes of 80 or more play nothing.
			int Vt = Int32.Parse (BaiDuocChon [BienChay].Substring (x * 2, 2));
			if (Vt <80) 
			{
				// Each code owns eight audio slots starting at Vt*8+4, shifted by chedosound. For
				// Vt=3, BienChayAu[3]=5 and chedosound=0 this plays Au[33]. The counter then moves
				// to 6 and wraps to 0 after 7, so repeated notes rotate through the slots.
				Au[Vt * 8 + 4 + BienChayAu [Vt] + chedosound].Play ();
				BienChayAu [Vt]++;
				if (BienChayAu [Vt] == 8) 
				{
					BienChayAu [Vt] = 0;
				}
			}
		}
		// The hit flags must be cleared before the next step, or the next tongptu count would include
		// the keys from this step.
		Kt5 = false;
		Kt6 = false;
		Kt7 = false;
		Kt8 = false;
		// After the last row, DoDaiBai-1, BienChay wraps to 0, so the song repeats.
		if (BienChay < DoDaiBai-1) 
		{
			BienChay++;
		}
		else 
		{
			BienChay = 0;
		}
	}
	/// <summary>
	/// Shows the final score in ScoreGO. It plays three Au entries at once, at offsets 80, 160 and
	/// 240 plus the rotation counters of codes 10, 20 and 30 and chedosound. It does not set
	/// KetThuc; its callers do.
	/// </summary>
	void PlayFail()
	{
		Text BestScore = ScoreGO.GetComponent<Text> ();
		BestScore.text = CrScore.ToString ();
		Au [80 + BienChayAu [10] + chedosound].Play ();
		Au [160 + BienChayAu [20] + chedosound].Play ();
		Au [240 + BienChayAu [30] + chedosound].Play ();
	}
	/// <summary>
	/// Alternates the named button between RedS and Colo every tenth of a second of Time.time. At
	/// 1.31 s, (int)13.1 is 13, which is odd, so the button is red; at 1.25 s it is 12, so it shows
	/// Colo. Update calls this each frame while KTBlink is set.
	/// </summary>
	void BlinkB(string BtBl, Sprite Colo)
	{
		bti = GameObject.Find (BtBl);
		imi = bti.GetComponent<Image> ();
		if (((int)(Time.time*10) % 2) == 1) 
		{
			imi.sprite = RedS;
		} 
		else 
		{
			imi.sprite = Colo;
		}
	}
	/// <summary>
	/// Per-frame driver, in this order: end-of-round bookkeeping, pause toggle, timed overlays
	/// after a loss, blink and game-over canvas, the row-completion timeout, tile scrolling and row
	/// recycling, the missed-row reset, and the new-best text flash.
	/// </summary>
	void Update()
	{
		if (KetThuc == true) 
		{
			// KTSetKetThuc makes the save run once per round. CrScore is added to the Diamonds
			// total, then compared with the best score stored under the HIGHSCORE key. GetInt
			// returns 0 for a key with no saved value, so any score above 0 beats it.
			if (KTSetKetThuc == false) 
			{
				KTSetKetThuc = true;
				CanGuide.enabled = false;
				PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds")+CrScore);
				TextDM.text = PlayerPrefs.GetInt("Diamonds").ToString();
				if (CrScore > PlayerPrefs.GetInt (HIGHSCORE)) 
				{
					imi = ImageGO.GetComponent<Image> ();
					imi.sprite = GreenS;
					PlayerPrefs.SetInt (HIGHSCORE, CrScore);
					textnewbest = EasyGO.GetComponent<Text> ();
					textnewbest.text = "NEW BEST SCORE";
					KTHighScore = true;
					Text BestScore = ScoreGO.GetComponent<Text> ();
					BestScore.text = CrScore.ToString ();
					HSS.Play ();
				} 
				else 
				{
					imi = ImageGO.GetComponent<Image> ();
					imi.sprite = RedS;
					Text textnewbest = EasyGO.GetComponent<Text> ();
					textnewbest.text = "BEST SCORE: " + PlayerPrefs.GetInt (HIGHSCORE).ToString ();
					Text BestScore = ScoreGO.GetComponent<Text> ();
					BestScore.text = CrScore.ToString ();
					FailS.Play ();
				}
			}
		}

		// Escape toggles the quit canvas and pauses by setting Time.timeScale to 0. Time.time and
		// Time.deltaTime are scaled, so the scroll and every timer here freeze until the canvas is
		// toggled back or ResumeClick runs.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			ClickS.Play();
			if (CanQuit.enabled == false)
			{
				CanQuit.enabled = true;
				Time.timeScale = 0;
			}
			else
			{
				CanQuit.enabled = false;
				Time.timeScale = 1;
			}
		}
		// These steps run only while the DaNoAds preference is 0, and all times count from
		// BDDemBlink. CanWait shows only if a frame lands between 0.9 s and 1.1 s, and it hides
		// after 1.4 s. After 1.3 s the banner is hidden and the interstitial shown, once, guarded
		// by kthienqc.
		if (KetThuc == true && PlayerPrefs.GetInt("DaNoAds") == 0) 
		{
			if (Time.time - BDDemBlink > 0.9f && Time.time - BDDemBlink < 1.1f && kthiencanwait == false) 
			{
				CanWait.enabled = true;
				kthiencanwait = true;
			}
			if (Time.time - BDDemBlink > 1.4f && kthiencanwait == true) 
			{
				CanWait.enabled = false;
				kthiencanwait = false;
			}
			if (Time.time - BDDemBlink > 1.3f && kthienqc == false) 
			{
				AdmobMIRETRA._hideBanner ();
				AdmobMIRETRA_Interstitial._showInterstitialImmediately ();
				kthienqc = true;
			}
		}
		// Both this branch and the next show the game-over canvas tgblink seconds after
		// BDDemBlink; the next covers an end with no blinking tile.
		if (KTBlink == true) 
		{
			BlinkB (ButtonBiBlink, MauBiBlink);
			if (Time.time - BDDemBlink > tgblink) 
			{
				CanGO.enabled = true;
				CanPlay.enabled = false;
			}
		}
		if (KetThuc == true && KTBlink == false) 
		{
			if (Time.time - BDDemBlink > tgblink) 
			{
				CanGO.enabled = true;
				CanPlay.enabled = false;
			}
		}
		if (KTPhim1 == true && KetThuc == false) 
		{
			// Time is up for the rest of a chord in a round still running. The lowest black tile
			// among all 20 buttons is picked to blink. If none is black, xx stays 1.
			if (Time.time - TGPhim1 > TGGiuaHaiPhim) 
			{
				Speed = 0;
				float vv = 99999f;
				int xx = 1;
				// Unlike the tap handlers' scan, this one includes Button17 to Button20.
				for (int x = 1; x < 21; x++) 
				{
					gox = GameObject.Find ("Button" + x.ToString ());
					imx=gox.GetComponent<Image> ();
					if (imx.sprite == BlackS) 
					{
						if (gox.transform.position.y < vv) 
						{
							vv = gox.transform.position.y;
							xx = x;
						}
					}
				}
				KTPhim1 = false;
				ButtonBiBlink = "Button" + xx.ToString ();
				MauBiBlink = BlackS;
				BDDemBlink = Time.time;
				KTBlink = true;
				PlayFail ();
				KetThuc = true;
			}
		}
		// The tiles scroll down while the round runs. A row (Button1-4, 5-8, 9-12, 13-16, 17-20) that
		// falls below Button100 still holding a black tile missed it; any other such row moves up by
		// kcc and is painted for the next song row, its black tile in column RanDArray[PosRD].
		if (BatDau == true && KetThuc == false && KTChuyenNguoc == false) 
		{
			for (int x = 1; x < 21; x++) 
			{
				gox = GameObject.Find ("Button" + x.ToString ());
				Vector3 Vt = gox.transform.position;
				// Speed is in world units per second. Multiplying by Time.deltaTime keeps the
				// scroll rate independent of frame rate, and a failure that sets Speed to 0 stops
				// it.
				Vt.y -= Speed * Time.deltaTime;
				gox.transform.position = Vt;
			}
			gox1 = GameObject.Find ("Button100");
			// x takes 1, 5, 9, 13 and 17, the first button of each row, and a row's position is
			// judged by that button alone. The KTChuyenNguoc condition stops the scan once a
			// missed row is found.
			for (int x = 1; x < 21 && KTChuyenNguoc == false; x = x + 4) 
			{
				gox = GameObject.Find ("Button" + x.ToString ());
				if (gox.transform.position.y < gox1.transform.position.y) 
				{
					for (int y = x; y < x + 4; y++) 
					{
						imx = GameObject.Find ("Button" + y.ToString ()).GetComponent<Image> ();
						// Only the first black tile of a missed row is recorded. KetThuc is set
						// later in the same frame, by the reset block below.
						if (imx.sprite == BlackS && KTChuyenNguoc == false) 
						{
							NhomBi = x;
							ButtonBiBlink = "Button" + y.ToString ();
							MauBiBlink = BlackS;
							Speed = 0;
							PlayFail ();
							KTChuyenNguoc = true;
						}
					}
					if (KTChuyenNguoc == false) 
					{
						// BienChayMau is the song row being painted, separate from BienChay, the
						// row being played by taps; both wrap after DoDaiBai-1.
						if (BienChayMau < DoDaiBai - 1) 
						{
							BienChayMau++;
						}
						else 
						{
							BienChayMau = 0;
						}
						for (int y = x; y < x + 4; y++) 
						{
							gox = GameObject.Find ("Button" + y.ToString ());
							Vector3 Vt = gox.transform.position;
							Vt.y += kcc;
							gox.transform.position = Vt;
							gox.GetComponent<Image> ().sprite = WhiteS;
						}
						// PosRD runs from 0 to 100 and then wraps, so RanDArray is read at 101
						// positions. cot is a 1-based column, so for row x=9 and cot=2 the black
						// tile is Button10.
						if (PosRD < 100) 
						{
							PosRD++;
						}
						else 
						{
							PosRD = 0;
						}
						int cot = RanDArray [PosRD];
						GameObject.Find ("Button" + (x + cot - 1).ToString ()).GetComponent<Image> ().sprite = BlackS;
						// A two-tile row gets its second tile two columns away, never next to the first.
						if (MotHai [BienChayMau] == 2) 
						{
							// Maps cot 1 to 3, 2 to 4, 3 to 1 and 4 to 2; for row 9 with cot 2 the
							// second tile is Button12.
							int cot2 = cot > 2 ? cot - 2 : cot + 2;
							GameObject.Find ("Button" + (x + cot2 - 1).ToString ()).GetComponent<Image> ().sprite = BlackS;
						}
					}
				}
			}
		}
		// Runs in the same frame the scroll loop flags a missed row. Every button moves up by kc,
		// then the missed row is put back at Vt3Day1's height and whitened. Clearing KTChuyenNguoc
		// makes this run once, and KetThuc, BDDemBlink and KTBlink start the same end sequence as
		// the other failures.
		if (KTChuyenNguoc == true) 
		{
			for (int x = 1; x < 21; x++) 
			{
				gox = GameObject.Find ("Button" + x.ToString ());
				Vector3 Vt = gox.transform.position;
				Vt.y += kc;
				gox.transform.position = Vt;
			}
			for (int x = NhomBi; x < NhomBi+4; x++) 
			{
				gox = GameObject.Find ("Button" + x.ToString ());
				Vt3Tam = gox.transform.position;
				Vt3Tam.y = Vt3Day1.y;
				gox.transform.position = Vt3Tam;
				imx = gox.GetComponent<Image> ();
				imx.sprite = WhiteS;
			}
			KTChuyenNguoc = false;
			KetThuc = true;
			BDDemBlink = Time.time;
			KTBlink = true;
		}
		if (KTHighScore == true) 
		{
			// Alpha follows Mathf.Sin(Time.time*40), which repeats about every 0.157 s (2π/40);
			// the negative half of each cycle is passed in unchanged.
			textnewbest.color = new Color(textnewbest.color.r, textnewbest.color.g, textnewbest.color.b, Mathf.Sin(Time.time*40f));
		}
	}
	/// <summary>
	/// Maps a note character to its two-digit code as a string, "00" to "60", in the same character
	/// order PlayPiano uses; any other character gives "99". These codes match the pairs ChuyenMau
	/// parses, and 99 is above its limit of 80, so it plays nothing.
	/// </summary>
	public string CharToNum(char c)
	{
		string quat=String.Empty;
		if(c=='1')
		{
			quat="00";
		}
		else if(c=='!')
		{
			quat="01";
		}
		else if(c=='2')
		{
			quat="02";
		}
		else if(c=='@')
		{
			quat="03";
		}
		else if(c=='3')
		{
			quat="04";
		}
		else if(c=='4')
		{
			quat="05";
		}
		else if(c=='$')
		{
			quat="06";
		}
		else if(c=='5')
		{
			quat="07";
		}
		else if(c=='%')
		{
			quat="08";
		}
		else if(c=='6')
		{
			quat="09";
		}
		else if(c=='^')
		{
			quat="10";
		}
		else if(c=='7')
		{
			quat="11";
		}
		else if(c=='8')
		{
			quat="12";
		}
		else if(c=='*')
		{
			quat="13";
		}
		else if(c=='9')
		{
			quat="14";
		}
		else if(c=='(')
		{
			quat="15";
		}
		else if(c=='0')
		{
			quat="16";
		}
		else if(c=='q')
		{
			quat="17";
		}
		else if(c=='Q')
		{
			quat="18";
		}
		else if(c=='w')
		{
			quat="19";
		}
		else if(c=='W')
		{
			quat="20";
		}
		else if(c=='e')
		{
			quat="21";
		}
		else if(c=='E')
		{
			quat="22";
		}
		else if(c=='r')
		{
			quat="23";
		}
		else if(c=='t')
		{
			quat="24";
		}
		else if(c=='T')
		{
			quat="25";
		}
		else if(c=='y')
		{
			quat="26";
		}
		else if(c=='Y')
		{
			quat="27";
		}
		else if(c=='u')
		{
			quat="28";
		}
		else if(c=='i')
		{
			quat="29";
		}
		else if(c=='I')
		{
			quat="30";
		}
		else if(c=='o')
		{
			quat="31";
		}
		else if(c=='O')
		{
			quat="32";
		}
		else if(c=='p')
		{
			quat="33";
		}
		else if(c=='P')
		{
			quat="34";
		}
		else if(c=='a')
		{
			quat="35";
		}
		else if(c=='s')
		{
			quat="36";
		}
		else if(c=='S')
		{
			quat="37";
		}
		else if(c=='d')
		{
			quat="38";
		}
		else if(c=='D')
		{
			quat="39";
		}
		else if(c=='f')
		{
			quat="40";
		}
		else if(c=='g')
		{
			quat="41";
		}
		else if(c=='G')
		{
			quat="42";
		}
		else if(c=='h')
		{
			quat="43";
		}
		else if(c=='H')
		{
			quat="44";
		}
		else if(c=='j')
		{
			quat="45";
		}
		else if(c=='J')
		{
			quat="46";
		}
		else if(c=='k')
		{
			quat="47";
		}
		else if(c=='l')
		{
			quat="48";
		}
		else if(c=='L')
		{
			quat="49";
		}
		else if(c=='z')
		{
			quat="50";
		}
		else if(c=='Z')
		{
			quat="51";
		}
		else if(c=='x')
		{
			quat="52";
		}
		else if(c=='c')
		{
			quat="53";
		}
		else if(c=='C')
		{
			quat="54";
		}
		else if(c=='v')
		{
			quat="55";
		}
		else if(c=='V')
		{
			quat="56";
		}
		else if(c=='b')
		{
			quat="57";
		}
		else if(c=='B')
		{
			quat="58";
		}
		else if(c=='n')
		{
			quat="59";
		}
		else if(c=='m')
		{
			quat="60";
		}
		else 
		{
			quat="99";
		}
		return quat;
	}
	/// <summary>
	/// Plays sound s[i] through AndroidNativeAudio for the character whose CharToNum code is i ('r'
	/// gives 23, for example) and keeps the returned value in p[i]. Characters outside the table
	/// play nothing.
	/// </summary>
	void PlayPiano(char C)
	{
		switch (C) 
		{
		case '1':
			p[0] = AndroidNativeAudio.play (s[0], 1f, -1f, 1, 0, 1f);
			break;
		case '!':
			p[1] = AndroidNativeAudio.play (s[1], 1f, -1f, 1, 0, 1f);
			break;
		case '2':
			p[2] = AndroidNativeAudio.play (s[2], 1f, -1f, 1, 0, 1f);
			break;
		case '@':
			p[3] = AndroidNativeAudio.play (s[3], 1f, -1f, 1, 0, 1f);
			break;
		case '3':
			p[4] = AndroidNativeAudio.play (s[4], 1f, -1f, 1, 0, 1f);
			break;
		case '4':
			p[5] = AndroidNativeAudio.play (s[5], 1f, -1f, 1, 0, 1f);
			break;
		case '$':
			p[6] = AndroidNativeAudio.play (s[6], 1f, -1f, 1, 0, 1f);
			break;
		case '5':
			p[7] = AndroidNativeAudio.play (s[7], 1f, -1f, 1, 0, 1f);
			break;
		case '%':
			p[8] = AndroidNativeAudio.play (s[8], 1f, -1f, 1, 0, 1f);
			break;
		case '6':
			p[9] = AndroidNativeAudio.play (s[9], 1f, -1f, 1, 0, 1f);
			break;
		case '^':
			p[10] = AndroidNativeAudio.play (s[10], 1f, -1f, 1, 0, 1f);
			break;
		case '7':
			p[11] = AndroidNativeAudio.play (s[11], 1f, -1f, 1, 0, 1f);
			break;
		case '8':
			p[12] = AndroidNativeAudio.play (s[12], 1f, -1f, 1, 0, 1f);
			break;
		case '*':
			p[13] = AndroidNativeAudio.play (s[13], 1f, -1f, 1, 0, 1f);
			break;
		case '9':
			p[14] = AndroidNativeAudio.play (s[14], 1f, -1f, 1, 0, 1f);
			break;
		case '(':
			p[15] = AndroidNativeAudio.play (s[15], 1f, -1f, 1, 0, 1f);
			break;
		case '0':
			p[16] = AndroidNativeAudio.play (s[16], 1f, -1f, 1, 0, 1f);
			break;
		case 'q':
			p[17] = AndroidNativeAudio.play (s[17], 1f, -1f, 1, 0, 1f);
			break;
		case 'Q':
			p[18] = AndroidNativeAudio.play (s[18], 1f, -1f, 1, 0, 1f);
			break;
		case 'w':
			p[19] = AndroidNativeAudio.play (s[19], 1f, -1f, 1, 0, 1f);
			break;
		case 'W':
			p[20] = AndroidNativeAudio.play (s[20], 1f, -1f, 1, 0, 1f);
			break;
		case 'e':
			p[21] = AndroidNativeAudio.play (s[21], 1f, -1f, 1, 0, 1f);
			break;
		case 'E':
			p[22] = AndroidNativeAudio.play (s[22], 1f, -1f, 1, 0, 1f);
			break;
		case 'r':
			p[23] = AndroidNativeAudio.play (s[23], 1f, -1f, 1, 0, 1f);
			break;
		case 't':
			p[24] = AndroidNativeAudio.play (s[24], 1f, -1f, 1, 0, 1f);
			break;
		case 'T':
			p[25] = AndroidNativeAudio.play (s[25], 1f, -1f, 1, 0, 1f);
			break;
		case 'y':
			p[26] = AndroidNativeAudio.play (s[26], 1f, -1f, 1, 0, 1f);
			break;
		case 'Y':
			p[27] = AndroidNativeAudio.play (s[27], 1f, -1f, 1, 0, 1f);
			break;
		case 'u':
			p[28] = AndroidNativeAudio.play (s[28], 1f, -1f, 1, 0, 1f);
			break;
		case 'i':
			p[29] = AndroidNativeAudio.play (s[29], 1f, -1f, 1, 0, 1f);
			break;
		case 'I':
			p[30] = AndroidNativeAudio.play (s[30], 1f, -1f, 1, 0, 1f);
			break;
		case 'o':
			p[31] = AndroidNativeAudio.play (s[31], 1f, -1f, 1, 0, 1f);
			break;
		case 'O':
			p[32] = AndroidNativeAudio.play (s[32], 1f, -1f, 1, 0, 1f);
			break;
		case 'p':
			p[33] = AndroidNativeAudio.play (s[33], 1f, -1f, 1, 0, 1f);
			break;
		case 'P':
			p[34] = AndroidNativeAudio.play (s[34], 1f, -1f, 1, 0, 1f);
			break;
		case 'a':
			p[35] = AndroidNativeAudio.play (s[35], 1f, -1f, 1, 0, 1f);
			break;
		case 's':
			p[36] = AndroidNativeAudio.play (s[36], 1f, -1f, 1, 0, 1f);
			break;
		case 'S':
			p[37] = AndroidNativeAudio.play (s[37], 1f, -1f, 1, 0, 1f);
			break;
		case 'd':
			p[38] = AndroidNativeAudio.play (s[38], 1f, -1f, 1, 0, 1f);
			break;
		case 'D':
			p[39] = AndroidNativeAudio.play (s[39], 1f, -1f, 1, 0, 1f);
			break;
		case 'f':
			p[40] = AndroidNativeAudio.play (s[40], 1f, -1f, 1, 0, 1f);
			break;
		case 'g':
			p[41] = AndroidNativeAudio.play (s[41], 1f, -1f, 1, 0, 1f);
			break;
		case 'G':
			p[42] = AndroidNativeAudio.play (s[42], 1f, -1f, 1, 0, 1f);
			break;
		case 'h':
			p[43] = AndroidNativeAudio.play (s[43], 1f, -1f, 1, 0, 1f);
			break;
		case 'H':
			p[44] = AndroidNativeAudio.play (s[44], 1f, -1f, 1, 0, 1f);
			break;
		case 'j':
			p[45] = AndroidNativeAudio.play (s[45], 1f, -1f, 1, 0, 1f);
			break;
		case 'J':
			p[46] = AndroidNativeAudio.play (s[46], 1f, -1f, 1, 0, 1f);
			break;
		case 'k':
			p[47] = AndroidNativeAudio.play (s[47], 1f, -1f, 1, 0, 1f);
			break;
		case 'l':
			p[48] = AndroidNativeAudio.play (s[48], 1f, -1f, 1, 0, 1f);
			break;
		case 'L':
			p[49] = AndroidNativeAudio.play (s[49], 1f, -1f, 1, 0, 1f);
			break;
		case 'z':
			p[50] = AndroidNativeAudio.play (s[50], 1f, -1f, 1, 0, 1f);
			break;
		case 'Z':
			p[51] = AndroidNativeAudio.play (s[51], 1f, -1f, 1, 0, 1f);
			break;
		case 'x':
			p[52] = AndroidNativeAudio.play (s[52], 1f, -1f, 1, 0, 1f);
			break;
		case 'c':
			p[53] = AndroidNativeAudio.play (s[53], 1f, -1f, 1, 0, 1f);
			break;
		case 'C':
			p[54] = AndroidNativeAudio.play (s[54], 1f, -1f, 1, 0, 1f);
			break;
		case 'v':
			p[55] = AndroidNativeAudio.play (s[55], 1f, -1f, 1, 0, 1f);
			break;
		case 'V':
			p[56] = AndroidNativeAudio.play (s[56], 1f, -1f, 1, 0, 1f);
			break;
		case 'b':
			p[57] = AndroidNativeAudio.play (s[57], 1f, -1f, 1, 0, 1f);
			break;
		case 'B':
			p[58] = AndroidNativeAudio.play (s[58], 1f, -1f, 1, 0, 1f);
			break;
		case 'n':
			p[59] = AndroidNativeAudio.play (s[59], 1f, -1f, 1, 0, 1f);
			break;
		case 'm':
			p[60] = AndroidNativeAudio.play (s[60], 1f, -1f, 1, 0, 1f);
			break;
		}
	}
	/// <summary>
	/// Undoes the pause set by Escape: restores Time.timeScale and hides the quit canvas.
	/// </summary>
	public void ResumeClick()
	{
		ClickS.Play();
		Time.timeScale = 1;
		CanQuit.enabled = false;
	}
	public void MoreGameClick()
	{
		ClickS.Play();
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio"); 
	}
	/// <summary>
	/// Time.timeScale is global and survives a scene load, so this handler and RePlayClick reset it
	/// to 1 before loading.
	/// </summary>
	public void HomeClick()
	{
		ClickS.Play();
		Time.timeScale = 1;
		SceneManager.LoadScene("Menu");
	}
	public void RePlayClick()
	{
		ClickS.Play();
		Time.timeScale = 1;
		SceneManager.LoadScene("Play1");
	}
	public void QuitClick()
	{
		Application.Quit ();
	}
	/// <summary>
	/// Coroutine to be run with StartCoroutine. After the frame ends, it builds an Android
	/// ACTION_SEND plain-text intent carrying subject and body, wraps it in a chooser titled "Share
	/// Via" and starts it from Unity's current activity.
	/// </summary>
	IEnumerator ShareAndroidText()
  {
    yield return new WaitForEndOfFrame();
    AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
    AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
    intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
    intentObject.Call<AndroidJavaObject>("setType", "text/plain");
    intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
    intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);
    AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
    AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
    AndroidJavaObject jChooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", intentObject, "Share Via");
    currentActivity.Call("startActivity", jChooser);
	}

}
