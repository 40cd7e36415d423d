/*
 * Sets up a round of a tile-tapping game and handles taps on UI buttons named Button1 to Button20,
 * which the code treats in groups of four. Awake loads or reuses 61 sound ids, builds the random
 * sequence RanDArray, measures button spacing and finds the shortest song length. Init turns a
 * song's entries into MotHai, the number of black tiles each step needs. Each ButtonNClick handler
 * works on shared class state: a hit on a BlackS tile turns it BlueS, sets one of Kt5 to Kt8, adds
 * to CrScore and calls ChuyenMau once the set flags reach MotHai[BienChay]. A tap on any other
 * sprite, or a tap while a black tile sits lower outside the tapped group, sets KetThuc, zeroes
 * Speed and starts the fail blink.
 */
using UnityEngine;
using static Songs;
using UnityEngine.UI;
 using System;
public partial class Play3Script : MonoBehaviour {

		/// <summary>
		/// Starts at int.MaxValue so the first comparison in Awake always replaces it; after Awake
		/// it holds the shortest length among Bai1 to Bai7.
		/// </summary>
		int DoDaiMin = int.MaxValue;

	/// <summary>
	/// Set to 3 in Awake, the index of the last of the four fixed entries at the start of
	/// RanDArray.
	/// </summary>
	public	int PosRD;

	void Awake()
    {
		  // Every PlayerPrefs read in this method that finds no key returns 0, so a first launch
		  // takes the "not yet done" branch of each check.
		  Application.targetFrameRate = 80;
		s = new int[61];
		p = new int[61];
		// Sound file prefix: "s" by default, "g" when the Piano preference is 0 or unset.
		string stTen="s";
		 if(PlayerPrefs.GetInt("Piano")==0)
		{
		 	stTen="g";
		}
		// On the first launch the 61 clips are loaded and their ids are saved in PlayerPrefs;
		// later launches read the ids back instead of loading again. For example, with stTen "s",
		// x = 0 loads "s1.wav" and x = 60 loads "s61.wav".
		if(PlayerPrefs.GetInt("DaLoadSound")==0)
		{
		AndroidNativeAudio.makePool();
		for(int x=0; x<61; x++)
		{
		 s[x] = AndroidNativeAudio.load(stTen+(x+1).ToString()+".wav", false, null);
		 PlayerPrefs.SetInt("InitSound"+x.ToString(),s[x]);
		}
		// Setting this flag only after the loop means an interrupted first load is redone on the
		// next launch.
		PlayerPrefs.SetInt("DaLoadSound",1);
		}
		else
		{
		 for(int x=0; x<61; x++)
		{
		 // Reads back the ids saved by the branch above; a missing key gives 0.
		 s[x] = PlayerPrefs.GetInt("InitSound"+x.ToString());
		}
		}
		if(PlayerPrefs.GetInt("EasyMode")==1)
		{
		EasyM = true;
		}
		else
		{
		 EasyM = false;
		}
		// Holds 101 values. Indices 0 to 3 are fixed as 2, 3, 2, 4, and every later entry is in 1
		// to 4 and differs from the one before it.
		RanDArray = new int[101];

		RanDArray[0] = 2;
		RanDArray[1] = 3;
		RanDArray[2] = 2;
		RanDArray[3] = 4;
		PosRD = 3;
		for(int q=4;q<101;q++)
		{
		do
		{
		// The int overload of Range excludes its upper bound, so this draws 1 to 4; the do-while
		// redraws until the value differs from the previous entry.
		RanDArray[q]= UnityEngine.Random.Range(1,5);
		}
		while(RanDArray[q]==RanDArray[q-1]);
		}
		// After both checks the last entry is never 2 and still differs from entry 99. For
		// example, entry 99 = 1 and entry 100 = 2 first becomes 1, then 3; entry 99 = 4 and entry
		// 100 = 2 just becomes 1.
		if(RanDArray[100]==2)
		{
		RanDArray[100]=1;
		}
		if(RanDArray[99]==1)
		{
		RanDArray[100]=3;
		}

		gox1 = GameObject.Find("Button100");
		gox = GameObject.Find("Button20");
		// Vertical distance from Button100 to Button20, stored in kcc.
		kcc = gox.transform.position.y-gox1.transform.position.y;

		gox1 = GameObject.Find("Button1");
		Vt3Day1 = gox1.transform.position;
		gox = GameObject.Find("Button5");
		// Vt3Day1 keeps Button1's position, and kc is the vertical gap between Button1 and
		// Button5.
		kc = gox.transform.position.y-gox1.transform.position.y;

		// This chain of comparisons leaves DoDaiMin as the minimum of the seven song array
		// lengths.
		if(DoDaiMin>Bai1.Length)
		{
		DoDaiMin= Bai1.Length;
		}
		 if(DoDaiMin>Bai2.Length)
		{
		DoDaiMin= Bai2.Length;
		}
		 if(DoDaiMin>Bai3.Length)
		{
		DoDaiMin= Bai3.Length;
		}
		if(DoDaiMin>Bai4.Length)
		{
		DoDaiMin= Bai4.Length;
		}
		if(DoDaiMin>Bai5.Length)
		{
		DoDaiMin= Bai5.Length;
		}
		if(DoDaiMin>Bai6.Length)
		{
		DoDaiMin= Bai6.Length;
		}
		if(DoDaiMin>Bai7.Length)
		{
		DoDaiMin= Bai7.Length;
		}
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

		// Sign-in is attempted only when the PlayGame preference is on and no earlier attempt
		// succeeded; DaLogin is set only inside the success callback.
		if(PlayerPrefs.GetInt("PlayGame") == 1 && PlayerPrefs.GetInt("DaLogin") == 0)
		{
		Social.localUser.Authenticate((bool success) =>
		{
			if (success)
			{
				PlayerPrefs.SetInt("DaLogin",1);
			}

		});
		}

		// Counts every time this scene wakes.
		PlayerPrefs.SetInt("SoLanPlayNew",PlayerPrefs.GetInt("SoLanPlayNew")+1);


    }

