using UnityEngine;
using static Songs;
using UnityEngine.UI;
using GooglePlayGames;
using System;


using UnityEngine.SocialPlatforms;

public partial class Play3Script : MonoBehaviour {
    /////////////////////////////////////////////////Share
    public void ShareClick()
    {
        ClickS.Play();
        StartCoroutine(ShareAndroidText());
    }
    
    public void RateClick()
    {
        ClickS.Play();
        Application.OpenURL("market://details?id=com.example.pianotiles");
    }

    public void TopClick()
    {
        ClickS.Play();
#if UNITY_ANDROID
        GooglePlayGames.PlayGamesPlatform.Activate();
#endif
        PlayerPrefs.SetInt("PlayGame", 1);
        // Sign-in only while no success has been stored; its answer comes later, so the scores
        // are reported on a tap after it.
        if (PlayerPrefs.GetInt("DaLogin") == 0)
        {

            Social.localUser.Authenticate((bool success) =>
            {
                if (success)
                {
                    PlayerPrefs.SetInt("DaLogin", 1);
                }

            });
            return;
        }

#if UNITY_ANDROID
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay0"), GPGIds.leaderboard_endless_tiles_easy, success =>
        {
        });

        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay1"), GPGIds.leaderboard_endless_tiles_hard, success =>
        {
        });

        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay2"), GPGIds.leaderboard_limited_tiles_hard, success =>
        {
        });

        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay3"), GPGIds.leaderboard_limited_tiles_easy, success =>
        {
        });

        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay4"), GPGIds.leaderboard_rhythm_tiles_easy, success =>
        {
        });

        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay5"), GPGIds.leaderboard_rhythm_tiles_hard, success =>
        {
        });

