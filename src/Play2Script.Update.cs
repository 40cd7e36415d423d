/*
 * Runs one round of a tile-tapping piano game on sixteen UI buttons grouped in rows of four, where
 * Button5 to Button8 form the row that takes taps. Awake loads or reuses the native sound IDs and
 * finds the shortest song length, and Init turns a song's strings into how many black tiles each
 * row holds. The Button5Click to Button8Click handlers check taps on the active row. When a row is
 * complete, Update calls ChuyenMau just over 0.05 s later, which plays the row's notes, moves
 * every row four buttons down and draws the next one. All methods share the flags BatDau, KetThuc
 * and KTBlink and the row counter BienChay. Once KetThuc is set, Update handles diamonds, ads,
 * blinking and the switch to the game-over canvas.
 */
using System;
using UnityEngine;
using static Songs;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;

public partial class Play2Script : MonoBehaviour
{
    /// <summary>
    /// Shortest length among the song arrays, found in Awake and used as a divisor in the score
    /// scaling in Update. Starting at int.MaxValue lets the first comparison always replace it.
    /// </summary>
    int DoDaiMin = int.MaxValue;
    /// <summary>
    /// PlayerPrefs key under which the best score is read and written when a song is finished in
    /// ChuyenMau.
    /// </summary>
    string HIGHSCORE;
    /// <summary>
    /// Seconds the player has, after hitting one tile of a two-tile row, to hit the other before
    /// Update fails the round.
    /// </summary>
    float TGGiuaHaiPhim = 0.15f;
    /// <summary>
    /// Seconds from the end of a round until Update swaps to the game-over canvas; a wrongly tapped
    /// tile blinks for this long.
    /// </summary>
    float tgblink = 1.5f;