	/// <summary>
	/// Builds MotHai, one entry per element of bdc, giving how many black tiles must be hit at that
	/// step before ChuyenMau runs.
	/// </summary>
	void Init(string[] bdc ) {
	   DoDaiBai = 	bdc.Length;
			 MotHai = new int[DoDaiBai];
			
			// Outside easy mode, a one-character entry needs one tile and an entry of two or more
			// characters needs two.
			if(PlayerPrefs.GetInt("EasyMode")==0)
			{
			for(int r=0;r<DoDaiBai;r++)
			{
			if(bdc[r].Length<2)
			{
			MotHai[r] = 1;
			}
			else
			{
			MotHai[r] = 2;
			}
			}
			
			 // The first four steps always need a single tile, which assumes bdc has at least four
			 // entries.
			 MotHai[0] = 1;
			 MotHai[1] = 1;
			 MotHai[2] = 1;
			 MotHai[3] = 1;
			}
			else
			{
			// Easy mode asks for one tile at every step.
			for(int r=0;r<DoDaiBai;r++)
			{
			MotHai[r] = 1;
			
			}
			}

	
	}


	/// <summary>
	/// Tap handler for Button5, which sets Kt5 on a hit and checks for skipped tiles outside
	/// Button5 to Button8. The other handlers follow the same steps and differ only in which Kt
	/// flag they set and which group of four they skip.
	/// </summary>
	public void Button5Click()
		{
		gox = GameObject.Find("Button5");
		imx = gox.GetComponent<Image>();

		// Runs before MotHai[BienChay] is read below, so that lookup uses whatever BienChay holds
		// after this call.
		FixBienChaySpace();
		if(BatDau && !KetThuc)
		{
				// Any sprite other than BlackS, including a tile already turned BlueS, goes to the
				// failure branch.
				if(imx.sprite==BlackS)
		{
		imx.sprite = BlueS;
		Kt5 = true;
		CrScore++;
		// Counts the Kt flags now set, this one included. For example, if Kt6 was already set and
		// MotHai[BienChay] is 2, tongptu reaches 2 and ChuyenMau runs; if nothing else was set,
		// tongptu stays at 1 and only the timestamp below is taken.
		int tongptu = 1;
		if(Kt6)
		{
		tongptu++;
		}
		if(Kt7)
		{
		tongptu++;
		}
		if(Kt8)
		{
		tongptu++;
		}
		if(tongptu==MotHai[BienChay])
		{
		ChuyenMau();
		KTPhim1 = false;
		}
		else
		{
		// The step is part-way done; KTPhim1 and TGPhim1 record that one tile of a multi-tile step
		// was hit and when.
		KTPhim1 = true;
		TGPhim1 = Time.time;
		}
		}
		
		else
		{
		// A wrong tap stops the scroll, ends the round and makes the tapped button blink white
		// from BDDemBlink.
		Speed = 0;
		KetThuc = true;
		  BDDemBlink = Time.time;

		  MauBiBlink = WhiteS;
		  ButtonBiBlink = "Button5";
		  PlayFail();
		  KTBlink = true;
		}
		}
		// This scan runs even before BatDau is set, but only while the round is still going.
		if(KetThuc==false)
		{
		for(int ix=1;ix<21;ix++)
		{
		// Buttons in the tapped button's own group are not checked.
		if(ix!=5 && ix!=6 && ix!=7 && ix!=8)
		{
		gox1 = GameObject.Find("Button"+ix.ToString());
		imx1 = gox1.GetComponent<Image>();
		if(imx1.sprite==BlackS)
		{
			// A smaller y means the black tile is lower on screen than the tapped button, so a
			// tile below was skipped.
			if(gox.transform.position.y>gox1.transform.position.y && KetThuc==false)
		{

		// The KetThuc test in this condition lets only the first lower black tile in index order
		// end the round and blink.
		Speed = 0;
		KetThuc = true;
		  BDDemBlink = Time.time;

		  MauBiBlink = BlackS;
		  ButtonBiBlink = "Button"+ix.ToString();
		  PlayFail();
		  KTBlink = true;


		}

		}
		
		}


		}
		}

		}
		
		
		/// <summary>
		/// Tap handler for Button6 (sets Kt6). It is also the only handler shown that starts the
		/// round.
		/// </summary>
		public void Button6Click()
		{
		gox = GameObject.Find("Button6");
		imx = gox.GetComponent<Image>();


		FixBienChaySpace();
		// A Button6 tap while BienChay is 0 sets BatDau and hides the guide canvas before the hit
		// test, so this first tap is scored normally.
		if(BienChay==0)
		{
		BatDau = true;

		CanGuide.enabled = false;
		}
		if(BatDau && !KetThuc)
		{
		if(imx.sprite==BlackS)
		{
		imx.sprite = BlueS;
		Kt6 = true;
		CrScore++;
		int tongptu = 1;
		if(Kt5)
		{
		tongptu++;
		}
		if(Kt7)
		{
		tongptu++;
		}
		if(Kt8)
		{
		tongptu++;
		}
		if(tongptu==MotHai[BienChay])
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
		Speed = 0;
		KetThuc = true;
		  BDDemBlink = Time.time;

		  MauBiBlink = WhiteS;
		  ButtonBiBlink = "Button6";
		  PlayFail();
		  KTBlink = true;
		}
		}

		if(KetThuc==false)
		{
		// Same skipped-tile scan as in Button5Click, excluding Button5 to Button8.
		for(int ix=1;ix<21;ix++)
		{
		if(ix!=5 && ix!=6 && ix!=7 && ix!=8)
		{
		gox1 = GameObject.Find("Button"+ix.ToString());
		imx1 = gox1.GetComponent<Image>();
		if(imx1.sprite==BlackS)
		{
			if(gox.transform.position.y>gox1.transform.position.y && KetThuc==false)
		{

		Speed = 0;
		KetThuc = true;
		  BDDemBlink = Time.time;

		  MauBiBlink = BlackS;
		  ButtonBiBlink = "Button"+ix.ToString();
		  PlayFail();
		  KTBlink = true;
		}
		}
		
		}


		}
		}
		
		}
		
		
		
