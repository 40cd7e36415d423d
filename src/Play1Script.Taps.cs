/*
 * Sets up one run of a falling-tile game in Awake and handles taps on sixteen tile buttons,
 * Button1 to Button16. Awake reads stored preferences, builds a random sequence of values 1 to 4,
 * measures vertical gaps between buttons, finds the shortest song array, may start a social
 * sign-in and counts plays. Init turns a song's string array into MotHai, the number of taps each
 * row needs. Every tap handler shares the column flags Kt5 to Kt8, the row index BienChay and the
 * KetThuc/BatDau state. A correct black tile turns blue and may complete the row through
 * ChuyenMau, while a wrong tap or a skipped lower black tile ends the game through PlayFail and
 * the blink fields.
 */
using UnityEngine;
using static Songs;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms; //dung leaderboard
using System;



public partial class Play1Script : MonoBehaviour {
	
	// Use this for initialization
	void Awake () 
	{
		
		// This only asks for 85 frames per second; the platform can still cap or override the
		// rate.
		Application.targetFrameRate = 85;
		
		string FileS = "s";		
		// PlayerPrefs.GetInt returns 0 for a key that was never stored, so a fresh install takes
		// the branch that sets chedosound to 488.
		if(PlayerPrefs.GetInt("Piano") == 0)
		{
			FileS = "g";
			chedosound = 488;
		}
		else
		{
			chedosound =0;			
		}
		
		// EasyM is true only when the stored value is exactly 1; a missing key or any other value
		// leaves it false.
		if(PlayerPrefs.GetInt("EasyMode") == 1)
		{
			EasyM = true;
		}
		else
		{
			EasyM = false;			
		}
		
		
		// 101 slots, indexes 0 to 100; the first four are fixed and the rest are random.
		RanDArray = new int[101];
		RanDArray[0] =2;RanDArray[1] =3;RanDArray[2] =2;RanDArray[3] =4;
		PosRD = 3; //Vi o cau 0 la 2 nen phai lon hon
		// Random.Range with int arguments excludes the upper bound, so each draw is 1 to 4. The
		// do-while redraws until the value differs from the one before it, so no two neighbours
		// are equal. For example, if entry 3 is 4, entry 4 is redrawn while it comes up 4 and ends
		// as 1, 2 or 3.
		for(int ii =4;ii<101;ii++)
		{
			do
			{
				RanDArray[ii]=UnityEngine.Random.Range(1,5);
			}
			while(RanDArray[ii] == RanDArray[ii-1]);
			
		}
		
		// These two fixes keep the last entry from being 2 without making it equal to entry 99. If
		// entry 100 was 2, it becomes 1, or it becomes 3 when entry 99 is 1. If entry 99 is 1 and
		// entry 100 is anything else, it is set to 3, which still differs from 1.
		if(RanDArray[100]==2){RanDArray[100] =1;}
		if(RanDArray[99]==1){RanDArray[100] =3;}
		
		// GameObject.Find returns null for an inactive or missing object, so Button100, Button20,
		// Button1 and Button5 must be active in the scene or the position reads below throw.
		gox1 = GameObject.Find("Button100"); //Lu kc
		gox = GameObject.Find("Button20"); //Lu kc
		
		
		// kcc is Button20's height above Button100 and is negative if Button20 sits lower.
		kcc = gox.transform.position.y-gox1.transform.position.y;
		
		// gox1 is reused. Vt3Day1 keeps Button1's position, and kc becomes Button5's height above
		// Button1.
		gox1 = GameObject.Find("Button1"); //Lu kc
		Vt3Day1  = gox1.transform.position;
		
		gox = GameObject.Find("Button5"); //Lu kc
		kc = gox.transform.position.y-gox1.transform.position.y;
		
		
		
		// Each check can only lower DoDaiMin, never raise it, so from int.MaxValue it ends as the
		// shortest of the seven lengths.
		if(DoDaiMin>Bai1.Length){DoDaiMin = Bai1.Length;}
		if(DoDaiMin>Bai2.Length){DoDaiMin = Bai2.Length;}
		if(DoDaiMin>Bai3.Length){DoDaiMin = Bai3.Length;}
		if(DoDaiMin>Bai4.Length){DoDaiMin = Bai4.Length;}
		if(DoDaiMin>Bai5.Length){DoDaiMin = Bai5.Length;}
		if(DoDaiMin>Bai6.Length){DoDaiMin = Bai6.Length;}
		if(DoDaiMin>Bai7.Length){DoDaiMin = Bai7.Length;}
		

		// Sign-in is tried only when PlayGame is 1 and DaLogin is 0. The callback runs later and
		// does not block Awake. It sets DaLogin only on success, so a failed sign-in is tried
		// again on the next Awake.
		if(PlayerPrefs.GetInt("PlayGame") == 1 && PlayerPrefs.GetInt("DaLogin") == 0) //khi xoa data ,DaLogin = 0
		{
			Social.localUser.Authenticate((bool success) => 
			                              {
				// handle success or failure
				if (success)
				{

					PlayerPrefs.SetInt("DaLogin",1);
					
				}
			});
			
		}
		
		// The first run reads the missing key as 0 and stores 1; each later Awake adds one.
		PlayerPrefs.SetInt("SoLanPlayNew"  , PlayerPrefs.GetInt("SoLanPlayNew")+1);
		
		
		
		
	}
	
	
	/// <summary>
	/// Field initializers run when the component is created, before Awake, so the minimum scan in
	/// Awake always starts from int.MaxValue.
	/// </summary>
	int DoDaiMin = int.MaxValue;
	public int PosRD;
	
