/*
 * Sets up one play scene of a tiles game and handles its share, rate and leaderboard buttons.
 * Start resets the round counters and sets the tile speed from EasyMode and the screen height. It
 * paints the twenty tile buttons, sends Google Play achievements once a login is stored, and finds
 * the canvases and labels. It then picks a song, either at random among bought ones or from a
 * stored choice, hands it to Init and rewrites its rows through CharToNum. State across sessions
 * lives only in PlayerPrefs keys, and a missing key reads as 0.
 */
using UnityEngine;
using static Songs;
using UnityEngine.UI;
using System;
using GooglePlayGames;

public partial class Play1Script : MonoBehaviour
{
	/// <summary>
	/// Plays the click sound and starts the ShareAndroidText coroutine, so that work runs over
	/// later frames on this MonoBehaviour. It stops if the object is disabled or destroyed. ClickS
	/// is only assigned at the end of Start.
	/// </summary>
	public void ShareClick ()
	{
		ClickS.Play ();
		StartCoroutine (ShareAndroidText ());
    }

    /// <summary>
    /// Opens the app's store page through the market: scheme, which Application.OpenURL hands to
    /// the Android system. Nothing comes back to the game from it.
    /// </summary>
    public void RateClick ()
	{              
		ClickS.Play ();
        Application.OpenURL("market://details?id=" + "obvevik.vpoppianotiles");

    }


	/// <summary>
	/// Logs in while no login is stored. Once DaLogin holds 1, each tap posts the six stored best
	/// scores and opens the leaderboard screen.
	/// </summary>
	public void TopClick ()
	{
		ClickS.Play ();

		// Activate makes Play Games the Social platform, so the Social calls below go to Google
		// Play Games. It runs on every tap before any of them.
		PlayGamesPlatform.Activate ();

        // PlayGame is set to 1 on each tap, whatever happens next, even when the tap only starts a
        // login.
        PlayerPrefs.SetInt("PlayGame", 1);
        // login, only while no success has been stored. Its answer comes later, through the
        // callback, so scores are reported on a tap after it.
        if (PlayerPrefs.GetInt("DaLogin") == 0)
		{
			Social.localUser.Authenticate((bool success) =>
			{
				if (success)
                    PlayerPrefs.SetInt("DaLogin", 1);

            });
			return;
        }





        // post Score
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay0"),
			GPGIds.leaderboard_endless_tiles_easy, (bool success) =>
			{

			});