		/// <summary>
		/// Tap handler for Button7 (sets Kt7). Here FixBienChaySpace runs before the button lookup,
		/// which makes no difference because neither step uses the other's result.
		/// </summary>
		public void Button7Click()
		{
		FixBienChaySpace();
		gox = GameObject.Find("Button7");
		imx = gox.GetComponent<Image>();

		if(BatDau && !KetThuc)
		{
		if(imx.sprite==BlackS)
		{
		imx.sprite = BlueS;
		Kt7 = true;
		CrScore++;
		int tongptu = 1;
		if(Kt5)
		{
		tongptu++;
		}
		if(Kt6)
		{
		tongptu++;
		}
		if(Kt8)
		{
		tongptu++;
		}
		// MotHai[BienChay] is 1 or 2 as built by Init, so a hit completes the step only when the
		// flag count matches it exactly.
		if(tongptu==MotHai[BienChay])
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
		Speed = 0;
		KetThuc = true;
		  BDDemBlink = Time.time;

		  MauBiBlink = WhiteS;
		  ButtonBiBlink = "Button7";
		  PlayFail();
		  KTBlink = true;
		}
		}

		if(KetThuc==false)
		{
		// Skipped-tile scan, excluding Button5 to Button8.
		for(int ix=1;ix<21;ix++)
		{
		if(ix!=5 && ix!=6 && ix!=7 && ix!=8)
		{
		gox1 = GameObject.Find("Button"+ix.ToString());
		imx1 = gox1.GetComponent<Image>();
		if(imx1.sprite==BlackS)
		{
			if(gox.transform.position.y>gox1.transform.position.y && KetThuc==false)
		{

		Speed = 0;
		KetThuc = true;
		  BDDemBlink = Time.time;

		  MauBiBlink = BlackS;
		  ButtonBiBlink = "Button"+ix.ToString();
		  PlayFail();
		  KTBlink = true;
		}
		}
		
		}
		}

		}
		
		}
		