    /// <summary>
    /// Prepares the sound IDs, computes DoDaiMin, keeps the screen on, may start a sign-in and
    /// counts plays, all before any tap.
    /// </summary>
    void Awake()
    {
        // s holds one loaded sound ID per note and p the stream IDs from PlayFail; both take
        // indexes 0 to 60.
        s = new int[61];
        p = new int[61];
        string name = "s";
        // A Piano preference of 0 selects the sound files starting with g, and any other value
        // selects those starting with s.
        if (PlayerPrefs.GetInt("Piano") == 0)
        {
            name = "g";
        }
        // Sounds go into the native pool only on the first run, and their IDs are saved under
        // InitSound0 to InitSound60 for reuse. The flag and the saved IDs must stay in step.
        // Example: with prefix s, index 0 loads s1.wav and index 60 loads s61.wav.
        if (PlayerPrefs.GetInt("DaLoadSound") == 0)
        {
            AndroidNativeAudio.makePool();
            for (int i = 0; i < 61; i++)
            {
                s[i] = AndroidNativeAudio.load(name + (i + 1).ToString() + ".wav", false, null);
                PlayerPrefs.SetInt("InitSound" + i.ToString(), s[i]);
            }
            PlayerPrefs.SetInt("DaLoadSound", 1);
        }
        else
        {
            // Later runs skip loading and read the saved IDs back; GetInt yields 0 for a key that
            // is absent.
            for (int i = 0; i < 61; i++)
            {
                s[i] = PlayerPrefs.GetInt("InitSound" + i.ToString());
            }
        }
        // Running minimum over every song array's length, so a song left out of this list would
        // not count toward DoDaiMin.
        if (DoDaiMin > Bai1.Length) { DoDaiMin = Bai1.Length; }
        if (DoDaiMin > Bai2.Length) { DoDaiMin = Bai2.Length; }
        if (DoDaiMin > Bai3.Length) { DoDaiMin = Bai3.Length; }
        if (DoDaiMin > Bai4.Length) { DoDaiMin = Bai4.Length; }
        if (DoDaiMin > Bai5.Length) { DoDaiMin = Bai5.Length; }
        if (DoDaiMin > Bai6.Length) { DoDaiMin = Bai6.Length; }
        if (DoDaiMin > Bai7.Length) { DoDaiMin = Bai7.Length; }
        if (DoDaiMin > Bai8.Length) { DoDaiMin = Bai8.Length; }
        if (DoDaiMin > Bai9.Length) { DoDaiMin = Bai9.Length; }
        if (DoDaiMin > Bai10.Length) { DoDaiMin = Bai10.Length; }
        if (DoDaiMin > Bai11.Length) { DoDaiMin = Bai11.Length; }
        if (DoDaiMin > Bai12.Length) { DoDaiMin = Bai12.Length; }
        if (DoDaiMin > Bai13.Length) { DoDaiMin = Bai13.Length; }
        if (DoDaiMin > Bai14.Length) { DoDaiMin = Bai14.Length; }
        if (DoDaiMin > Bai15.Length) { DoDaiMin = Bai15.Length; }
        if (DoDaiMin > Bai16.Length) { DoDaiMin = Bai16.Length; }
        if (DoDaiMin > Bai17.Length) { DoDaiMin = Bai17.Length; }
        if (DoDaiMin > Bai18.Length) { DoDaiMin = Bai18.Length; }
        if (DoDaiMin > Bai19.Length) { DoDaiMin = Bai19.Length; }
        if (DoDaiMin > Bai20.Length) { DoDaiMin = Bai20.Length; }
        if (DoDaiMin > Bai21.Length) { DoDaiMin = Bai21.Length; }
        if (DoDaiMin > Bai22.Length) { DoDaiMin = Bai22.Length; }
        if (DoDaiMin > Bai23.Length) { DoDaiMin = Bai23.Length; }
        if (DoDaiMin > Bai24.Length) { DoDaiMin = Bai24.Length; }
        if (DoDaiMin > Bai26.Length) { DoDaiMin = Bai26.Length; }
        if (DoDaiMin > Bai27.Length) { DoDaiMin = Bai27.Length; }
        if (DoDaiMin > Bai28.Length) { DoDaiMin = Bai28.Length; }
        if (DoDaiMin > Bai25.Length) { DoDaiMin = Bai25.Length; }
        if (DoDaiMin > Bai29.Length) { DoDaiMin = Bai29.Length; }
        if (DoDaiMin > Bai30.Length) { DoDaiMin = Bai30.Length; }
        if (DoDaiMin > Bai31.Length) { DoDaiMin = Bai31.Length; }
        if (DoDaiMin > Bai32.Length) { DoDaiMin = Bai32.Length; }
        if (DoDaiMin > Bai33.Length) { DoDaiMin = Bai33.Length; }
        if (DoDaiMin > Bai34.Length) { DoDaiMin = Bai34.Length; }
        if (DoDaiMin > Bai35.Length) { DoDaiMin = Bai35.Length; }
        if (DoDaiMin > Bai36.Length) { DoDaiMin = Bai36.Length; }
        if (DoDaiMin > Bai37.Length) { DoDaiMin = Bai37.Length; }
        if (DoDaiMin > Bai38.Length) { DoDaiMin = Bai38.Length; }
        if (DoDaiMin > Bai39.Length) { DoDaiMin = Bai39.Length; }
        if (DoDaiMin > Bai40.Length) { DoDaiMin = Bai40.Length; }
        if (DoDaiMin > Bai41.Length) { DoDaiMin = Bai41.Length; }
        if (DoDaiMin > Bai42.Length) { DoDaiMin = Bai42.Length; }
        if (DoDaiMin > Bai43.Length) { DoDaiMin = Bai43.Length; }
        if (DoDaiMin > Bai44.Length) { DoDaiMin = Bai44.Length; }
        if (DoDaiMin > Bai45.Length) { DoDaiMin = Bai45.Length; }
        if (DoDaiMin > Bai46.Length) { DoDaiMin = Bai46.Length; }
        if (DoDaiMin > Bai47.Length) { DoDaiMin = Bai47.Length; }
        if (DoDaiMin > Bai48.Length) { DoDaiMin = Bai48.Length; }
        if (DoDaiMin > Bai49.Length) { DoDaiMin = Bai49.Length; }
        if (DoDaiMin > Bai50.Length) { DoDaiMin = Bai50.Length; }
        if (DoDaiMin > Bai51.Length) { DoDaiMin = Bai51.Length; }
        if (DoDaiMin > Bai52.Length) { DoDaiMin = Bai52.Length; }
        if (DoDaiMin > Bai53.Length) { DoDaiMin = Bai53.Length; }
        if (DoDaiMin > Bai54.Length) { DoDaiMin = Bai54.Length; }
        if (DoDaiMin > Bai55.Length) { DoDaiMin = Bai55.Length; }
        if (DoDaiMin > Bai56.Length) { DoDaiMin = Bai56.Length; }
        if (DoDaiMin > Bai57.Length) { DoDaiMin = Bai57.Length; }
        if (DoDaiMin > Bai58.Length) { DoDaiMin = Bai58.Length; }
        if (DoDaiMin > Bai59.Length) { DoDaiMin = Bai59.Length; }
        if (DoDaiMin > Bai60.Length) { DoDaiMin = Bai60.Length; }
        if (DoDaiMin > Bai61.Length) { DoDaiMin = Bai61.Length; }
        if (DoDaiMin > Bai62.Length) { DoDaiMin = Bai62.Length; }
        if (DoDaiMin > Bai63.Length) { DoDaiMin = Bai63.Length; }
        if (DoDaiMin > Bai64.Length) { DoDaiMin = Bai64.Length; }
        if (DoDaiMin > Bai65.Length) { DoDaiMin = Bai65.Length; }
        if (DoDaiMin > Bai66.Length) { DoDaiMin = Bai66.Length; }
        if (DoDaiMin > Bai67.Length) { DoDaiMin = Bai67.Length; }
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        // Signs in only when PlayGame is 1 and no earlier sign-in has succeeded. DaLogin is set
        // inside the callback, so a failed attempt is tried again on the next Awake.
        if (PlayerPrefs.GetInt("PlayGame") == 1 && PlayerPrefs.GetInt("DaLogin") == 0)
        {
            Social.localUser.Authenticate((bool success) => { if (success) { PlayerPrefs.SetInt("DaLogin", 1); } });
        }
        // Counts how many times this scene has woken; a missing key starts the count from 0.
        PlayerPrefs.SetInt("SoLanPlayNew", PlayerPrefs.GetInt("SoLanPlayNew") + 1);
    }