#endif
        Social.ShowLeaderboardUI();
    }



    void Start()
    {
        AdmobMIRETRA._showBanner();
        kthienqc = false;
        if (PlayerPrefs.GetInt("EasyMode") == 1)
        {
            Speed =1650 *(float)Screen.height/1920;
        }
        else
        {
             Speed = 1450 * (float)Screen.height / 1920; 
        }
        BienChay = 0;
        BienChayMau = 3;
       
        for (int i = 1; i < 21; i++)
        {
            gox = GameObject.Find("Button" + i.ToString());
            imx = gox.GetComponent<Image>();
            imx.sprite = WhiteS;
        }
       
        if (PlayerPrefs.GetInt("DaLogin") == 1)
        {
            if (PlayerPrefs.GetInt("Un1") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 10)
            {
                PlayerPrefs.SetInt("Un1", 1);
                Social.ReportProgress(GPGIds.achievement_play_10_games, 100.0, (bool success) =>
                {
                });
            }
            if (PlayerPrefs.GetInt("Un2") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 20)
            {
                PlayerPrefs.SetInt("Un2", 1);
                Social.ReportProgress(GPGIds.achievement_play_20_games, 100.0, (bool success) =>
                {
                });
            }
            if (PlayerPrefs.GetInt("Un3") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 50)
            {
                PlayerPrefs.SetInt("Un3", 1);
                Social.ReportProgress(GPGIds.achievement_play_50_games, 100.0, (bool success) =>
                {
                });
            }
            if (PlayerPrefs.GetInt("Un4") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") >100)
            {
                PlayerPrefs.SetInt("Un4", 1);
                Social.ReportProgress(GPGIds.achievement_play_100_games, 100.0, (bool success) =>
                {
                });
            }
            if (PlayerPrefs.GetInt("Un5") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 200)
            {
                PlayerPrefs.SetInt("Un5", 1);
                Social.ReportProgress(GPGIds.achievement_play_200_games, 100.0, (bool success) =>
                {
                });
            }
            if (PlayerPrefs.GetInt("Un6") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 300)
            {
                PlayerPrefs.SetInt("Un6", 1);
                Social.ReportProgress(GPGIds.achievement_play_300_games, 100.0, (bool success) =>
                {
                });
            }
            if (PlayerPrefs.GetInt("Un7") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 500)
            {
                PlayerPrefs.SetInt("Un7", 1);
                Social.ReportProgress(GPGIds.achievement_play_500_games, 100.0, (bool success) =>
                {
                });
            }
            if (PlayerPrefs.GetInt("Un8") == 0)
            {
                if (PlayerPrefs.GetInt("HighScorePlay0") > 300 || PlayerPrefs.GetInt("HighScorePlay1") > 300)
                {
                    PlayerPrefs.SetInt("Un8", 1);
                    Social.ReportProgress(GPGIds.achievement_endless_tiles__300_pts, 100.0, (bool success) =>
                    {
                    });
                }
            }

            if (PlayerPrefs.GetInt("Un9") == 0)
            {
                if (PlayerPrefs.GetInt("HighScorePlay0") > 600 || PlayerPrefs.GetInt("HighScorePlay1") > 600)
                {
                    PlayerPrefs.SetInt("Un9", 1);
                    Social.ReportProgress(GPGIds.achievement_endless_tiles__600_pts, 100.0, (bool success) =>
                    {
                    });
                }
            }

            if (PlayerPrefs.GetInt("Un10") == 0)
            {
                if (PlayerPrefs.GetInt("HighScorePlay2") < 300 || PlayerPrefs.GetInt("HighScorePlay3") < 300)
                {
                    PlayerPrefs.SetInt("Un10", 1);
                    Social.ReportProgress(GPGIds.achievement_limited_tiles__300_pts, 100.0, (bool success) =>
                    {
                    });
                }
            }

            if (PlayerPrefs.GetInt("Un11") == 0)
            {
                if (PlayerPrefs.GetInt("HighScorePlay2") < 200 || PlayerPrefs.GetInt("HighScorePlay3") < 200)
                {
                    PlayerPrefs.SetInt("Un11", 1);
                    Social.ReportProgress(GPGIds.achievement_limited_tiles__200_pts, 100.0, (bool success) =>
                    {
                    });
                }
            }
        }
        CanGO = GameObject.Find("CanvasGO").GetComponent<Canvas>();
        CanGO.enabled = false;
        CanWait = GameObject.Find("CanvasWait").GetComponent<Canvas>();
        CanWait.enabled = false;
        CanPlay = GameObject.Find("CanvasPlay").GetComponent<Canvas>();
        CanPlay.enabled = true;
        CanGuide = GameObject.Find("CanvasGuide").GetComponent<Canvas>();
        CanGuide.enabled = true;
        CanQuit = GameObject.Find("CanvasQuit").GetComponent<Canvas>();
        CanQuit.enabled = false;
        textSong = GameObject.Find("TextSong").GetComponent<Text>();
        TextDM= GameObject.Find("TextDiamonds").GetComponent<Text>();
        TextDM.text = PlayerPrefs.GetInt("Diamonds").ToString();
        
        ImageGO = GameObject.Find("ImageGO");
        TextGO = GameObject.Find("TextGO");
        EasyGO = GameObject.Find("EasyGO");
        HardGO = GameObject.Find("HardGO");
        ScoreGO = GameObject.Find("ScoreGO");
     
        Image IMGO = ImageGO.GetComponent<Image>();
        IMGO.sprite =RedS;
        Text textmoded = GameObject.Find("TextMode").GetComponent<Text>();
        if (PlayerPrefs.GetInt("EasyMode") == 0)
        {
            textmoded.text = "Tiles Hard";
            HIGHSCORE = "HighScorePlay5";
        }
        else
        {
            HIGHSCORE = "HighScorePlay4";
            textmoded.text = "Tiles Easy";
        }
        Text tx = EasyGO.GetComponent<Text>();
        tx.text = "BEST SCORE: "+PlayerPrefs.GetInt(HIGHSCORE).ToString();
        tx = ScoreGO.GetComponent<Text>();
        tx.text =string.Empty;
        Au = GetComponents<AudioSource>();

        int k = 6;
        GameObject gk1 = GameObject.Find("Button" + k.ToString());
        Image imk1 = gk1.GetComponent<Image>();
        imk1.sprite = BlackS;
        k = 11;
        gk1 = GameObject.Find("Button" + k.ToString());
        imk1 = gk1.GetComponent<Image>();
        imk1.sprite = BlackS;
        k = 14;
        gk1 = GameObject.Find("Button" + k.ToString());
        imk1 = gk1.GetComponent<Image>();
        imk1.sprite = BlackS;
        k = 20;
        gk1 = GameObject.Find("Button" + k.ToString());
        imk1 = gk1.GetComponent<Image>();
        imk1.sprite = BlackS;
        if (PlayerPrefs.GetInt("BaiChon") == 0)
        {
           
            SoBaiUnlock = 0;
            for (int i = 1; i < 68; i++)
            {
                if (PlayerPrefs.GetInt("Buy" + i.ToString()) == 1)
                {
                    SoBaiUnlock++;
                }
            }
            int j1 = UnityEngine.Random.Range(1, SoBaiUnlock + 1);
            int j2 = 0;
            for (int i = 1; i < 68; i++)
            {
                if (PlayerPrefs.GetInt("Buy" + i.ToString()) == 1)
                {
                    j2++;
                    if (j2 == j1)
                    {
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
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 1)
        {
            BaiDuocChon = Bai1;
            textSong.text = TenBai1;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 2)
        {
            BaiDuocChon = Bai2;
            textSong.text = TenBai2;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 3)
        {
            BaiDuocChon = Bai3;
            textSong.text = TenBai3;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 4)
        {
            BaiDuocChon = Bai4;
            textSong.text = TenBai4;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 5)
        {
            BaiDuocChon = Bai5;
            textSong.text = TenBai5;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 6)
        {
            BaiDuocChon = Bai6;
            textSong.text = TenBai6;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 7)
        {
            BaiDuocChon = Bai7;
            textSong.text = TenBai7;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 8)
        {
            BaiDuocChon = Bai8;
            textSong.text = TenBai8;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 9)
        {
            BaiDuocChon = Bai9;
            textSong.text = TenBai9;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 10)
        {
            BaiDuocChon = Bai10;
            textSong.text = TenBai10;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 11)
        {
            BaiDuocChon = Bai11;
            textSong.text = TenBai11;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 12)
        {
            BaiDuocChon = Bai12;
            textSong.text = TenBai12;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 13)
        {
            BaiDuocChon = Bai13;
            textSong.text = TenBai13;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 14)
        {
            BaiDuocChon = Bai14;
            textSong.text = TenBai14;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 15)
        {
            BaiDuocChon = Bai15;
            textSong.text = TenBai15;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 16)
        {
            BaiDuocChon = Bai16;
            textSong.text = TenBai16;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 17)
        {
            BaiDuocChon = Bai17;
            textSong.text = TenBai17;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 18)
        {
            BaiDuocChon = Bai18;
            textSong.text = TenBai18;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 19)
        {
            BaiDuocChon = Bai19;
            textSong.text = TenBai19;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 20)
        {
            BaiDuocChon = Bai20;
            textSong.text = TenBai20;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 21)
        {
            BaiDuocChon = Bai21;
            textSong.text = TenBai21;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 22)
        {
            BaiDuocChon = Bai22;
            textSong.text = TenBai22;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 23)
        {
            BaiDuocChon = Bai23;
            textSong.text = TenBai23;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 24)
        {
            BaiDuocChon = Bai24;
            textSong.text = TenBai24;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 25)
        {
            BaiDuocChon = Bai25;
            textSong.text = TenBai25;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 26)
        {
            BaiDuocChon = Bai26;
            textSong.text = TenBai26;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 27)
        {
            BaiDuocChon = Bai27;
            textSong.text = TenBai27;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 28)
        {
            BaiDuocChon = Bai28;
            textSong.text = TenBai28;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 29)
        {
            BaiDuocChon = Bai29;
            textSong.text = TenBai29;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 30)
        {
            BaiDuocChon = Bai30;
            textSong.text = TenBai30;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 31)
        {
            BaiDuocChon = Bai31;
            textSong.text = TenBai31;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 32)
        {
            BaiDuocChon = Bai32;
            textSong.text = TenBai32;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 33)
        {
            BaiDuocChon = Bai33;
            textSong.text = TenBai33;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 34)
        {
            BaiDuocChon = Bai34;
            textSong.text = TenBai34;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 35)
        {
            BaiDuocChon = Bai35;
            textSong.text = TenBai35;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 36)
        {
            BaiDuocChon = Bai36;
            textSong.text = TenBai36;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 37)
        {
            BaiDuocChon = Bai37;
            textSong.text = TenBai37;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 38)
        {
            BaiDuocChon = Bai38;
            textSong.text = TenBai38;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 39)
        {
            BaiDuocChon = Bai39;
            textSong.text = TenBai39;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 40)
        {
            BaiDuocChon = Bai40;
            textSong.text = TenBai40;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 41)
        {
            BaiDuocChon = Bai41;
            textSong.text = TenBai41;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 42)
        {
            BaiDuocChon = Bai42;
            textSong.text = TenBai42;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 43)
        {
            BaiDuocChon = Bai43;
            textSong.text = TenBai43;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 44)
        {
            BaiDuocChon = Bai44;
            textSong.text = TenBai44;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 45)
        {
            BaiDuocChon = Bai45;
            textSong.text = TenBai45;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 46)
        {
            BaiDuocChon = Bai46;
            textSong.text = TenBai46;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 47)
        {
            BaiDuocChon = Bai47;
            textSong.text = TenBai47;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 48)
        {
            BaiDuocChon = Bai48;
            textSong.text = TenBai48;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 49)
        {
            BaiDuocChon = Bai49;
            textSong.text = TenBai49;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 50)
        {
            BaiDuocChon = Bai50;
            textSong.text = TenBai50;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 51)
        {
            BaiDuocChon = Bai51;
            textSong.text = TenBai51;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 52)
        {
            BaiDuocChon = Bai52;
            textSong.text = TenBai52;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 53)
        {
            BaiDuocChon = Bai53;
            textSong.text = TenBai53;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 54)
        {
            BaiDuocChon = Bai54;
            textSong.text = TenBai54;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 55)
        {
            BaiDuocChon = Bai55;
            textSong.text = TenBai55;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 56)
        {
            BaiDuocChon = Bai56;
            textSong.text = TenBai56;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 57)
        {
            BaiDuocChon = Bai57;
            textSong.text = TenBai57;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 58)
        {
            BaiDuocChon = Bai58;
            textSong.text = TenBai58;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 59)
        {
            BaiDuocChon = Bai59;
            textSong.text = TenBai59;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 60)
        {
            BaiDuocChon = Bai60;
            textSong.text = TenBai60;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 61)
        {
            BaiDuocChon = Bai61;
            textSong.text = TenBai61;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 62)
        {
            BaiDuocChon = Bai62;
            textSong.text = TenBai62;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 63)
        {
            BaiDuocChon = Bai63;
            textSong.text = TenBai63;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 64)
        {
            BaiDuocChon = Bai64;
            textSong.text = TenBai64;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 65)
        {
            BaiDuocChon = Bai65;
            textSong.text = TenBai65;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 66)
        {
            BaiDuocChon = Bai66;
            textSong.text = TenBai66;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 67)
        {
            BaiDuocChon = Bai67;
            textSong.text = TenBai67;
        }
        Init(BaiDuocChon);
        for (int i = 0; i < BaiDuocChon.Length; i++)
        {
            string tam = string.Empty;
            for (int j = 0; j < BaiDuocChon[i].Length; j++)
            {
                tam += CharToNum(BaiDuocChon[i][j]);

            }
            BaiDuocChon[i] = tam;



        }
        ClickS = Au[0];
        FinishS = Au[1];
        FailS = Au[2];
        HSS = Au[3];

        if (BaiDuocChon[1].Length == 0)
        {
            gox = GameObject.Find("Button11");
            imx = gox.GetComponent<Image>();
            imx.sprite = WhiteS;
        }
        if (BaiDuocChon[2].Length == 0)
        {
            gox = GameObject.Find("Button14");
            imx = gox.GetComponent<Image>();
            imx.sprite = WhiteS;
        }
        if (BaiDuocChon[3].Length == 0)
        {
            gox = GameObject.Find("Button20");
            imx = gox.GetComponent<Image>();
            imx.sprite = WhiteS;
        }

    }



}