		/// <summary>
		/// Tap handler for Button8 (sets Kt8); it checks the other three flags in the order Kt5,
		/// Kt7, Kt6, which gives the same count.
		/// </summary>
		public void Button8Click()
		{
		FixBienChaySpace();
		gox = GameObject.Find("Button8");
		imx = gox.GetComponent<Image>();

		if(BatDau && !KetThuc)
		{
		if(imx.sprite==BlackS)
		{
		imx.sprite = BlueS;
		Kt8 = true;
		CrScore++;
		int tongptu = 1;
		if(Kt5)
		{
		tongptu++;
		}
		if(Kt7)
		{
		tongptu++;
		}
		if(Kt6)
		{
		tongptu++;
		}
		if(tongptu==MotHai[BienChay])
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
		Speed = 0;
		KetThuc = true;
		  BDDemBlink = Time.time;

		  MauBiBlink = WhiteS;
		  ButtonBiBlink = "Button8";
		  PlayFail();
		  KTBlink = true;
		}
		}

		if(KetThuc==false)
		{
		// Skipped-tile scan, excluding Button5 to Button8.
		for(int ix=1;ix<21;ix++)
		{
		if(ix!=5 && ix!=6 && ix!=7 && ix!=8)
		{
		gox1 = GameObject.Find("Button"+ix.ToString());
		imx1 = gox1.GetComponent<Image>();
		if(imx1.sprite==BlackS)
		{
			if(gox.transform.position.y>gox1.transform.position.y && KetThuc==false)
		{

		Speed = 0;
		KetThuc = true;
		  BDDemBlink = Time.time;

		  MauBiBlink = BlackS;
		  ButtonBiBlink = "Button"+ix.ToString();
		  PlayFail();
		  KTBlink = true;
		}
		}
		
		}
		}

		}
		
		}	
		
		
		/// <summary>
		/// Tap handler for Button1. Like Button5, a hit sets Kt5, so Button1, 5, 9 and 13 share one
		/// flag.
		/// </summary>
		public void Button1Click()
		{
			FixBienChaySpace();
		gox = GameObject.Find("Button1");
		imx = gox.GetComponent<Image>();
		if(BatDau && !KetThuc)
		{
		if(imx.sprite==BlackS)
		{
		imx.sprite = BlueS;
		Kt5 = true;
		CrScore++;
		int tongptu = 1;
		if(Kt6)
		{
		tongptu++;
		}
		if(Kt7)
		{
		tongptu++;
		}
		if(Kt8)
		{
		tongptu++;
		}
		if(tongptu==MotHai[BienChay])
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
		Speed = 0;
		KetThuc = true;
		  BDDemBlink = Time.time;

		  MauBiBlink = WhiteS;
		  ButtonBiBlink = "Button1";
		  PlayFail();
		  KTBlink = true;
		}
		}

		if(KetThuc==false)
		{
		for(int ix=1;ix<21;ix++)
		{
		// Excludes Button1 to Button4, the group this button belongs to.
		if(ix!=1 && ix!=2 && ix!=3 && ix!=4)
		{
		gox1 = GameObject.Find("Button"+ix.ToString());
		imx1 = gox1.GetComponent<Image>();
		if(imx1.sprite==BlackS)
		{
		if(gox.transform.position.y>gox1.transform.position.y && KetThuc==false)
		{

		Speed = 0;
		KetThuc = true;
		  BDDemBlink = Time.time;

		  MauBiBlink = BlackS;
		  ButtonBiBlink = "Button"+ix.ToString();
		  PlayFail();
		  KTBlink = true;
		}
		}
		 }
		}
		}

		}
		
		
		/// <summary>
		/// Tap handler for Button2, sharing Kt6 with Button6, 10 and 14.
		/// </summary>
		public void Button2Click()
		{
			FixBienChaySpace();
		gox = GameObject.Find("Button2");
		imx = gox.GetComponent<Image>();

		if(BatDau && !KetThuc)
		{
		if(imx.sprite==BlackS)
		{
		imx.sprite = BlueS;
		Kt6 = true;
		CrScore++;
		int tongptu = 1;
		if(Kt5)
		{
		tongptu++;
		}
		if(Kt7)
		{
		tongptu++;
		}
		if(Kt8)
		{
		tongptu++;
		}
		if(tongptu==MotHai[BienChay])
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
		Speed = 0;
		KetThuc = true;
		  BDDemBlink = Time.time;

		  MauBiBlink = WhiteS;
		  ButtonBiBlink = "Button2";
		  PlayFail();
		  KTBlink = true;
		}
		}

		if(KetThuc==false)
		{
		for(int ix=1;ix<21;ix++)
		{
		// Excludes Button1 to Button4.
		if(ix!=1 && ix!=2 && ix!=3 && ix!=4)
		{
		gox1 = GameObject.Find("Button"+ix.ToString());
		imx1 = gox1.GetComponent<Image>();
		if(imx1.sprite==BlackS)
		{
		if(gox.transform.position.y>gox1.transform.position.y && KetThuc==false)
		{

		Speed = 0;
		KetThuc = true;
		  BDDemBlink = Time.time;

		  MauBiBlink = BlackS;
		  ButtonBiBlink = "Button"+ix.ToString();
		  PlayFail();
		  KTBlink = true;
		}
		}
		 }
		}
		}

		}
		
		
		/// <summary>
		/// Tap handler for Button3, sharing Kt7 with Button7, 11 and 15.
		/// </summary>
		public void Button3Click()
		{
			FixBienChaySpace();
		gox = GameObject.Find("Button3");
		imx = gox.GetComponent<Image>();
		if(BatDau && !KetThuc)
		{
		if(imx.sprite==BlackS)
		{
		imx.sprite = BlueS;
		Kt7 = true;
		CrScore++;
		int tongptu = 1;
		if(Kt5)
		{
		tongptu++;
		}
		if(Kt6)
		{
		tongptu++;
		}
		if(Kt8)
		{
		tongptu++;
		}
		if(tongptu==MotHai[BienChay])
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
		Speed = 0;
		KetThuc = true;
		  BDDemBlink = Time.time;

		  MauBiBlink = WhiteS;
		  ButtonBiBlink = "Button3";
		  PlayFail();
		  KTBlink = true;
		}
		}

		if(KetThuc==false)
		{
		for(int ix=1;ix<21;ix++)
		{
		// Excludes Button1 to Button4.
		if(ix!=1 && ix!=2 && ix!=3 && ix!=4)
		{
		gox1 = GameObject.Find("Button"+ix.ToString());
		imx1 = gox1.GetComponent<Image>();
		if(imx1.sprite==BlackS)
		{
		if(gox.transform.position.y>gox1.transform.position.y && KetThuc==false)
		{

		Speed = 0;
		KetThuc = true;
		  BDDemBlink = Time.time;

		  MauBiBlink = BlackS;
		  ButtonBiBlink = "Button"+ix.ToString();
		  PlayFail();
		  KTBlink = true;
		}
		}
		 }
		}
		}

		}
		