    /// <summary>
    /// Sets DoDaiBai to the song length and fills MotHai with the number of black tiles each row
    /// needs. Outside easy mode, an entry shorter than two characters means one tile and anything
    /// longer means two. For example, {"a","b","c","d","ce"} gives 1,1,1,1,2.
    /// </summary>
    void Init(string[] bdc)
    {
        DoDaiBai = bdc.Length;
        MotHai = new int[DoDaiBai];
        if (PlayerPrefs.GetInt("EasyMode") == 0)
        {
            for (int i = 0; i < DoDaiBai; i++)
            {
                if (bdc[i].Length < 2)
                {
                    MotHai[i] = 1;
                }
                else
                {
                    MotHai[i] = 2;
                }
            }
            // The first four rows are forced to one tile whatever the song holds, so in normal
            // mode the song needs at least four entries or these writes throw
            // IndexOutOfRangeException.
            MotHai[0] = 1;
            MotHai[1] = 1;
            MotHai[2] = 1;
            MotHai[3] = 1;
        }
        else
        {
            // Easy mode makes every row a single tile.
            for (int i = 0; i < DoDaiBai; i++)
            {
                MotHai[i] = 1;
            }
        }

    }

    /// <summary>
    /// Handles a tap on Button5, one tile of the active row; the other three handlers repeat these
    /// steps for their own tile.
    /// </summary>
    public void Button5Click()
    {
        // Every tap made while BienChay is 0 starts the round and restarts the timer, so time
        // before the first tap is not scored.
        if (BienChay == 0)
        {
            BatDau = true;
            CanGuide.enabled = false;
            BatDauDem = Time.time;
        }
        if (BatDau && !KetThuc)
        {
            gox = GameObject.Find("Button5");
            imx = gox.GetComponent<Image>();
            // Only a black tile is a hit. A white, transparent or already blue tile ends the
            // round.
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt5 = true;
                // Counts this tile plus any other tile of the row already hit; ChuyenMau clears
                // Kt5 to Kt8 when the row moves on.
                int tongptu = 1;
                if (Kt6) { tongptu = tongptu + 1; }
                if (Kt7) { tongptu = tongptu + 1; }
                if (Kt8) { tongptu = tongptu + 1; }
                // Once the count reaches the row's need, the move is queued for Update rather than
                // done here, so the blue tiles stay visible for at least 0.05 s. Example: in a
                // two-tile row the first hit gives 1, not 2, and starts the second-tile timer; the
                // second hit gives 2 and queues the move.
                if (tongptu == MotHai[BienChay])
                {
                    KTChuyenMau = true;
                    TGChuyenMau = Time.time;
                    KTPhim1 = false;
                }
                else
                {
                    // Starts the TGGiuaHaiPhim window and pushes the start time 0.05 s later,
                    // which lowers the measured time by that much.
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                    BatDauDem = BatDauDem + 0.05f;
                }
            }
            else
            {
                // A miss ends the round, and from BDDemBlink on the tapped tile blinks between red
                // and white.
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button5";
                // PlayFail writes the progress percentage into the score text before the failure
                // sound plays.
                PlayFail();
                FailS.Play();
                KTBlink = true;
            }
        }

    }

    /// <summary>
    /// Same steps as Button5Click for Button6, counting Kt5, Kt7 and Kt8 as the other hits in the
    /// row.
    /// </summary>
    public void Button6Click()
    {
        if (BienChay == 0)
        {
            BatDau = true;
            CanGuide.enabled = false;
            BatDauDem = Time.time;
        }
        if (BatDau && !KetThuc)
        {
            gox = GameObject.Find("Button6");
            imx = gox.GetComponent<Image>();
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt6 = true;
                int tongptu = 1;
                if (Kt5) { tongptu = tongptu + 1; }
                if (Kt7) { tongptu = tongptu + 1; }
                if (Kt8) { tongptu = tongptu + 1; }
                if (tongptu == MotHai[BienChay])
                {
                    KTChuyenMau = true;
                    TGChuyenMau = Time.time;
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                    BatDauDem = BatDauDem + 0.05f;
                }
            }
            else
            {
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button6";
                PlayFail();
                FailS.Play();
                KTBlink = true;
            }
        }

    }


    /// <summary>
    /// Same steps as Button5Click for Button7, counting Kt5, Kt6 and Kt8 as the other hits.
    /// </summary>
    public void Button7Click()
    {
        if (BienChay == 0)
        {
            BatDau = true;
            CanGuide.enabled = false;
            BatDauDem = Time.time;
        }
        if (BatDau && !KetThuc)
        {
            gox = GameObject.Find("Button7");
            imx = gox.GetComponent<Image>();
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt7 = true;
                int tongptu = 1;
                if (Kt6) { tongptu = tongptu + 1; }
                if (Kt5) { tongptu = tongptu + 1; }
                if (Kt8) { tongptu = tongptu + 1; }
                if (tongptu == MotHai[BienChay])
                {
                    KTChuyenMau = true;
                    TGChuyenMau = Time.time;
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                    BatDauDem = BatDauDem + 0.05f;
                }
            }
            else
            {
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button7";
                KTBlink = true;
                PlayFail();
                FailS.Play();
            }
        }

    }


    /// <summary>
    /// Same steps as Button5Click for Button8, counting Kt5, Kt6 and Kt7 as the other hits.
    /// </summary>
    public void Button8Click()
    {
        if (BienChay == 0)
        {
            BatDau = true;
            CanGuide.enabled = false;
            BatDauDem = Time.time;
        }
        if (BatDau && !KetThuc)
        {
            gox = GameObject.Find("Button8");
            imx = gox.GetComponent<Image>();
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt8 = true;
                int tongptu = 1;
                if (Kt6) { tongptu = tongptu + 1; }
                if (Kt7) { tongptu = tongptu + 1; }
                if (Kt5) { tongptu = tongptu + 1; }
                if (tongptu == MotHai[BienChay])
                {
                    KTChuyenMau = true;
                    TGChuyenMau = Time.time;
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                    BatDauDem = BatDauDem + 0.05f;
                }
            }
            else
            {
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button8";
                KTBlink = true;

                KetThuc = true;
                PlayFail();
                FailS.Play();

            }
        }

    }

    /// <summary>
    /// Completes the active row by playing its notes, resetting the hit flags and advancing
    /// BienChay. It then moves every row down one step and either draws the newest row or, near the
    /// end, blanks rows until the song ends.
    /// </summary>
    void ChuyenMau()
    {
        // Notes come from the current row before BienChay is incremented; each character of the
        // row's string is one note passed to PlayPiano.
        for (int i = 0; i < BaiDuocChon[BienChay].Length; i++)
        {
            char ch = BaiDuocChon[BienChay][i];
            PlayPiano(ch);
        }

        Kt5 = false;
        Kt6 = false;
        Kt7 = false;
        Kt8 = false;
        BienChay = BienChay + 1;

        
        // Button i takes the sprite of Button i+4, so rows 5-8, 9-12 and 13-16 move into 1-4, 5-8
        // and 9-12. The loop must count up so each source is read before it is overwritten;
        // counting down would copy row 13-16 into every row.
        for (int i = 1; i <= 12; i++)
        {
            bti = GameObject.Find("Button" + i.ToString());
            imi = bti.GetComponent<Image>();
            btj = GameObject.Find("Button" + (i + 4).ToString());
            imj = btj.GetComponent<Image>();
            imi.sprite = imj.sprite;
        }

        // After the shift, rows 5-8, 9-12 and 13-16 stand for rows BienChay, BienChay+1 and
        // BienChay+2, so the newest row is drawn from MotHai[BienChay + 2] while that index
        // exists.
        if (BienChay < DoDaiBai - 2)
        {
            if(MotHai[BienChay + 2] == 2)
            {
                // bày 4 ô đen trắng ngẫu nhiên
                GameObject bti1 = GameObject.Find("Button13");
                GameObject bti2 = GameObject.Find("Button14");
                GameObject bti3 = GameObject.Find("Button15");
                GameObject bti4 = GameObject.Find("Button16");
                Image im1 = bti1.GetComponent<Image>();
                Image im2 = bti2.GetComponent<Image>();
                Image im3 = bti3.GetComponent<Image>();
                Image im4 = bti4.GetComponent<Image>();
                // Random.Range with int bounds excludes the upper one, giving 0, 1 or 2. These
                // place black pairs at 13 and 15, 13 and 16, or 14 and 16, so the two black tiles
                // are never neighbours.
                int ranu = UnityEngine.Random.Range(0, 3);
                if(ranu == 0)
                {
                    im1.sprite = BlackS;
                    im2.sprite = WhiteS;
                    im3.sprite = BlackS;
                    im4.sprite = WhiteS;
                }
                else if (ranu == 1)
                {
                    im1.sprite = BlackS;
                    im2.sprite = WhiteS;
                    im3.sprite = WhiteS;
                    im4.sprite = BlackS;
                }
                else if (ranu == 2)
                {
                    im1.sprite = WhiteS;
                    im2.sprite = BlackS;
                    im3.sprite = WhiteS;
                    im4.sprite = BlackS;
                }
            }
            else
            {
                // Picks one of 13 to 16 for the single black tile; the other three are set white.
                int ranu = UnityEngine.Random.Range(13, 17);
                GameObject btie = GameObject.Find("Button" + ranu.ToString());
                Image ime = btie.GetComponent<Image>();
                ime.sprite = BlackS;
                for (int i = 13; i < 17; i++) {
                    if(i != ranu)
                    {
                        GameObject btip = GameObject.Find("Button" + i.ToString());
                        Image imp = btip.GetComponent<Image>();
                        imp.sprite = WhiteS;
                    }
                }
            }
        }
        else if (BienChay == DoDaiBai - 2)
        {
            // With two rows left, the newest row is blanked. For a 10-row song, BienChay 8 blanks
            // 13-16, 9 blanks 9-12, and 10 blanks 5-8 and ends the round.
            GameObject bti1 = GameObject.Find("Button13");
            Image im1 = bti1.GetComponent<Image>();
            im1.sprite = TranS;
            bti1 = GameObject.Find("Button14");
            im1 = bti1.GetComponent<Image>();
            im1.sprite = TranS;
            bti1 = GameObject.Find("Button15");
            im1 = bti1.GetComponent<Image>();
            im1.sprite = TranS;
            bti1 = GameObject.Find("Button16");
            im1 = bti1.GetComponent<Image>();
            im1.sprite = TranS;
        }
        else if (BienChay == DoDaiBai - 1)
        {
            // With one row left, 9-12 is blanked, leaving only the active row with tiles.
            GameObject bti1 = GameObject.Find("Button9");
            Image im1 = bti1.GetComponent<Image>();
            im1.sprite = TranS;
            bti1 = GameObject.Find("Button10");
            im1 = bti1.GetComponent<Image>();
            im1.sprite = TranS;
            bti1 = GameObject.Find("Button11");
            im1 = bti1.GetComponent<Image>();
            im1.sprite = TranS;
            bti1 = GameObject.Find("Button12");
            im1 = bti1.GetComponent<Image>();
            im1.sprite = TranS;
        }else if (BienChay == DoDaiBai)
        {
            // All rows are done, so the active row is blanked and the round ends without a blink;
            // Update shows the game-over canvas after tgblink.
            GameObject bti1 = GameObject.Find("Button5");
            Image im1 = bti1.GetComponent<Image>();
            im1.sprite = TranS;

            bti1 = GameObject.Find("Button6");
            im1 = bti1.GetComponent<Image>();
            im1.sprite = TranS;

            bti1 = GameObject.Find("Button7");
            im1 = bti1.GetComponent<Image>();
            im1.sprite = TranS;

            bti1 = GameObject.Find("Button8");
            im1 = bti1.GetComponent<Image>();
            im1.sprite = TranS;

            KetThuc = true;
            BDDemBlink = Time.time;

            // Hết bài
            if (PlayerPrefs.GetInt(HIGHSCORE) > CrScore)
            {
                // Lower is better, so the best is replaced only when the stored value is greater
                // than CrScore. KTHighScore then makes the label flash in Update.
                PlayerPrefs.SetInt(HIGHSCORE, CrScore);
                KTHighScore = true;
                textnewbest = EasyGO.GetComponent<Text>();
                textnewbest.text = "NEW BEST SCORE";
                HSS.Play();
                imi = ImageGO.GetComponent<Image>();
                imi.sprite = GreenS;
                Text text = ScoreGO.GetComponent<Text>();
                text.text = CrScore.ToString();
            }
            else
            {
                // Otherwise the stored best is shown beside this round's score.
                FinishS.Play();
                imi = ImageGO.GetComponent<Image>();
                imi.sprite = GreenS;
                Text text = EasyGO.GetComponent<Text>();
                text.text = "BEST SCORE: " + PlayerPrefs.GetInt(HIGHSCORE).ToString();
                text = ScoreGO.GetComponent<Text>();
                text.text = CrScore.ToString();
            }
        }

    }

    /// <summary>
    /// Shows progress as a whole percent of rows cleared using integer division, so 37 rows of 50
    /// gives 3700 / 50 = 74%. It then plays note sounds 10, 20 and 30 together and keeps their
    /// stream IDs in p at the same indexes.
    /// </summary>
    void PlayFail()
    {
        Text text = ScoreGO.GetComponent<Text>();
        text.text = (100 * BienChay / DoDaiBai).ToString() + "%";
        p[10] = AndroidNativeAudio.play(s[10], 1f, -1f, 1, 0, 1f);
        p[20] = AndroidNativeAudio.play(s[20], 1f, -1f, 1, 0, 1f);
        p[30] = AndroidNativeAudio.play(s[30], 1f, -1f, 1, 0, 1f);
    }

    /// <summary>
    /// Called each frame while KTBlink is set. Time.time * 10, truncated, flips parity every 0.1 s:
    /// at 3.15 s (31, odd) the tile is red, and at 3.25 s (32) it shows Colo.
    /// </summary>
    void BlinkB(string BtBl, Sprite Colo)
    {
        bti = GameObject.Find(BtBl);
        imi = bti.GetComponent<Image>();
        if ((int)(Time.time * 10) % 2 == 1)
        {
            imi.sprite = RedS;
        }
        else
        {
            imi.sprite = Colo;
        }
    }

    /// <summary>
    /// Per-frame driver that handles pause, end-of-round bookkeeping, timing, queued row moves,
    /// ads, blinking and the second-tile timeout, then stores the score.
    /// </summary>
    void Update()
    {
        // Escape toggles the quit canvas. A timeScale of 0 freezes Time.time, so every timer in
        // this class stops while the canvas is open.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            ClickS.Play();
            if (!CanQuit.enabled)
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
        // hết game
        if (KetThuc && KTKetThuc == false)
        {
            // The KTKetThuc guard makes the diamond award run once per round, adding the last
            // computed CrScore.
            KTKetThuc = true;
            // cộng Diamonds
            PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") + CrScore);
            TextDM.text = PlayerPrefs.GetInt("Diamonds").ToString();
        }

        // đang chơi
        if (BatDau && KetThuc == false)
        {
            // Elapsed scored time. It stops updating once KetThuc is set, which freezes CS and
            // therefore CrScore.
            TongTG = Time.time - BatDauDem;
            // Milliseconds per row, scaled down for songs longer than the shortest one; lower is
            // better. Example: 20 s over 100 rows with DoDaiMin 50 gives 200 / (1 + 0.1 * 100 /
            // 50) = 200 / 1.2, about 166.
            CS = TongTG / DoDaiBai * 1000 / (1 + 0.1f * DoDaiBai / DoDaiMin);
        }

        // A queued row move runs on the first frame more than 0.05 s after the finishing tap. The
        // flag is cleared after ChuyenMau, which may itself end the round.
        if (KTChuyenMau && Time.time - TGChuyenMau > 0.05f)
        {
            ChuyenMau();
            KTChuyenMau = false;
        }

        // Quảng cáo
        if (KetThuc && PlayerPrefs.GetInt("DaNoAds") == 0)
        {
            // Without the no-ads purchase, the wait canvas appears only if a frame lands between
            // 0.9 and 1.1 s after the round ends, and it hides after 1.4 s. The interstitial shows
            // once after 1.3 s, guarded by kthienqc.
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
                AdmobMIRETRA._hideBanner();
                AdmobMIRETRA_Interstitial._showInterstitialImmediately();
                kthienqc = true;
            }
        }

        if (KTBlink) // Blink phim sai
        {
            BlinkB(ButtonBiBlink, MauBiBlink);
            // After tgblink seconds of blinking, the game-over canvas replaces play; the check
            // repeats on every later frame.
            if (Time.time - BDDemBlink > tgblink)
            {
                CanGO.enabled = true;
                CanPlay.enabled = false;
                CanNen.enabled = false;
            }
        }

        if (KTHighScore)
        {
            // Alpha follows sin(Time.time * 40), one cycle about every 0.157 s, which makes the
            // new-best label flash.
            textnewbest.color = new Color(textnewbest.color.r, textnewbest.color.g, textnewbest.color.b, Mathf.Sin(Time.time * 40));
        }

        // Endings without a blink, such as finishing the song, still wait tgblink before the
        // game-over canvas appears.
        if (KetThuc && !KTBlink && Time.time - BDDemBlink > tgblink)
        {
            CanGO.enabled = true;
            CanPlay.enabled = false;
            CanNen.enabled = false;
        }

        // Timeout for the second tile of a half-tapped row. If any tile in 5-8 is still black
        // after TGGiuaHaiPhim seconds, the round fails and that tile blinks. Single-tile rows have
        // no timeout here, and a round that already ended is left as it is.
        if (KTPhim1 && !KetThuc && Time.time - TGPhim1 > TGGiuaHaiPhim)
        {
            // A completed row never gets here, because its last hit cleared KTPhim1.
            for (int i = 5; i < 9; i++)
            {
                gox = GameObject.Find("Button" + i.ToString());
                imx = gox.GetComponent<Image>();
                // The loop does not stop at the first black tile, so if more than one were still
                // black, the last one found would blink.
                if (imx.sprite == BlackS)
                {
                    KTPhim1 = false;
                    ButtonBiBlink = "Button" + i.ToString();
                    MauBiBlink = BlackS;
                    BDDemBlink = Time.time;
                    KTBlink = true;
                    PlayFail();
                    KetThuc = true;
                    FailS.Play();
                }
            }
        }

        // điểm
        CrScore = (int)CS;
    }

}