        // Keys pair with boards by index: HighScorePlay0 and 1 go to the endless boards (0 easy, 1
        // hard), 2 and 3 to the limited boards (2 hard, 3 easy), and 4 and 5 to the rhythm boards
        // (4 easy, 5 hard). A missing key posts 0. Every callback is empty, so a failed post is
        // neither retried nor shown.
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay1"),
			GPGIds.leaderboard_endless_tiles_hard, (bool success) =>
			{

			});

        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay2"),
			GPGIds.leaderboard_limited_tiles_hard, (bool success) =>
			{

			});

        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay3"),
			GPGIds.leaderboard_limited_tiles_easy, (bool success) =>
			{

			});

        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay4"),
			GPGIds.leaderboard_rhythm_tiles_easy, (bool success) =>
			{

			});

        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay5"),
			GPGIds.leaderboard_rhythm_tiles_hard, (bool success) =>
			{

			});

        // Opens the platform's view of all leaderboards right after the posts are issued. The
        // posts are not awaited here.
        Social.ShowLeaderboardUI();

    }


    // Use this for initialization
    void Start()
	{

		// Clears BienChayAu from index 0 to 60. The array must hold at least 61 entries, or this
		// loop throws IndexOutOfRangeException.
		for (int i = 0; i < 61; i++)
		{
			BienChayAu [i] = 0;
		}
		AdmobMIRETRA._showBanner();
		kthienqc = false;


		// Speed scales with screen height against a 1920-pixel reference. With EasyMode 1 on a
		// 1080-pixel screen it is 1650 × 1080 / 1920 = 928.125. Any other EasyMode value gives
		// 1450 × 1080 / 1920 = 815.625. The float literals keep the division in floating point.
		if (PlayerPrefs.GetInt("EasyMode")==1)
		{
			Speed = 1650f * Screen.height / 1920f;
		} else
		{
			Speed = 1450f * Screen.height / 1920f;
        }
		// BienChay and BienChayMau are reset on each scene start, so a replay begins from these
		// values and not from the last round's.
		BienChay = 0;
		BienChayMau = 3;

		// Paints Button1 to Button20 white first; the four black tiles are set later over this.
		// GameObject.Find only sees active objects, and a missing button makes GetComponent throw
		// on null.
		for (int i = 1; i < 21; i++)
		{
            gox = GameObject.Find("Button" + i.ToString());
            imx = gox.GetComponent<Image>();
            imx.sprite = WhiteS;
		}


		// Achievements are sent only when TopClick's callback has stored a successful login. Each
		// Un flag is set before its report and the callbacks are empty. So an achievement is not
		// sent again while its flag stays 1, even if the report failed.
		if (PlayerPrefs.GetInt("DaLogin")==1)
		{

			// Thresholds are strict, and all of them are checked on each start. SoLanPlayNew = 25
			// sends the 10-game and 20-game achievements together, while exactly 10 sends none.
			// ReportProgress with 100.0 marks each one fully complete.
			if (PlayerPrefs.GetInt("Un1")==0 && PlayerPrefs.GetInt("SoLanPlayNew")>10)
			{
				PlayerPrefs.SetInt("Un1",1);
				Social.ReportProgress(GPGIds.achievement_play_10_games, 100.0, (bool success) =>
				{
				
				});

			}

			if (PlayerPrefs.GetInt("Un2")==0 && PlayerPrefs.GetInt("SoLanPlayNew")>20)
			{
				PlayerPrefs.SetInt("Un2",1);
				Social.ReportProgress(GPGIds.achievement_play_20_games, 100.0, (bool success) =>
				{
				
				});

			}


			if (PlayerPrefs.GetInt("Un3")==0 && PlayerPrefs.GetInt("SoLanPlayNew")>50)
			{
				PlayerPrefs.SetInt("Un3",1);
				Social.ReportProgress(GPGIds.achievement_play_50_games, 100.0, (bool success) =>
				{
				
				});

			}

			if (PlayerPrefs.GetInt("Un4")==0 && PlayerPrefs.GetInt("SoLanPlayNew")>100)
			{
				PlayerPrefs.SetInt("Un4",1);
				Social.ReportProgress(GPGIds.achievement_play_100_games, 100.0, (bool success) =>
				{
				
				});

			}


			if (PlayerPrefs.GetInt("Un5")==0 && PlayerPrefs.GetInt("SoLanPlayNew")>200)
			{
				PlayerPrefs.SetInt("Un5",1);
				Social.ReportProgress(GPGIds.achievement_play_200_games, 100.0, (bool success) =>
				{
				
				});

			}

			if (PlayerPrefs.GetInt("Un6")==0 && PlayerPrefs.GetInt("SoLanPlayNew")>300)
			{
				PlayerPrefs.SetInt("Un6",1);
				Social.ReportProgress(GPGIds.achievement_play_300_games, 100.0, (bool success) =>
				{
				
				});

			}

			if (PlayerPrefs.GetInt("Un7")==0 && PlayerPrefs.GetInt("SoLanPlayNew")>500)
			{
						PlayerPrefs.SetInt("Un7",1);
				Social.ReportProgress(GPGIds.achievement_play_500_games, 100.0, (bool success) =>
				{
				
				});

			}


			if (PlayerPrefs.GetInt("Un8")==0)
			{
				// Either endless best score can pass, easy (HighScorePlay0) or hard
				// (HighScorePlay1). A best of 301 in one mode is enough.
				if (PlayerPrefs.GetInt("HighScorePlay0")>300 || PlayerPrefs.GetInt("HighScorePlay1")>300)
				{

					PlayerPrefs.SetInt("Un8",1);
					Social.ReportProgress(GPGIds.achievement_endless_tiles__300_pts, 100.0, (bool success) =>
					{
				
					});

				}
			}


			if (PlayerPrefs.GetInt("Un9")==0)
			{
				// Same test at 600. A best of 650 passes both this and the 300 check, and both can
				// go out on the same start.
				if (PlayerPrefs.GetInt("HighScorePlay0")>600 || PlayerPrefs.GetInt("HighScorePlay1")>600)
				{

					PlayerPrefs.SetInt("Un9",1);
					Social.ReportProgress(GPGIds.achievement_endless_tiles__600_pts, 100.0, (bool success) =>
					{
				
					});

				}
			} 



			if (PlayerPrefs.GetInt("Un10")==0)
			{
				if (PlayerPrefs.GetInt("HighScorePlay2") < 300 || PlayerPrefs.GetInt("HighScorePlay3") < 300)
				{

					PlayerPrefs.SetInt("Un10",1);
					Social.ReportProgress(GPGIds.achievement_limited_tiles__300_pts, 100.0, (bool success) =>
					{
				
					});

				}
			}
				

			if (PlayerPrefs.GetInt("Un11")==0)
			{
				if (PlayerPrefs.GetInt("HighScorePlay2") < 200 || PlayerPrefs.GetInt("HighScorePlay3") < 200)
				{

					PlayerPrefs.SetInt("Un11",1);
					Social.ReportProgress(GPGIds.achievement_limited_tiles__200_pts, 100.0, (bool success) =>
					{
				
					});

				}
			}


		}






		// Only the play and guide canvases start visible. The wait, game-over and quit canvases
		// stay hidden until other code enables them. Each named canvas object must exist and be
		// active, or GetComponent is called on null.
		CanWait = GameObject.Find("CanvasWait").GetComponent<Canvas>();
		CanWait.enabled = false;

		CanGO = GameObject.Find("CanvasGO").GetComponent<Canvas>();
		CanGO.enabled = false;

		CanPlay = GameObject.Find("CanvasPlay").GetComponent<Canvas>();
		CanPlay.enabled = true;

		CanGuide = GameObject.Find("CanvasGuide").GetComponent<Canvas>();
		CanGuide.enabled = true;

		CanQuit = GameObject.Find("CanvasQuit").GetComponent<Canvas>();
		CanQuit.enabled = false;



        textSong = GameObject.Find("TextSong").GetComponent<Text>();
		TextDM = GameObject.Find("TextDiamonds").GetComponent<Text>();

		// Diamonds shows 0 when the key has never been stored.
		TextDM.text = PlayerPrefs.GetInt("Diamonds").ToString();



		ImageGO = GameObject.Find("ImageGO");
		TextGO = GameObject.Find("TextGO");
		EasyGO = GameObject.Find("EasyGO");
		HardGO = GameObject.Find("HardGO");
		ScoreGO = GameObject.Find("ScoreGO");
		Image imageGO = ImageGO.GetComponent<Image>();
		// The game-over image starts with the RedS sprite.
		imageGO.sprite = RedS;
		Text textmode = GameObject.Find("TextMode").GetComponent<Text>();

		// Chooses which best-score key the labels use. EasyMode 0, the default on a fresh install,
		// shows hard mode and HighScorePlay1. Any other value shows easy mode and HighScorePlay0.
		if (PlayerPrefs.GetInt("EasyMode")==0)
		{

			textmode.text = "Tiles Hard";
			HIGHSCORE="HighScorePlay1";

		} else
		{

			HIGHSCORE="HighScorePlay0";
			textmode.text = "Tiles Easy";
		}



		Text textgo = EasyGO.GetComponent<Text>();

		// EasyGO shows the best score of the chosen mode, while ScoreGO is blanked below it.
		textgo.text = "BEST SCORE: " + PlayerPrefs.GetInt(HIGHSCORE).ToString();



		textgo = ScoreGO.GetComponent<Text>();
		textgo.text = string.Empty;


		// Gathers the AudioSource components on this object in component order. At least four are
		// needed, since the sound fields take indices 0 to 3 at the end of Start.
		Au = GetComponents<AudioSource>();



		// Blackens Button6, Button11, Button14 and Button20 over the white set painted above,
		// giving the starting pattern of dark tiles.
		int imagename = 6;
		GameObject go = GameObject.Find("Button" + imagename.ToString());
		Image im = go.GetComponent<Image>();
		im.sprite = BlackS;

		imagename = 11;
		go = GameObject.Find("Button" + imagename.ToString());
		im = go.GetComponent<Image>();
		im.sprite = BlackS;

		imagename = 14;
		go = GameObject.Find("Button" + imagename.ToString());
		im = go.GetComponent<Image>();
		im.sprite = BlackS;


		imagename = 20;
		go = GameObject.Find("Button" + imagename.ToString());
		im = go.GetComponent<Image>();
		im.sprite = BlackS;



		// BaiChon 0, the default, picks a random bought song, and values 1 to 67 pick that song
		// directly. Any other value leaves BaiDuocChon and the song label as they were before
		// Start.
		if (PlayerPrefs.GetInt("BaiChon")==0)
		{
			SoBaiUnlock = 0;
            // Counts the songs whose Buy key is 1. With none bought, the count stays 0.
            for (int i = 1; i < 68; i++)
			{

				if (PlayerPrefs.GetInt("Buy" + i.ToString())==1)
				{
					SoBaiUnlock = SoBaiUnlock + 1;
				}

			}

            // Random.Range with int arguments excludes the upper bound, so rd falls in
            // 1..SoBaiUnlock and is at least 1. Example: with Buy3, Buy7 and Buy12 set,
            // SoBaiUnlock is 3, and rd = 2 is matched at i = 7, selecting Bai7.
            int rd = UnityEngine.Random.Range(1, SoBaiUnlock+1);
			int dem = 0;
            // Walks the same keys again, counting bought songs until the count equals rd. Later
            // bought songs push dem past rd, so only one case runs. With none bought, dem stays 0,
            // never meets rd, and nothing is chosen.
            for (int i = 1; i < 68; i++)
			{


				if (PlayerPrefs.GetInt("Buy" + i.ToString())==1)
				{
					dem = dem + 1;
					if (dem==rd)
					{

						// Maps the index to the song data and title of the same number. The cases
						// cover 1 to 67, the same range as the loop.
						switch (i)
						{
						case 1:
							BaiDuocChon = Bai1;
							textSong.text = TenBai1;
							break;
						case 2:
							BaiDuocChon = Bai2;
							textSong.text = TenBai2;
							break;
						case 3:
							BaiDuocChon = Bai3;
							textSong.text = TenBai3;
							break;
						case 4:
							BaiDuocChon = Bai4;
							textSong.text = TenBai4;
							break;
						case 5:
							BaiDuocChon = Bai5;
							textSong.text = TenBai5;
							break;
						case 6:
							BaiDuocChon = Bai6;
							textSong.text = TenBai6;
							break;
						case 7:
							BaiDuocChon = Bai7;
							textSong.text = TenBai7;
							break;
						case 8:
							BaiDuocChon = Bai8;
							textSong.text = TenBai8;
							break;
						case 9:
							BaiDuocChon = Bai9;
							textSong.text = TenBai9;
							break;
						case 10:
							BaiDuocChon = Bai10;
							textSong.text = TenBai10;
							break;
						case 11:
							BaiDuocChon = Bai11;
							textSong.text = TenBai11;
							break;
						case 12:
							BaiDuocChon = Bai12;
							textSong.text = TenBai12;
							break;
						case 13:
							BaiDuocChon = Bai13;
							textSong.text = TenBai13;
							break;
						case 14:
							BaiDuocChon = Bai14;
							textSong.text = TenBai14;
							break;
						case 15:
							BaiDuocChon = Bai15;
							textSong.text = TenBai15;
							break;
						case 16:
							BaiDuocChon = Bai16;
							textSong.text = TenBai16;
							break;
						case 17:
							BaiDuocChon = Bai17;
							textSong.text = TenBai17;
							break;
						case 18:
							BaiDuocChon = Bai18;
							textSong.text = TenBai18;
							break;
						case 19:
							BaiDuocChon = Bai19;
							textSong.text = TenBai19;
							break;
						case 20:
							BaiDuocChon = Bai20;
							textSong.text = TenBai20;
							break;
						case 21:
							BaiDuocChon = Bai21;
							textSong.text = TenBai21;
							break;
						case 22:
							BaiDuocChon = Bai22;
							textSong.text = TenBai22;
							break;
						case 23:
							BaiDuocChon = Bai23;
							textSong.text = TenBai23;
							break;
						case 24:
							BaiDuocChon = Bai24;
							textSong.text = TenBai24;
							break;
						case 25:
							BaiDuocChon = Bai25;
							textSong.text = TenBai25;
							break;
						case 26:
							BaiDuocChon = Bai26;
							textSong.text = TenBai26;
							break;
						case 27:
							BaiDuocChon = Bai27;
							textSong.text = TenBai27;
							break;
						case 28:
							BaiDuocChon = Bai28;
							textSong.text = TenBai28;
							break;
						case 29:
							BaiDuocChon = Bai29;
							textSong.text = TenBai29;
							break;
						case 30:
							BaiDuocChon = Bai30;
							textSong.text = TenBai30;
							break;
						case 31:
							BaiDuocChon = Bai31;
							textSong.text = TenBai31;
							break;
						case 32:
							BaiDuocChon = Bai32;
							textSong.text = TenBai32;
							break;
						case 33:
							BaiDuocChon = Bai33;
							textSong.text = TenBai33;
							break;
						case 34:
							BaiDuocChon = Bai34;
							textSong.text = TenBai34;
							break;
						case 35:
							BaiDuocChon = Bai35;
							textSong.text = TenBai35;
							break;
						case 36:
							BaiDuocChon = Bai36;
							textSong.text = TenBai36;
							break;
						case 37:
							BaiDuocChon = Bai37;
							textSong.text = TenBai37;
							break;
						case 38:
							BaiDuocChon = Bai38;
							textSong.text = TenBai38;
							break;
						case 39:
							BaiDuocChon = Bai39;
							textSong.text = TenBai39;
							break;
						case 40:
							BaiDuocChon = Bai40;
							textSong.text = TenBai40;
							break;
						case 41:
							BaiDuocChon = Bai41;
							textSong.text = TenBai41;
							break;
						case 42:
							BaiDuocChon = Bai42;
							textSong.text = TenBai42;
							break;
						case 43:
							BaiDuocChon = Bai43;
							textSong.text = TenBai43;
							break;
						case 44:
							BaiDuocChon = Bai44;
							textSong.text = TenBai44;
							break;
						case 45:
							BaiDuocChon = Bai45;
							textSong.text = TenBai45;
							break;
						case 46:
							BaiDuocChon = Bai46;
							textSong.text = TenBai46;
							break;
						case 47:
							BaiDuocChon = Bai47;
							textSong.text = TenBai47;
							break;
						case 48:
							BaiDuocChon = Bai48;
							textSong.text = TenBai48;
							break;
						case 49:
							BaiDuocChon = Bai49;
							textSong.text = TenBai49;
							break;
						case 50:
							BaiDuocChon = Bai50;
							textSong.text = TenBai50;
							break;
						case 51:
							BaiDuocChon = Bai51;
							textSong.text = TenBai51;
							break;
						case 52:
							BaiDuocChon = Bai52;
							textSong.text = TenBai52;
							break;
						case 53:
							BaiDuocChon = Bai53;
							textSong.text = TenBai53;
							break;
						case 54:
							BaiDuocChon = Bai54;
							textSong.text = TenBai54;
							break;
						case 55:
							BaiDuocChon = Bai55;
							textSong.text = TenBai55;
							break;
						case 56:
							BaiDuocChon = Bai56;
							textSong.text = TenBai56;
							break;
						case 57:
							BaiDuocChon = Bai57;
							textSong.text = TenBai57;
							break;
						case 58:
							BaiDuocChon = Bai58;
							textSong.text = TenBai58;
							break;
						case 59:
							BaiDuocChon = Bai59;
							textSong.text = TenBai59;
							break;
						case 60:
							BaiDuocChon = Bai60;
							textSong.text = TenBai60;
							break;
						case 61:
							BaiDuocChon = Bai61;
							textSong.text = TenBai61;
							break;
						case 62:
							BaiDuocChon = Bai62;
							textSong.text = TenBai62;
							break;
						case 63:
							BaiDuocChon = Bai63;
							textSong.text = TenBai63;
							break;
						case 64:
							BaiDuocChon = Bai64;
							textSong.text = TenBai64;
							break;
						case 65:
							BaiDuocChon = Bai65;
							textSong.text = TenBai65;
							break;
						case 66:
							BaiDuocChon = Bai66;
							textSong.text = TenBai66;
							break;
						case 67:
							BaiDuocChon = Bai67;
							textSong.text = TenBai67;
							break;
						}		

					}
				}

			}

		} else if (PlayerPrefs.GetInt("BaiChon")==1)
		{
			// A stored choice maps one to one: BaiChon n selects Bai n and TenBai n.
			BaiDuocChon = Bai1;
			textSong.text = TenBai1;
		} else if (PlayerPrefs.GetInt("BaiChon")==2)
		{
			BaiDuocChon = Bai2;
			textSong.text = TenBai2;
		} else if (PlayerPrefs.GetInt("BaiChon")==3)
		{
			BaiDuocChon = Bai3;
			textSong.text = TenBai3;
		} else if (PlayerPrefs.GetInt("BaiChon")==4)
		{
			BaiDuocChon = Bai4;
			textSong.text = TenBai4;
		} else if (PlayerPrefs.GetInt("BaiChon")==5)
		{
			BaiDuocChon = Bai5;
			textSong.text = TenBai5;
		} else if (PlayerPrefs.GetInt("BaiChon")==6)
		{
			BaiDuocChon = Bai6;
			textSong.text = TenBai6;
		} else if (PlayerPrefs.GetInt("BaiChon")==7)
		{
			BaiDuocChon = Bai7;
			textSong.text = TenBai7;
		} else if (PlayerPrefs.GetInt("BaiChon")==8)
		{
			BaiDuocChon = Bai8;
			textSong.text = TenBai8;
		} else if (PlayerPrefs.GetInt("BaiChon")==9)
		{
			BaiDuocChon = Bai9;
			textSong.text = TenBai9;
		} else if (PlayerPrefs.GetInt("BaiChon")==10)
		{
			BaiDuocChon = Bai10;
			textSong.text = TenBai10;
		} else if (PlayerPrefs.GetInt("BaiChon")==11)
		{
			BaiDuocChon = Bai11;
			textSong.text = TenBai11;
		} else if (PlayerPrefs.GetInt("BaiChon")==12)
		{
			BaiDuocChon = Bai12;
			textSong.text = TenBai12;
		} else if (PlayerPrefs.GetInt("BaiChon")==13)
		{
			BaiDuocChon = Bai13;
			textSong.text = TenBai13;
		} else if (PlayerPrefs.GetInt("BaiChon")==14)
		{
			BaiDuocChon = Bai14;
			textSong.text = TenBai14;
		} else if (PlayerPrefs.GetInt("BaiChon")==15)
		{
			BaiDuocChon = Bai15;
			textSong.text = TenBai15;
		} else if (PlayerPrefs.GetInt("BaiChon")==16)
		{
			BaiDuocChon = Bai16;
			textSong.text = TenBai16;
		} else if (PlayerPrefs.GetInt("BaiChon")==17)
		{
			BaiDuocChon = Bai17;
			textSong.text = TenBai17;
		} else if (PlayerPrefs.GetInt("BaiChon")==18)
		{
			BaiDuocChon = Bai18;
			textSong.text = TenBai18;
		} else if (PlayerPrefs.GetInt("BaiChon")==19)
		{
			BaiDuocChon = Bai19;
			textSong.text = TenBai19;
		} else if (PlayerPrefs.GetInt("BaiChon")==20)
		{
			BaiDuocChon = Bai20;
			textSong.text = TenBai20;
		} else if (PlayerPrefs.GetInt("BaiChon")==21)
		{
			BaiDuocChon = Bai21;
			textSong.text = TenBai21;
		} else if (PlayerPrefs.GetInt("BaiChon")==22)
		{
			BaiDuocChon = Bai22;
			textSong.text = TenBai22;
		} else if (PlayerPrefs.GetInt("BaiChon")==23)
		{
			BaiDuocChon = Bai23;
			textSong.text = TenBai23;
		} else if (PlayerPrefs.GetInt("BaiChon")==24)
		{
			BaiDuocChon = Bai24;
			textSong.text = TenBai24;
		} else if (PlayerPrefs.GetInt("BaiChon")==25)
		{
			BaiDuocChon = Bai25;
			textSong.text = TenBai25;
		} else if (PlayerPrefs.GetInt("BaiChon")==26)
		{
			BaiDuocChon = Bai26;
			textSong.text = TenBai26;
		} else if (PlayerPrefs.GetInt("BaiChon")==27)
		{
			BaiDuocChon = Bai27;
			textSong.text = TenBai27;
		} else if (PlayerPrefs.GetInt("BaiChon")==28)
		{
			BaiDuocChon = Bai28;
			textSong.text = TenBai28;
		} else if (PlayerPrefs.GetInt("BaiChon")==29)
		{
			BaiDuocChon = Bai29;
			textSong.text = TenBai29;
		} else if (PlayerPrefs.GetInt("BaiChon")==30)
		{
			BaiDuocChon = Bai30;
			textSong.text = TenBai30;
		} else if (PlayerPrefs.GetInt("BaiChon")==31)
		{
			BaiDuocChon = Bai31;
			textSong.text = TenBai31;
		} else if (PlayerPrefs.GetInt("BaiChon")==32)
		{
			BaiDuocChon = Bai32;
			textSong.text = TenBai32;
		} else if (PlayerPrefs.GetInt("BaiChon")==33)
		{
			BaiDuocChon = Bai33;
			textSong.text = TenBai33;
		} else if (PlayerPrefs.GetInt("BaiChon")==34)
		{
			BaiDuocChon = Bai34;
			textSong.text = TenBai34;
		} else if (PlayerPrefs.GetInt("BaiChon")==35)
		{
			BaiDuocChon = Bai35;
			textSong.text = TenBai35;
		} else if (PlayerPrefs.GetInt("BaiChon")==36)
		{
			BaiDuocChon = Bai36;
			textSong.text = TenBai36;
		} else if (PlayerPrefs.GetInt("BaiChon")==37)
		{
			BaiDuocChon = Bai37;
			textSong.text = TenBai37;
		} else if (PlayerPrefs.GetInt("BaiChon")==38)
		{
			BaiDuocChon = Bai38;
			textSong.text = TenBai38;
		} else if (PlayerPrefs.GetInt("BaiChon")==39)
		{
			BaiDuocChon = Bai39;
			textSong.text = TenBai39;
		} else if (PlayerPrefs.GetInt("BaiChon")==40)
		{
			BaiDuocChon = Bai40;
			textSong.text = TenBai40;
		} else if (PlayerPrefs.GetInt("BaiChon")==41)
		{
			BaiDuocChon = Bai41;
			textSong.text = TenBai41;
		} else if (PlayerPrefs.GetInt("BaiChon")==42)
		{
			BaiDuocChon = Bai42;
			textSong.text = TenBai42;
		} else if (PlayerPrefs.GetInt("BaiChon")==43)
		{
			BaiDuocChon = Bai43;
			textSong.text = TenBai43;
		} else if (PlayerPrefs.GetInt("BaiChon")==44)
		{
			BaiDuocChon = Bai44;
			textSong.text = TenBai44;
		} else if (PlayerPrefs.GetInt("BaiChon")==45)
		{
			BaiDuocChon = Bai45;
			textSong.text = TenBai45;
		} else if (PlayerPrefs.GetInt("BaiChon")==46)
		{
			BaiDuocChon = Bai46;
			textSong.text = TenBai46;
		} else if (PlayerPrefs.GetInt("BaiChon")==47)
		{
			BaiDuocChon = Bai47;
			textSong.text = TenBai47;
		} else if (PlayerPrefs.GetInt("BaiChon")==48)
		{
			BaiDuocChon = Bai48;
			textSong.text = TenBai48;
		} else if (PlayerPrefs.GetInt("BaiChon")==49)
		{
			BaiDuocChon = Bai49;
			textSong.text = TenBai49;
		} else if (PlayerPrefs.GetInt("BaiChon")==50)
		{
			BaiDuocChon = Bai50;
			textSong.text = TenBai50;
		} else if (PlayerPrefs.GetInt("BaiChon")==51)
		{
			BaiDuocChon = Bai51;
			textSong.text = TenBai51;
		} else if (PlayerPrefs.GetInt("BaiChon")==52)
		{
			BaiDuocChon = Bai52;
			textSong.text = TenBai52;
		} else if (PlayerPrefs.GetInt("BaiChon")==53)
		{
			BaiDuocChon = Bai53;
			textSong.text = TenBai53;
		} else if (PlayerPrefs.GetInt("BaiChon")==54)
		{
			BaiDuocChon = Bai54;
			textSong.text = TenBai54;
		} else if (PlayerPrefs.GetInt("BaiChon")==55)
		{
			BaiDuocChon = Bai55;
			textSong.text = TenBai55;
		} else if (PlayerPrefs.GetInt("BaiChon")==56)
		{
			BaiDuocChon = Bai56;
			textSong.text = TenBai56;
		} else if (PlayerPrefs.GetInt("BaiChon")==57)
		{
			BaiDuocChon = Bai57;
			textSong.text = TenBai57;
		} else if (PlayerPrefs.GetInt("BaiChon")==58)
		{
			BaiDuocChon = Bai58;
			textSong.text = TenBai58;
		} else if (PlayerPrefs.GetInt("BaiChon")==59)
		{
			BaiDuocChon = Bai59;
			textSong.text = TenBai59;
		} else if (PlayerPrefs.GetInt("BaiChon")==60)
		{
			BaiDuocChon = Bai60;
			textSong.text = TenBai60;
		} else if (PlayerPrefs.GetInt("BaiChon")==61)
		{
			BaiDuocChon = Bai61;
			textSong.text = TenBai61;
		} else if (PlayerPrefs.GetInt("BaiChon")==62)
		{
			BaiDuocChon = Bai62;
			textSong.text = TenBai62;
		} else if (PlayerPrefs.GetInt("BaiChon")==63)
		{
			BaiDuocChon = Bai63;
			textSong.text = TenBai63;
		} else if (PlayerPrefs.GetInt("BaiChon")==64)
		{
			BaiDuocChon = Bai64;
			textSong.text = TenBai64;
		} else if (PlayerPrefs.GetInt("BaiChon")==65)
		{
			BaiDuocChon = Bai65;
			textSong.text = TenBai65;
		} else if (PlayerPrefs.GetInt("BaiChon")==66)
		{
			BaiDuocChon = Bai66;
			textSong.text = TenBai66;
		} else if (PlayerPrefs.GetInt("BaiChon")==67)
		{
			BaiDuocChon = Bai67;
			textSong.text = TenBai67;
		}

		// Init receives the song before the rewrite below, so it sees the rows as they are stored
		// in the song data.
		Init (BaiDuocChon);

		// Replaces every row of BaiDuocChon with CharToNum's results for its characters, joined in
		// order. An empty row stays empty.
		for (int i = 0; i < BaiDuocChon.Length; i++)
		{
			string tam = string.Empty;
			for (int j = 0; j < BaiDuocChon[i].Length; j++)
			{
				// Builds the row by string concatenation, one CharToNum result per character, so
				// the new row's length depends on what CharToNum returns.
				tam = tam + CharToNum(BaiDuocChon [i][j]);
			}
			BaiDuocChon [i] = tam;

		}


		// The sound fields follow AudioSource order: ClickS, FinishS, FailS, then HSS. The button
		// handlers use ClickS, so they depend on Start having reached this point.
		ClickS = Au [0];
		FinishS = Au [1];
		FailS = Au [2];
		HSS = Au [3];

	}



}