		/// <summary>
		/// Tap handler for Button4, sharing Kt8 with Button8 and Button12.
		/// </summary>
		public void Button4Click()
		{
			FixBienChaySpace();
		gox = GameObject.Find("Button4");
		imx = gox.GetComponent<Image>();
		if(BatDau && !KetThuc)
		{
		if(imx.sprite==BlackS)
		{
		imx.sprite = BlueS;
		Kt8 = true;
		CrScore++;
		int tongptu = 1;
		if(Kt5)
		{
		tongptu++;
		}
		if(Kt7)
		{
		tongptu++;
		}
		if(Kt6)
		{
		tongptu++;
		}
		if(tongptu==MotHai[BienChay])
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
		Speed = 0;
		KetThuc = true;
		  BDDemBlink = Time.time;

		  MauBiBlink = WhiteS;
		  ButtonBiBlink = "Button4";
		  PlayFail();
		  KTBlink = true;
		}
		}

		if(KetThuc==false)
		{
		for(int ix=1;ix<21;ix++)
		{
		// Excludes Button1 to Button4.
		if(ix!=1 && ix!=2 && ix!=3 && ix!=4)
		{
		gox1 = GameObject.Find("Button"+ix.ToString());
		imx1 = gox1.GetComponent<Image>();
		if(imx1.sprite==BlackS)
		{
		if(gox.transform.position.y>gox1.transform.position.y && KetThuc==false)
		{

		Speed = 0;
		KetThuc = true;
		  BDDemBlink = Time.time;

		  MauBiBlink = BlackS;
		  ButtonBiBlink = "Button"+ix.ToString();
		  PlayFail();
		  KTBlink = true;
		}
		}
		 }
		}
		}

		}
		
		
		/// <summary>
		/// Tap handler for Button9 (sets Kt5).
		/// </summary>
		public void Button9Click()
		{
			FixBienChaySpace();
		gox = GameObject.Find("Button9");
		imx = gox.GetComponent<Image>();
		if(BatDau && !KetThuc)
		{
		if(imx.sprite==BlackS)
		{
		imx.sprite = BlueS;
		Kt5 = true;
		CrScore++;
		int tongptu = 1;
		if(Kt6)
		{
		tongptu++;
		}
		if(Kt7)
		{
		tongptu++;
		}
		if(Kt8)
		{
		tongptu++;
		}
		if(tongptu==MotHai[BienChay])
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
		Speed = 0;
		KetThuc = true;
		  BDDemBlink = Time.time;

		  MauBiBlink = WhiteS;
		  ButtonBiBlink = "Button9";
		  PlayFail();
		  KTBlink = true;
		}
		}

		if(KetThuc==false)
		{
		for(int ix=1;ix<21;ix++)
		{
		// Excludes Button9 to Button12, this button's group.
		if(ix!=9 && ix!=10 && ix!=11 && ix!=12)
		{
		gox1 = GameObject.Find("Button"+ix.ToString());
		imx1 = gox1.GetComponent<Image>();
		if(imx1.sprite==BlackS)
		{
			if(gox.transform.position.y>gox1.transform.position.y && KetThuc==false)
		{

		Speed = 0;
		KetThuc = true;
		  BDDemBlink = Time.time;

		  MauBiBlink = BlackS;
		  ButtonBiBlink = "Button"+ix.ToString();
		  PlayFail();
		  KTBlink = true;
		}
		}
		
		}
		}
		}

		}
		
		
		/// <summary>
		/// Tap handler for Button10 (sets Kt6).
		/// </summary>
		public void Button10Click()
		{
			FixBienChaySpace();
		gox = GameObject.Find("Button10");
		imx = gox.GetComponent<Image>();
		if(BatDau && !KetThuc)
		{
		if(imx.sprite==BlackS)
		{
		imx.sprite = BlueS;
		Kt6 = true;
		CrScore++;
		int tongptu = 1;
		if(Kt5)
		{
		tongptu++;
		}
		if(Kt7)
		{
		tongptu++;
		}
		if(Kt8)
		{
		tongptu++;
		}
		if(tongptu==MotHai[BienChay])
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
		Speed = 0;
		KetThuc = true;
		  BDDemBlink = Time.time;

		  MauBiBlink = WhiteS;
		  ButtonBiBlink = "Button10";
		  PlayFail();
		  KTBlink = true;
		}
		}

		if(KetThuc==false)
		{
		for(int ix=1;ix<21;ix++)
		{
		// Excludes Button9 to Button12.
		if(ix!=9 && ix!=10 && ix!=11 && ix!=12)
		{
		gox1 = GameObject.Find("Button"+ix.ToString());
		imx1 = gox1.GetComponent<Image>();
		if(imx1.sprite==BlackS)
		{
			if(gox.transform.position.y>gox1.transform.position.y && KetThuc==false)
		{

		Speed = 0;
		KetThuc = true;
		  BDDemBlink = Time.time;

		  MauBiBlink = BlackS;
		  ButtonBiBlink = "Button"+ix.ToString();
		  PlayFail();
		  KTBlink = true;
		}
		}
		
		}
		}
		}

		}
		