	/// <summary>
	/// Sets DoDaiBai to the song length and fills MotHai with one entry per string, each 1 or 2.
	/// Tap handlers index MotHai with BienChay, so Init must run before the first scored tap.
	/// </summary>
	void Init(string[] bdc)
	{
		 DoDaiBai = bdc.Length;
		MotHai = new int[DoDaiBai];
		
		// This reads the preference again instead of using EasyM. A missing key counts as 0, the
		// normal mode.
		if(PlayerPrefs.GetInt("EasyMode") == 0)
		{
			for(int i = 0;i < DoDaiBai ;i++)
			{
				// The only thing checked is the length of each string. For example, "" and "a"
				// give 1, while "ab" or anything longer gives 2.
				if(bdc[i].Length< 2){MotHai[i] = 1;}
				else{MotHai[i]= 2;}
			}
			// The first four rows always need a single tap. This also needs at least four strings,
			// or the index throws.
			MotHai[0] = 1;MotHai[1] = 1;MotHai[2] = 1;MotHai[3] = 1;
		}
		else
		{
			
			// In easy mode every row needs exactly one tap, whatever the strings hold.
			for(int i = 0;i < DoDaiBai ;i++)
			{
				MotHai[i]= 1;
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Handles the first button of the Button5 to Button8 group, which sets column flag Kt5. Each
	/// handler in this file follows the same two stages: score or reject the tapped tile, then, if
	/// the game is still running, look for a black tile left behind lower on screen.
	/// </summary>
	public void Button5Click()
	{
		// gox still points to this button during the scan below, whose height test compares
		// against it.
		gox = GameObject.Find("Button5"); //G?n Button.
		imx = gox.GetComponent<Image>();
		
		// Taps do nothing here before BatDau is set or after KetThuc. The scan further down is
		// guarded only by KetThuc, so it runs even before the game has started.
		if(BatDau == true && KetThuc != true)
		{
			
			
			// Only a black tile is accepted. A tile already turned blue fails this test, so
			// tapping the same tile twice ends the game through the else branch.
			if(imx.sprite == BlackS)
			{
				
				imx.sprite= BlueS;
				
				
				Kt5 = true;
				
				// CrScore rises once per correct tile, so a row that needs two taps adds 2.
				CrScore = CrScore+1;

				
				// tongptu counts this tile plus every other column flag already set. The row
				// completes when tongptu reaches MotHai for row BienChay, so a two-tap row needs two
				// different columns.
				int tongptu = 1;
				if(Kt6){tongptu = tongptu +1;}
				if(Kt7){tongptu = tongptu +1;}
				if(Kt8){tongptu = tongptu +1;}
					
				// Worked case: MotHai[BienChay] is 2 and no other flag is set. The first tap gives
				// tongptu 1, so the else branch starts the wait. A later tap on Button6 with Kt5
				// already set gives 2 and calls ChuyenMau.
				if(tongptu == MotHai[BienChay])
				{
					ChuyenMau();	
					KTPhim1 = false;
				}
				else
				{
					// KTPhim1 marks a row that is only partly tapped, and TGPhim1 records the time
					// of that first tap for code elsewhere to check.
					KTPhim1 = true;
					TGPhim1 = Time.time;
					
				}
				
				
			}
			else
			{
				// Tapping a non-black tile stops the game. KetThuc blocks both later taps and the
				// scan below. The blink is set up on this same button with WhiteS as its colour.
				Speed = 0f;
				KetThuc = true;

				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button5";
				// PlayFail is called after the blink target and start time are set and before
				// KTBlink switches the blink on.
				PlayFail();
				KTBlink = true;
				
				
			} 
		}
		
		
		
			
		
		
		// Looks at Button1 to Button20 but skips the tapped button's own group of four.
		if(KetThuc != true)
		{
			for(int i = 1;i < 21 ;i++)
			{
				
				
				// Leaving out Button5 to Button8 means the second black tile of a two-tap row in
				// this group is not counted as missed.
				if(i != 5 && i != 6 && i != 7 && i != 8)
				{
					gox1 = GameObject.Find("Button"+i.ToString());//Ktra mau o`day khac k`?
					imx1 = gox1.GetComponent<Image>();
					
					if(imx1.sprite == BlackS)
					{	
						// A black tile lower than the tapped button means a tile was skipped. It
						// becomes the blinking tile with BlackS. The KetThuc check inside the loop
						// ensures only the first such tile is marked.
						if(gox.transform.position.y > gox1.transform.position.y && KetThuc != true)
						{		
							Speed = 0f;
							KetThuc = true;

							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+i.ToString();
							PlayFail();
							KTBlink = true;
							
							
						}
						
					}
					
				}
				
			}
			
		}	
	}
	
	/// <summary>
	/// Second button of the Button5 to Button8 group, using flag Kt6. It is the only handler in
	/// this file that can start the game.
	/// </summary>
	public void Button6Click()
	{
		
		gox = GameObject.Find("Button6"); //G?n Button.
		imx = gox.GetComponent<Image>();
		

		
		// At row 0, this tap sets BatDau and hides CanGuide before the check below runs, so the
		// starting tap is scored in the same call.
		if(BienChay ==0)
		{
			BatDau = true;
			CanGuide.enabled = false;
		}
		
		
		
		
		if(BatDau == true && KetThuc != true)
		{
			if(imx.sprite == BlackS)
			{
				
				imx.sprite= BlueS;
				
				
				// Kt6 stays set after this call, so a later tap in another column of the same row
				// counts it toward tongptu.
				Kt6 = true;
				
				CrScore = CrScore+1;
				
				
				int tongptu = 1;
				if(Kt5){tongptu = tongptu +1;}
				if(Kt7){tongptu = tongptu +1;}
				if(Kt8){tongptu = tongptu +1;}
				if(tongptu == MotHai[BienChay])
				{
					ChuyenMau();	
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
				Speed = 0f;
				KetThuc = true;

				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button6";
				PlayFail();
				KTBlink = true;
				
				
			} 
		}
		
		
		if(KetThuc != true)
		{
			for(int i = 1;i < 21 ;i++)
			{
				
				
				// This scan uses the same group exclusion as Button5Click, since both buttons
				// belong to one row.
				if(i != 5 && i != 6 && i != 7 && i != 8)
				{
					gox1 = GameObject.Find("Button"+i.ToString());//Ktra mau o`day khac k`?
					imx1 = gox1.GetComponent<Image>();
					
					if(imx1.sprite == BlackS)
					{	
						if(gox.transform.position.y > gox1.transform.position.y && KetThuc != true)
						{		
							Speed = 0f;
							KetThuc = true;

							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+i.ToString();
							PlayFail();
							KTBlink = true;
							
							
						}
						
					}
					
				}
				
			}
		}
		
		
		
	}
	
	
	
	
	
	
	/// <summary>
	/// Third button of the Button5 to Button8 group, using flag Kt7. It cannot start the game, so
	/// it does nothing while BatDau is false.
	/// </summary>
	public void Button7Click()
	{
		
		
		
		gox = GameObject.Find("Button7"); //G?n Button.
		imx = gox.GetComponent<Image>();
		
		if(BatDau == true && KetThuc != true)
		{
			
			if(imx.sprite == BlackS)
			{
				
				imx.sprite= BlueS;
				
				
				Kt7 = true;
				
				CrScore = CrScore+1;
				
				
				int tongptu = 1;
				if(Kt5){tongptu = tongptu +1;}
				if(Kt6){tongptu = tongptu +1;}
				if(Kt8){tongptu = tongptu +1;}
				
				// With a single-tap row (MotHai 1) and no other flags set, tongptu is 1, so this
				// tap alone calls ChuyenMau.
				if(tongptu == MotHai[BienChay])
				{
					ChuyenMau();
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
				Speed = 0f;
				KetThuc = true;

				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				// The name stored here must match this button's scene object, which the blink code
				// finds by name.
				ButtonBiBlink = "Button7";
				PlayFail();
				KTBlink = true;
				
				
			} 
		}
		
		
		
		if(KetThuc != true)
		{
			for(int i = 1;i < 21 ;i++)
			{
				
				
				if(i != 5 && i != 6 && i != 7 && i != 8)
				{
					gox1 = GameObject.Find("Button"+i.ToString());//Ktra mau o`day khac k`?
					imx1 = gox1.GetComponent<Image>();
					
					if(imx1.sprite == BlackS)
					{	
						if(gox.transform.position.y > gox1.transform.position.y && KetThuc != true)
						{		
							Speed = 0f;
							KetThuc = true;

							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+i.ToString();
							PlayFail();
							KTBlink = true;
							
							
						}
						
					}
					
				}
				
			}
		}
		
		
		
	}
	/// <summary>
	/// Fourth button of the Button5 to Button8 group, using flag Kt8. The other flags are counted
	/// in a different order here, which does not change the sum.
	/// </summary>
	public void Button8Click()
	{

		
		gox = GameObject.Find("Button8"); //G?n Button.
		imx = gox.GetComponent<Image>();
		
		if(BatDau == true && KetThuc != true)
		{
			
			if(imx.sprite == BlackS)
			{
				
				imx.sprite= BlueS;
				
				
				
				Kt8 = true;
				
				CrScore = CrScore+1;
				
				
				int tongptu = 1;
				if(Kt5){tongptu = tongptu +1;}
				if(Kt7){tongptu = tongptu +1;}
				if(Kt6){tongptu = tongptu +1;}
				
				// If tongptu is not equal to the row's need, the row stays open and only the
				// first-tap timer is refreshed.
				if(tongptu == MotHai[BienChay])
				{
					ChuyenMau();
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
				Speed = 0f;
				KetThuc = true;

				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button8";
				PlayFail();
				KTBlink = true;
				
				
			} 
		}
		
		
		
		if(KetThuc != true)
		{
			for(int i = 1;i < 21 ;i++)
			{
				
				
				if(i != 5 && i != 6 && i != 7 && i != 8)
				{
					gox1 = GameObject.Find("Button"+i.ToString());//Ktra mau o`day khac k`?
					imx1 = gox1.GetComponent<Image>();
					
					if(imx1.sprite == BlackS)
					{	
						if(gox.transform.position.y > gox1.transform.position.y && KetThuc != true)
						{		
							Speed = 0f;
							KetThuc = true;

							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+i.ToString();
							PlayFail();
							KTBlink = true;
							
							
						}
						
					}
					
				}
				
			}
		}		
		
	}
	
	/// <summary>
	/// First button of the Button1 to Button4 group. It shares flag Kt5 with Button5, Button9 and
	/// Button13, so the column flags are per column position and not per row.
	/// </summary>
	public void Button1Click()
	{
		gox = GameObject.Find("Button1"); //G?n Button.
		imx = gox.GetComponent<Image>();
		
		if(BatDau == true && KetThuc != true)
		{
			
			if(imx.sprite == BlackS)
			{
				
				imx.sprite= BlueS;
				
				Kt5 = true;
				
				CrScore = CrScore+1;
				
				
				int tongptu = 1;
				if(Kt6){tongptu = tongptu +1;}
				if(Kt7){tongptu = tongptu +1;}
				if(Kt8){tongptu = tongptu +1;}
				
				if(tongptu == MotHai[BienChay])
				{
					ChuyenMau();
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
				Speed = 0f;
				KetThuc = true;

				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button1";
				PlayFail();
				KTBlink = true;
				
			} 
		}
		
		
		
		if(KetThuc != true)
		{
			for(int i = 1;i < 21 ;i++)
			{
				
				
				// This group's own buttons, 1 to 4, are skipped, so the scan checks Button5 to
				// Button20 for lower black tiles.
				if(i != 1 && i != 2 && i != 3 && i != 4)
				{
					gox1 = GameObject.Find("Button"+i.ToString());//Ktra mau o`day khac k`?
					imx1 = gox1.GetComponent<Image>();
					
					if(imx1.sprite == BlackS)
					{	
						if(gox.transform.position.y > gox1.transform.position.y && KetThuc != true)
						{		
							Speed = 0f;
							KetThuc = true;

							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+i.ToString();
							PlayFail();
							KTBlink = true;
							
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Second button of the Button1 to Button4 group, using flag Kt6. Unlike Button6Click, it never
	/// sets BatDau, even at row 0.
	/// </summary>
	public void Button2Click()
	{
		gox = GameObject.Find("Button2"); //G?n Button.
		imx = gox.GetComponent<Image>();
		
		if(BatDau == true && KetThuc != true)
		{
			
			if(imx.sprite == BlackS)
			{
				
				imx.sprite= BlueS;
				
				
				Kt6 = true;
				
				CrScore = CrScore+1;
				
				
				int tongptu = 1;
				if(Kt5){tongptu = tongptu +1;}
				if(Kt7){tongptu = tongptu +1;}
				if(Kt8){tongptu = tongptu +1;}
				// This compares against MotHai at BienChay, not a per-group index, so a tap counts
				// toward whichever row BienChay currently names.
				if(tongptu == MotHai[BienChay])
				{
					ChuyenMau();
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
				Speed = 0f;
				KetThuc = true;

				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button2";
				PlayFail();
				KTBlink = true;
				
				
			} 
		}
		
		
		
		if(KetThuc != true)
		{
			for(int i = 1;i < 21 ;i++)
			{
				
				
				if(i != 1 && i != 2 && i != 3 && i != 4)
				{
					gox1 = GameObject.Find("Button"+i.ToString());//Ktra mau o`day khac k`?
					imx1 = gox1.GetComponent<Image>();
					
					if(imx1.sprite == BlackS)
					{	
						if(gox.transform.position.y > gox1.transform.position.y && KetThuc != true)
						{		
							Speed = 0f;
							KetThuc = true;

							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+i.ToString();
							PlayFail();
							KTBlink = true;
							
						}
						
					}
					
				}
				
			}
		}
		
	}
	
	/// <summary>
	/// Third button of the Button1 to Button4 group, setting Kt7 on a correct black tap.
	/// </summary>
	public void Button3Click()
	{
		gox = GameObject.Find("Button3"); //G?n Button.
		imx = gox.GetComponent<Image>();
		
		if(BatDau == true && KetThuc != true)
		{
			if(imx.sprite == BlackS)
			{
				
				imx.sprite= BlueS;
				
				
				Kt7 = true;
				
				CrScore = CrScore+1;
				
				
				int tongptu = 1;
				if(Kt5){tongptu = tongptu +1;}
				if(Kt6){tongptu = tongptu +1;}
				if(Kt8){tongptu = tongptu +1;}
				
				if(tongptu == MotHai[BienChay])
				{
					ChuyenMau();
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
				Speed = 0f;
				KetThuc = true;

				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				// This tile was not black, so it blinks with WhiteS and not BlackS.
				ButtonBiBlink = "Button3";
				PlayFail();
				KTBlink = true;
				
				
			} 
		}
		
		
		
		if(KetThuc != true)
		{
			
			for(int i = 1;i < 21 ;i++)
			{
				
				
				if(i != 1 && i != 2 && i != 3 && i != 4)
				{
					gox1 = GameObject.Find("Button"+i.ToString());//Ktra mau o`day khac k`?
					imx1 = gox1.GetComponent<Image>();
					
					if(imx1.sprite == BlackS)
					{	
						if(gox.transform.position.y > gox1.transform.position.y && KetThuc != true)
						{		
							Speed = 0f;
							KetThuc = true;

							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+i.ToString();
							PlayFail();
							KTBlink = true;
							
						}
						
					}
					
				}
				
			}
		}
		
	}
	/// <summary>
	/// Fourth button of the Button1 to Button4 group, setting Kt8.
	/// </summary>
	public void Button4Click()
	{
		gox = GameObject.Find("Button4"); //G?n Button.
		imx = gox.GetComponent<Image>();
		
		if(BatDau == true && KetThuc != true)
		{
			
			if(imx.sprite == BlackS)
			{
				
				
				imx.sprite= BlueS;
				
				
				
				Kt8 = true;
				
				CrScore = CrScore+1;
				
				
				int tongptu = 1;
				if(Kt5){tongptu = tongptu +1;}
				if(Kt7){tongptu = tongptu +1;}
				if(Kt6){tongptu = tongptu +1;}
				
				if(tongptu == MotHai[BienChay])
				{
					ChuyenMau();	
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
				Speed = 0f;
				KetThuc = true;

				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button4";
				PlayFail();
				KTBlink = true;
				
				
			} 
		}
		
		
		
		if(KetThuc != true)
		{
			for(int i = 1;i < 21 ;i++)
			{
				
				
				if(i != 1 && i != 2 && i != 3 && i != 4)
				{
					gox1 = GameObject.Find("Button"+i.ToString());//Ktra mau o`day khac k`?
					imx1 = gox1.GetComponent<Image>();
					
					if(imx1.sprite == BlackS)
					{	
						// A y value lower than this button's means the black tile is further down
						// the screen, so it counts as missed.
						if(gox.transform.position.y > gox1.transform.position.y && KetThuc != true)
						{		
							Speed = 0f;
							KetThuc = true;

							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+i.ToString();
							PlayFail();
							KTBlink = true;
							
						}
						
					}
					
				}
				
			}
		}
	}
	/// <summary>
	/// First button of the Button9 to Button12 group, setting Kt5.
	/// </summary>
	public void Button9Click()
	{
		gox = GameObject.Find("Button9"); //G?n Button.
		imx = gox.GetComponent<Image>();
		
		if(BatDau == true && KetThuc != true)
		{
			if(imx.sprite == BlackS)
			{
				
				imx.sprite= BlueS;
				
				Kt5 = true;
				
				CrScore = CrScore+1;
				
				
				int tongptu = 1;
				if(Kt6){tongptu = tongptu +1;}
				if(Kt7){tongptu = tongptu +1;}
				if(Kt8){tongptu = tongptu +1;}
				
				if(tongptu == MotHai[BienChay])
				{
					ChuyenMau();		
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
				Speed = 0f;
				KetThuc = true;

				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button9";
				PlayFail();
				KTBlink = true;
				
			} 
		}
		
		
		
		if(KetThuc != true)
		{
			for(int i = 1;i < 21 ;i++)
			{
				
				
				// Buttons 9 to 12 are excluded, and every other button from 1 to 20 is checked,
				// including Button17 to Button20.
				if(i != 9 && i != 10 && i != 11 && i != 12)
				{
					gox1 = GameObject.Find("Button"+i.ToString());//Ktra mau o`day khac k`?
					imx1 = gox1.GetComponent<Image>();
					
					if(imx1.sprite == BlackS)
					{	
						if(gox.transform.position.y > gox1.transform.position.y && KetThuc != true)
						{		
							Speed = 0f;
							KetThuc = true;

							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+i.ToString();
							PlayFail();
							KTBlink = true;
							
						}
						
					}
					
				}
				
			}
		}
		
	}
	/// <summary>
	/// Second button of the Button9 to Button12 group, setting Kt6.
	/// </summary>
	public void Button10Click()
	{
		
		gox = GameObject.Find("Button10"); //G?n Button.
		imx = gox.GetComponent<Image>();
		
		if(BatDau == true && KetThuc != true)
		{
			if(imx.sprite == BlackS)
			{
				
				imx.sprite= BlueS;
				
				
				Kt6 = true;
				
				CrScore = CrScore+1;
				
				
				int tongptu = 1;
				if(Kt5){tongptu = tongptu +1;}
				if(Kt7){tongptu = tongptu +1;}
				if(Kt8){tongptu = tongptu +1;}
				
				// Worked case: the row needs 2 and Kt5 was set by an earlier Button9 tap. This tap
				// makes tongptu 2 and completes the row.
				if(tongptu == MotHai[BienChay])
				{
					ChuyenMau();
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
				Speed = 0f;
				KetThuc = true;

				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button10";
				PlayFail();
				KTBlink = true;
				
				
			} 
		}
		
		
		
		if(KetThuc != true)
		{
			for(int i = 1;i < 21 ;i++)
			{
				
				
				if(i != 9 && i != 10 && i != 11 && i != 12)
				{
					gox1 = GameObject.Find("Button"+i.ToString());//Ktra mau o`day khac k`?
					imx1 = gox1.GetComponent<Image>();
					
					if(imx1.sprite == BlackS)
					{	
						if(gox.transform.position.y > gox1.transform.position.y && KetThuc != true)
						{		
							Speed = 0f;
							KetThuc = true;

							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+i.ToString();
							PlayFail();
							KTBlink = true;
							
						}
						
					}
					
				}
				
			}
		}
		
	}
	/// <summary>
	/// Third button of the Button9 to Button12 group, setting Kt7.
	/// </summary>
	public void Button11Click()
	{

		gox = GameObject.Find("Button11"); //G?n Button.
		imx = gox.GetComponent<Image>();
		
		if(BatDau == true && KetThuc != true)
		{
			if(imx.sprite == BlackS)
			{
				
				imx.sprite= BlueS;
				
				
				Kt7 = true;
				
				CrScore = CrScore+1;
				
				
				int tongptu = 1;
				if(Kt5){tongptu = tongptu +1;}
				if(Kt6){tongptu = tongptu +1;}
				if(Kt8){tongptu = tongptu +1;}
				
				if(tongptu == MotHai[BienChay])
				{
					ChuyenMau();		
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
				Speed = 0f;
				KetThuc = true;

				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button11";
				PlayFail();
				KTBlink = true;
				
				
			} 
		}
		
		
		
		if(KetThuc != true)
		{
			for(int i = 1;i < 21 ;i++)
			{
				
				
				if(i != 9 && i != 10 && i != 11 && i != 12)
				{
					gox1 = GameObject.Find("Button"+i.ToString());//Ktra mau o`day khac k`?
					imx1 = gox1.GetComponent<Image>();
					
					if(imx1.sprite == BlackS)
					{	
						// The KetThuc test stops a second lower black tile from replacing the one
						// already chosen to blink.
						if(gox.transform.position.y > gox1.transform.position.y && KetThuc != true)
						{		
							Speed = 0f;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+i.ToString();
							PlayFail();
							KTBlink = true;
							
							
						}
						
					}
					
				}
				
			}
		}
	}
	/// <summary>
	/// Fourth button of the Button9 to Button12 group, setting Kt8.
	/// </summary>
	public void Button12Click()
	{
		gox = GameObject.Find("Button12"); //G?n Button.
		imx = gox.GetComponent<Image>();
		
		if(BatDau == true && KetThuc != true)
		{
			if(imx.sprite == BlackS)
			{
				
				imx.sprite= BlueS;
				
				
				Kt8 = true;
				
				CrScore = CrScore+1;
				
				
				int tongptu = 1;
				if(Kt5){tongptu = tongptu +1;}
				if(Kt7){tongptu = tongptu +1;}
				if(Kt6){tongptu = tongptu +1;}
				
				if(tongptu == MotHai[BienChay])
				{
					ChuyenMau();	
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
				Speed = 0f;
				KetThuc = true;

				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button12";
				PlayFail();
				KTBlink = true;
				
				
			} 
		}
		
		
		
		// Runs only when the tap above did not already end the game.
		if(KetThuc != true)
		{
			for(int i = 1;i < 21 ;i++)
			{
				
				
				if(i != 9 && i != 10 && i != 11 && i != 12)
				{
					gox1 = GameObject.Find("Button"+i.ToString());//Ktra mau o`day khac k`?
					imx1 = gox1.GetComponent<Image>();
					
					if(imx1.sprite == BlackS)
					{	
						if(gox.transform.position.y > gox1.transform.position.y && KetThuc != true)
						{		
							Speed = 0f;
							KetThuc = true;

							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+i.ToString();
							PlayFail();
							KTBlink = true;
							
						}
						
					}
					
				}
				
			}
		}		

		
	}
	/// <summary>
	/// First button of the Button13 to Button16 group, setting Kt5.
	/// </summary>
	public void Button13Click()
	{
		
		
		gox = GameObject.Find("Button13"); //G?n Button.
		imx = gox.GetComponent<Image>();
		
		if(BatDau == true && KetThuc != true)
		{
			if(imx.sprite == BlackS)
			{
				
				imx.sprite= BlueS;
				
				
				
				Kt5 = true;
				
				
				CrScore = CrScore+1;
				
				
				
				
				int tongptu = 1;
				if(Kt6){tongptu = tongptu +1;}
				if(Kt7){tongptu = tongptu +1;}
				if(Kt8){tongptu = tongptu +1;}
				
				if(tongptu == MotHai[BienChay])
				{
					ChuyenMau();	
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
				Speed = 0f;
				KetThuc = true;

				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button13";
				PlayFail();
				KTBlink = true;
				
				
			} 
		}
		
		
		
		if(KetThuc != true)
		{
			for(int i = 1;i < 21 ;i++)
			{
				
				
				// Buttons 13 to 16 form this group's row and are left out of the missed-tile
				// check.
				if(i != 13 && i != 14 && i != 15 && i != 16)
				{
					gox1 = GameObject.Find("Button"+i.ToString());//Ktra mau o`day khac k`?
					imx1 = gox1.GetComponent<Image>();
					
					if(imx1.sprite == BlackS)
					{	
						if(gox.transform.position.y > gox1.transform.position.y && KetThuc != true)
						{		
							Speed = 0f;
							KetThuc = true;

							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+i.ToString();
							PlayFail();
							KTBlink = true;

							
						}
						
					}
					
				}
				
			}
		}		
		
	}
	/// <summary>
	/// Second button of the Button13 to Button16 group, setting Kt6.
	/// </summary>
	public void Button14Click()
	{
		gox = GameObject.Find("Button14"); //G?n Button.
		imx = gox.GetComponent<Image>();
		
		if(BatDau == true && KetThuc != true)
		{
			if(imx.sprite == BlackS)
			{
				
				imx.sprite= BlueS;
				
				
				Kt6 = true;
				
				CrScore = CrScore+1;
				
				
				int tongptu = 1;
				if(Kt5){tongptu = tongptu +1;}
				if(Kt7){tongptu = tongptu +1;}
				if(Kt8){tongptu = tongptu +1;}
				
				if(tongptu == MotHai[BienChay])
				{
					ChuyenMau();	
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
				// Zeroing Speed and setting KetThuc together mark the end of the run for the rest
				// of this class.
				Speed = 0f;
				KetThuc = true;

				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button14";
				PlayFail();
				KTBlink = true;
				
				
			} 
		}
		
		
		
		if(KetThuc != true)
		{
			for(int i = 1;i < 21 ;i++)
			{
				
				
				if(i != 13 && i != 14 && i != 15 && i != 16)
				{
					gox1 = GameObject.Find("Button"+i.ToString());//Ktra mau o`day khac k`?
					imx1 = gox1.GetComponent<Image>();
					
					if(imx1.sprite == BlackS)
					{	
						if(gox.transform.position.y > gox1.transform.position.y && KetThuc != true)
						{		
							Speed = 0f;
							KetThuc = true;

							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+i.ToString();
							PlayFail();
							KTBlink = true;
							
							
						}
						
					}
					
				}
				
			}
		}
		
	}
	/// <summary>
	/// Third button of the Button13 to Button16 group, setting Kt7.
	/// </summary>
	public void Button15Click()
	{
		gox = GameObject.Find("Button15"); //G?n Button.
		imx = gox.GetComponent<Image>();
		
		if(BatDau == true && KetThuc != true)
		{
			if(imx.sprite == BlackS)
			{
				
				imx.sprite= BlueS;
				
				
				Kt7 = true;
				
				CrScore = CrScore+1;
				
				
				int tongptu = 1;
				if(Kt5){tongptu = tongptu +1;}
				if(Kt6){tongptu = tongptu +1;}
				if(Kt8){tongptu = tongptu +1;}
				
				if(tongptu == MotHai[BienChay])
				{
					ChuyenMau();	
					KTPhim1 = false;
				}
				else
				{
					// A partial row here overwrites TGPhim1 with the current time, so the wait is
					// measured from this latest unfinished tap.
					KTPhim1 = true;
					TGPhim1 = Time.time;
					
				}
				
				
				
				
				
				
				
				
			}
			else
			{
				Speed = 0f;
				KetThuc = true;


				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button15";
				PlayFail();
				KTBlink = true;
				
				
			} 
		}
		
		
		
		if(KetThuc != true)
		{
			for(int i = 1;i < 21 ;i++)
			{
				
				
				if(i != 13 && i != 14 && i != 15 && i != 16)
				{
					gox1 = GameObject.Find("Button"+i.ToString());//Ktra mau o`day khac k`?
					imx1 = gox1.GetComponent<Image>();
					
					if(imx1.sprite == BlackS)
					{	
						if(gox.transform.position.y > gox1.transform.position.y && KetThuc != true)
						{		
							Speed = 0f;
							KetThuc = true;

							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+i.ToString();
							PlayFail();
							KTBlink = true;
							
						}
						
					}
					
				}
				
			}
		}
		
	}
	/// <summary>
	/// Fourth button of the Button13 to Button16 group, setting Kt8. It is the last of the sixteen
	/// tap handlers.
	/// </summary>
	public void Button16Click()
	{
		gox = GameObject.Find("Button16"); //G?n Button.
		imx = gox.GetComponent<Image>();
		
		if(BatDau == true && KetThuc != true)
		{
			if(imx.sprite == BlackS)
			{
				imx.sprite= BlueS;
				
				
				Kt8 = true;
				
				CrScore = CrScore+1;
				
				
				int tongptu = 1;
				if(Kt5){tongptu = tongptu +1;}
				if(Kt7){tongptu = tongptu +1;}
				if(Kt6){tongptu = tongptu +1;}
				
				if(tongptu == MotHai[BienChay])
				{
					ChuyenMau();		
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
				Speed = 0f;
				KetThuc = true;

				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button16";
				PlayFail();
				KTBlink = true;
				
			} 
		}
		
		
		
		if(KetThuc != true)
		{
			for(int i = 1;i < 21 ;i++)
			{
				
				
				// As in the other handlers, Find runs for each of the sixteen buttons outside this
				// group on every tap, so all of them must exist and be active.
				if(i != 13 && i != 14 && i != 15 && i != 16)
				{
					gox1 = GameObject.Find("Button"+i.ToString());//Ktra mau o`day khac k`?
					imx1 = gox1.GetComponent<Image>();
					
					if(imx1.sprite == BlackS)
					{	
						if(gox.transform.position.y > gox1.transform.position.y && KetThuc != true)
						{		
							Speed = 0f;
							KetThuc = true;

							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+i.ToString();
							PlayFail();
							KTBlink = true;
							
						}
						
					}
					
				}
				
			}
		}
		
	}
	
	
	
}