		/// <summary>
		/// Tap handler for Button11 (sets Kt7).
		/// </summary>
		public void Button11Click()
		{
			FixBienChaySpace();
		gox = GameObject.Find("Button11");
		imx = gox.GetComponent<Image>();
		if(BatDau && !KetThuc)
		{
		if(imx.sprite==BlackS)
		{
		imx.sprite = BlueS;
		Kt7 = true;
		CrScore++;
		int tongptu = 1;
		if(Kt5)
		{
		tongptu++;
		}
		if(Kt6)
		{
		tongptu++;
		}
		if(Kt8)
		{
		tongptu++;
		}
		if(tongptu==MotHai[BienChay])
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
		Speed = 0;
		KetThuc = true;
		  BDDemBlink = Time.time;

		  MauBiBlink = WhiteS;
		  ButtonBiBlink = "Button11";
		  PlayFail();
		  KTBlink = true;
		}
		}

		if(KetThuc==false)
		{
		for(int ix=1;ix<21;ix++)
		{
		// Excludes Button9 to Button12.
		if(ix!=9 && ix!=10 && ix!=11 && ix!=12)
		{
		gox1 = GameObject.Find("Button"+ix.ToString());
		imx1 = gox1.GetComponent<Image>();
		if(imx1.sprite==BlackS)
		{
			if(gox.transform.position.y>gox1.transform.position.y && KetThuc==false)
		{

		Speed = 0;
		KetThuc = true;
		  BDDemBlink = Time.time;

		  MauBiBlink = BlackS;
		  ButtonBiBlink = "Button"+ix.ToString();
		  PlayFail();
		  KTBlink = true;
		}
		}
		
		}
		}
		}

		}
		
		/// <summary>
		/// Tap handler for Button12 (sets Kt8).
		/// </summary>
		public void Button12Click()
		{
			FixBienChaySpace();
		gox = GameObject.Find("Button12");
		imx = gox.GetComponent<Image>();
		if(BatDau && !KetThuc)
		{
		if(imx.sprite==BlackS)
		{
		imx.sprite = BlueS;
		Kt8 = true;
		CrScore++;
		int tongptu = 1;
		if(Kt5)
		{
		tongptu++;
		}
		if(Kt7)
		{
		tongptu++;
		}
		if(Kt6)
		{
		tongptu++;
		}
		if(tongptu==MotHai[BienChay])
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
		Speed = 0;
		KetThuc = true;
		  BDDemBlink = Time.time;

		  MauBiBlink = WhiteS;
		  ButtonBiBlink = "Button12";
		  PlayFail();
		  KTBlink = true;
		}
		}

		if(KetThuc==false)
		{
		for(int ix=1;ix<21;ix++)
		{
		// Excludes Button9 to Button12.
		if(ix!=9 && ix!=10 && ix!=11 && ix!=12)
		{
		gox1 = GameObject.Find("Button"+ix.ToString());
		imx1 = gox1.GetComponent<Image>();
		if(imx1.sprite==BlackS)
		{
		if(gox.transform.position.y>gox1.transform.position.y && KetThuc==false)
		{

		Speed = 0;
		KetThuc = true;
		  BDDemBlink = Time.time;

		  MauBiBlink = BlackS;
		  ButtonBiBlink = "Button"+ix.ToString();
		  PlayFail();
		  KTBlink = true;
		}
		 }
		}
		}
		}

		}
		
		/// <summary>
		/// Tap handler for Button13 (sets Kt5).
		/// </summary>
		public void Button13Click()
		{
			FixBienChaySpace();
		gox = GameObject.Find("Button13");
		imx = gox.GetComponent<Image>();
		if(BatDau && !KetThuc)
		{
		if(imx.sprite==BlackS)
		{
		imx.sprite = BlueS;
		Kt5 = true;
		CrScore++;
		int tongptu = 1;
		if(Kt6)
		{
		tongptu++;
		}
		if(Kt7)
		{
		tongptu++;
		}
		if(Kt8)
		{
		tongptu++;
		}
		if(tongptu==MotHai[BienChay])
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
		Speed = 0;
		KetThuc = true;
		  BDDemBlink = Time.time;

		  MauBiBlink = WhiteS;
		  ButtonBiBlink = "Button13";
		  PlayFail();
		  KTBlink = true;
		}
		}

		if(KetThuc==false)
		{
		for(int ix=1;ix<21;ix++)
		{
		// Excludes Button13 to Button16, this button's group.
		if(ix!=13 && ix!=14 && ix!=15 && ix!=16)
		{
		gox1 = GameObject.Find("Button"+ix.ToString());
		imx1 = gox1.GetComponent<Image>();
		if(imx1.sprite==BlackS)
		{
		if(gox.transform.position.y>gox1.transform.position.y && KetThuc==false)
		{

		Speed = 0;
		KetThuc = true;
		  BDDemBlink = Time.time;

		  MauBiBlink = BlackS;
		  ButtonBiBlink = "Button"+ix.ToString();
		  PlayFail();
		  KTBlink = true;
		}
		}
		 }
		}
		}

		}
		
		/// <summary>
		/// Tap handler for Button14 (sets Kt6).
		/// </summary>
		public void Button14Click()
		{
			FixBienChaySpace();
		gox = GameObject.Find("Button14");
		imx = gox.GetComponent<Image>();
		if(BatDau && !KetThuc)
		{
		if(imx.sprite==BlackS)
		{
		imx.sprite = BlueS;
		Kt6 = true;
		CrScore++;
		int tongptu = 1;
		if(Kt5)
		{
		tongptu++;
		}
		if(Kt7)
		{
		tongptu++;
		}
				if(Kt8)
		{
		tongptu++;
		}
		if(tongptu==MotHai[BienChay])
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
		Speed = 0;
		KetThuc = true;
		  BDDemBlink = Time.time;

		  MauBiBlink = WhiteS;
		  ButtonBiBlink = "Button14";
		  PlayFail();
		  KTBlink = true;
		}
		}

		if(KetThuc==false)
		{
		for(int ix=1;ix<21;ix++)
		{
		// Excludes Button13 to Button16.
		if(ix!=13 && ix!=14 && ix!=15 && ix!=16)
		{
		gox1 = GameObject.Find("Button"+ix.ToString());
		imx1 = gox1.GetComponent<Image>();
		if(imx1.sprite==BlackS)
		{
		if(gox.transform.position.y>gox1.transform.position.y && KetThuc==false)
		{

		Speed = 0;
		KetThuc = true;
		  BDDemBlink = Time.time;

		  MauBiBlink = BlackS;
		  ButtonBiBlink = "Button"+ix.ToString();
		  PlayFail();
		  KTBlink = true;
		}
		 }
		}
		}
		}

		}
		
		
		/// <summary>
		/// Tap handler for Button15 (sets Kt7).
		/// </summary>
		public void Button15Click()
		{
			FixBienChaySpace();
		gox = GameObject.Find("Button15");
		imx = gox.GetComponent<Image>();
		if(BatDau && !KetThuc)
		{
		if(imx.sprite==BlackS)
		{
		imx.sprite = BlueS;
		Kt7 = true;
		CrScore++;
		int tongptu = 1;
		if(Kt5)
		{
		tongptu++;
		}
		if(Kt6)
		{
		tongptu++;
		}
		if(Kt8)
		{
		tongptu++;
		}
		if(tongptu==MotHai[BienChay])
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
		Speed = 0;
		KetThuc = true;
		  BDDemBlink = Time.time;

		  MauBiBlink = WhiteS;
		  ButtonBiBlink = "Button15";
		  PlayFail();
		  KTBlink = true;
		}
		}

		if(KetThuc==false)
		{
		for(int ix=1;ix<21;ix++)
		{
		// Excludes Button13 to Button16; as in every handler, only the first lower black tile in
		// index order sets the blink target.
		if(ix!=13 && ix!=14 && ix!=15 && ix!=16)
		{
		gox1 = GameObject.Find("Button"+ix.ToString());
		imx1 = gox1.GetComponent<Image>();
		if(imx1.sprite==BlackS)
		{
		if(gox.transform.position.y>gox1.transform.position.y && KetThuc==false)
		{

		Speed = 0;
		KetThuc = true;
		  BDDemBlink = Time.time;

		  MauBiBlink = BlackS;
		  ButtonBiBlink = "Button"+ix.ToString();
		  PlayFail();
		  KTBlink = true;
		}
		}
		}
		}
		}

		}
}
