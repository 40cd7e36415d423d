/*
 * Runs one round of a falling-tile piano game: five rows of four Image buttons, Button1 to
 * Button20, scroll down each frame, and a tap on a black tile turns it blue, scores a point and,
 * once the chord's tile count is reached, plays that chord's notes from the song row strings in
 * BaiDuocChon. Two cursors walk the song: BienChay picks the next chord to sound, and BienChayMau
 * picks the next row to paint as a row is recycled to the top. A wrong tap, a missed tile, or a
 * chord left half tapped longer than TGGiuaHaiPhim sets KetThuc and names a tile to blink. Update
 * then banks the score, shows the result and ads, and swaps to the game-over canvas. Buttons are
 * looked up by name on every use, so Button1 to Button20 and Button100 must exist in the scene.
 */
using System.Collections;

using UnityEngine;

using UnityEngine.UI;

using UnityEngine.SceneManagement;


public partial class Play3Script : MonoBehaviour {

    /// <summary>
    /// Tap handler for Button16. Like the four handlers after it, it first moves BienChay past rest
    /// rows and then judges the tap: a black tile scores and counts toward the chord, and anything
    /// else ends the round with this button blinking. It raises Kt8, as Button20Click does, and
    /// leaves row 13–16 out of its miss scan, where the others leave out row 17–20.
    /// </summary>
    public void Button16Click() {
        FixBienChaySpace();
        gox = GameObject.Find("Button16");
        imx = gox.GetComponent<Image>();
        // Taps before BatDau or after KetThuc change nothing here; the miss scan below still runs
        // whenever the round hasn't ended, whether or not BatDau is set.
        if (BatDau && !KetThuc) {
            if (imx.sprite == BlackS) {
                imx.sprite = BlueS;
                Kt8 = true;
                // CrScore counts tiles, not chords, so a two-tile chord adds 2.
                CrScore += 1;
                // Counts the lanes tapped for the current chord, this one included; with Kt5 and
                // Kt7 already set, tongptu is 3.
                int tongptu = 1;
                if (Kt5) {
                    tongptu++;
                }
                if (Kt7) {
                    tongptu++;
                }
                if (Kt6) {
                    tongptu++;
                }
                // MotHai[BienChay] is how many tiles the current chord needs. When the count
                // matches, the chord sounds and the lane flags reset. Otherwise the half-tapped
                // state starts, and Update ends the round if the rest isn't tapped within
                // TGGiuaHaiPhim seconds.
                if (tongptu == MotHai[BienChay]) {
                    ChuyenMau();
                    KTPhim1 = false;
                } else {
                    KTPhim1 = true;
                    // Each partial tap restarts this clock, so the wait is measured from the
                    // latest tile of the chord.
                    TGPhim1 = Time.time;
                }
            } else {
                // The tapped tile isn't black (white space or an already blue tile), so the round
                // ends. Speed 0 stops the scroll, and BDDemBlink starts the clock that Update uses
                // for blink, wait-canvas and ad timing.
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                // WhiteS as the blink colour makes the wrongly tapped tile alternate red and
                // white.
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button16";
                PlayFail();
                KTBlink = true;
            }

        }
        // The first black tile found lower on screen than the tapped one, outside the skipped row,
        // ends the round; later ones are ignored because KetThuc is then set.
        if (!KetThuc) {
            for (int i = 1; i < 21; i++) {
                if (i != 13 && i != 14 && i != 15 && i != 16) {
                    gox1 = GameObject.Find("Button" + i.ToString());
                    imx1 = gox1.GetComponent<Image>();
                    if (imx1.sprite == BlackS) {
                        // a dark tile below the tapped one was missed
                        if ((gox.transform.position).y > (gox1.transform.position).y && !KetThuc) {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            // BlackS here makes the missed tile alternate red and black, unlike
                            // the red and white of a wrong tap.
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i.ToString();
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Same flow for Button17, raising Kt5. The count adds whichever of the other three flags are
    /// set: for example, Kt6 already set from the first tile gives 2, which completes a chord whose
    /// MotHai entry is 2.
    /// </summary>
    public void Button17Click() {
        FixBienChaySpace();
        gox = GameObject.Find("Button17");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc) {
            if (imx.sprite == BlackS) {
                imx.sprite = BlueS;
                Kt5 = true;
                CrScore += 1;
                int tongptu = 1;
                if (Kt6) {
                    tongptu++;
                }
                if (Kt7) {
                    tongptu++;
                }
                if (Kt8) {
                    tongptu++;
                }
                if (tongptu == MotHai[BienChay]) {
                    ChuyenMau();
                    KTPhim1 = false;
                } else {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            } else {
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button17";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc) {
            for (int i = 1; i < 21; i++) {
                // Row 17–20 holds this tile, so it is left out and the other sixteen tiles are
                // checked.
                if (i != 17 && i != 18 && i != 19 && i != 20) {
                    gox1 = GameObject.Find("Button" + i.ToString());
                    imx1 = gox1.GetComponent<Image>();
                    if (imx1.sprite == BlackS) {
                        if ((gox.transform.position).y > (gox1.transform.position).y && !KetThuc) {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i.ToString();
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Same flow for Button18, raising Kt6.
    /// </summary>
    public void Button18Click() {
        FixBienChaySpace();
        gox = GameObject.Find("Button18");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc) {
            if (imx.sprite == BlackS) {
                imx.sprite = BlueS;
                Kt6 = true;
                CrScore += 1;
                int tongptu = 1;
                if (Kt5) {
                    tongptu++;
                }
                if (Kt7) {
                    tongptu++;
                }
                if (Kt8) {
                    tongptu++;
                }
                if (tongptu == MotHai[BienChay]) {
                    ChuyenMau();
                    KTPhim1 = false;
                } else {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            } else {
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button18";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc) {
            for (int i = 1; i < 21; i++) {
                if (i != 17 && i != 18 && i != 19 && i != 20) {
                    gox1 = GameObject.Find("Button" + i.ToString());
                    imx1 = gox1.GetComponent<Image>();
                    if (imx1.sprite == BlackS) {
                        if ((gox.transform.position).y > (gox1.transform.position).y && !KetThuc) {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i.ToString();
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Same flow for Button19, raising Kt7.
    /// </summary>
    public void Button19Click() {
        FixBienChaySpace();
        gox = GameObject.Find("Button19");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc) {
            if (imx.sprite == BlackS) {
                imx.sprite = BlueS;
                Kt7 = true;
                CrScore += 1;
                int tongptu = 1;
                if (Kt5) {
                    tongptu++;
                }
                if (Kt6) {
                    tongptu++;
                }
                if (Kt8) {
                    tongptu++;
                }
                if (tongptu == MotHai[BienChay]) {
                    ChuyenMau();
                    KTPhim1 = false;
                } else {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            } else {
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button19";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc) {
            for (int i = 1; i < 21; i++) {
                if (i != 17 && i != 18 && i != 19 && i != 20) {
                    gox1 = GameObject.Find("Button" + i.ToString());
                    imx1 = gox1.GetComponent<Image>();
                    if (imx1.sprite == BlackS) {
                        if ((gox.transform.position).y > (gox1.transform.position).y && !KetThuc) {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i.ToString();
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Same flow for Button20, raising Kt8, the flag Button16Click also raises.
    /// </summary>
    public void Button20Click() {
        FixBienChaySpace();
        gox = GameObject.Find("Button20");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc) {
            if (imx.sprite == BlackS) {
                imx.sprite = BlueS;
                Kt8 = true;
                CrScore += 1;
                int tongptu = 1;
                if (Kt5) {
                    tongptu++;
                }
                if (Kt6) {
                    tongptu++;
                }
                if (Kt7) {
                    tongptu++;
                }
                if (tongptu == MotHai[BienChay]) {
                    ChuyenMau();
                    KTPhim1 = false;
                } else {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            } else {
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button20";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc) {
            for (int i = 1; i < 21; i++) {
                if (i != 17 && i != 18 && i != 19 && i != 20) {
                    gox1 = GameObject.Find("Button" + i.ToString());
                    imx1 = gox1.GetComponent<Image>();
                    if (imx1.sprite == BlackS) {
                        if ((gox.transform.position).y > (gox1.transform.position).y && !KetThuc) {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i.ToString();
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Moves BienChay forward past empty (rest) rows of BaiDuocChon, so a tap is judged against a
    /// real chord. For example, if rows 3 and 4 are empty and row 5 isn't, BienChay goes from 3 to
    /// 5. The scan goes no further than index DoDaiBai-2, and if that row is also empty BienChay
    /// wraps to 0. A non-empty current row leaves it unchanged.
    /// </summary>
    private void FixBienChaySpace() {
        if (BaiDuocChon[BienChay] == "") {
            while (BaiDuocChon[BienChay] == "" && BienChay < DoDaiBai - 2)
                BienChay++;
            if (BaiDuocChon[BienChay] == "")
                BienChay = 0;
        }
    }

    /// <summary>
    /// Sounds the current chord and moves on. Each row string is a run of two-digit sample indices
    /// read in pairs: "0512" plays s[5] and s[12]. A trailing odd character is dropped by the
    /// integer halving, and int.Parse throws on a pair that isn't digits.
    /// </summary>
    private void ChuyenMau() {
        for (int i = 0; i < BaiDuocChon[BienChay].Length / 2; i++) {
            int index = int.Parse(BaiDuocChon[BienChay].Substring(i * 2, 2));
            // Indices of 80 and above are skipped; any lower index must exist in both p and s.
            if (index < 80)
                p[index] = AndroidNativeAudio.play(s[index], 1f, -1, 1, 0);
        }
        // Lane flags reset so the next chord counts its taps from zero.
        Kt5 = false;
        Kt6 = false;
        Kt7 = false;
        Kt8 = false;
        // Advances to the next row and wraps from DoDaiBai-1 back to 0 so the song loops; with
        // DoDaiBai 50, the steps run 48, 49, 0.
        if (BienChay < DoDaiBai - 1)
            BienChay++;
        else
            BienChay = 0;
    }

    /// <summary>
    /// Shared by every losing path: it shows the final score at once and plays samples 10, 20 and
    /// 30 together as the fail sound. Setting KetThuc is left to the callers.
    /// </summary>
    private void PlayFail() {
        Text showscore = ScoreGO.GetComponent<Text>();
        showscore.text = CrScore.ToString();

        p[10] = AndroidNativeAudio.play(s[10], 1f, -1, 1, 0);
        p[20] = AndroidNativeAudio.play(s[20], 1f, -1, 1, 0);
        p[30] = AndroidNativeAudio.play(s[30], 1f, -1, 1, 0);
    }

    /// <summary>
    /// Toggles the named button between RedS and the given sprite every tenth of a second. At
    /// Time.time 2.35 the value is 23, which is odd, so the tile is red; at 2.41 it is 24, so Colo
    /// shows. Update calls this each frame while KTBlink holds.
    /// </summary>
    private void BlinkB(string BtBl, Sprite Colo) {
        bti = GameObject.Find(BtBl);
        imi = bti.GetComponent<Image>();
        if (((int)(Time.time * 10)) % 2 == 1)
            imi.sprite = RedS;
        else
            imi.sprite = Colo;
    }



    /// <summary>
    /// Per-frame driver. Its sections run in this order: one-time end-of-round bookkeeping, pause
    /// toggle, ad timing, blink and game-over swap, half-chord timeout, scrolling and row
    /// recycling, missed-row recovery, and the best-score flash. When a later section ends the
    /// round, the earlier sections handle it on the next frame.
    /// </summary>
    void Update() {
        // KTSetKetThuc makes this block run once per round, so diamonds are added only once.
        if (KetThuc && !KTSetKetThuc) {
            KTSetKetThuc = true;
            CanGuide.enabled = false;
            // The round's score is banked into the Diamonds total stored in PlayerPrefs; a missing
            // key reads as 0.
            PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") + CrScore);
            TextDM.text = PlayerPrefs.GetInt("Diamonds").ToString();
            // The test is strictly greater, so tying the stored best shows the red result. The
            // PlayerPrefs key comes from the HIGHSCORE field rather than a fixed string.
            if (CrScore > PlayerPrefs.GetInt(HIGHSCORE)) {
                imi = ImageGO.GetComponent<Image>();
                imi.sprite = GreenS;
                PlayerPrefs.SetInt(HIGHSCORE, CrScore);
                textnewbest = EasyGO.GetComponent<Text>();
                textnewbest.text = "NEW BEST SCORE";
                // KTHighScore turns on the text flashing at the end of Update.
                KTHighScore = true;
                Text showscore = ScoreGO.GetComponent<Text>();
                showscore.text = CrScore.ToString();
                HSS.Play();
            }
            else {
                imi = ImageGO.GetComponent<Image>();
                imi.sprite = RedS;
                Text textbest = EasyGO.GetComponent<Text>();
                textbest.text = "BEST SCORE: " + PlayerPrefs.GetInt(HIGHSCORE).ToString();
                Text showscore = ScoreGO.GetComponent<Text>();
                showscore.text = CrScore.ToString();
                FailS.Play();
            }
        }

        // Escape, which Unity also raises for the Android back button, toggles the quit canvas and
        // freezes time. At timeScale 0, Time.time and Time.deltaTime stop, so scrolling, blinking
        // and every timeout here pause as well.
        if (Input.GetKeyDown(KeyCode.Escape)) {
            ClickS.Play();
            if (!CanQuit.enabled) {
                CanQuit.enabled = true;
                Time.timeScale = 0;
            }
            else {
                CanQuit.enabled = false;
                Time.timeScale = 1;
            }
        }

        // The ad flow runs only while the DaNoAds flag is 0. Times are in seconds after
        // BDDemBlink: the wait canvas shows in the 0.9–1.1 window and hides after 1.4, and the
        // banner hides and the interstitial shows after 1.3.
        if (KetThuc && PlayerPrefs.GetInt("DaNoAds") == 0) {
            // The canvas shows only if some frame lands inside the 0.9–1.1 s window.
            if (Time.time - BDDemBlink > 0.9f && Time.time - BDDemBlink < 1.1f && !kthiencanwait) {
                CanWait.enabled = true;
                kthiencanwait = true;
            }
            if (Time.time - BDDemBlink > 1.4f && kthiencanwait) {
                CanWait.enabled = false;
                kthiencanwait = false;
            }
            // kthienqc limits the interstitial to one call per round.
            if (Time.time - BDDemBlink > 1.3f && !kthienqc) {
                AdmobMIRETRA._hideBanner();
                AdmobMIRETRA_Interstitial._showInterstitialImmediately();
                kthienqc = true;
            }
        }

        // KTBlink isn't cleared here, so the tile keeps blinking after the game-over canvas
        // replaces the play canvas once tgblink seconds have passed.
        if (KTBlink) {
            BlinkB(ButtonBiBlink, MauBiBlink);
            if (Time.time - BDDemBlink > tgblink) {
                CanGO.enabled = true;
                CanPlay.enabled = false;
            }
        }
        // Covers a round that ended without a blink, swapping the canvases after the same delay.
        if (KetThuc && !KTBlink && Time.time - BDDemBlink > tgblink) {
            CanGO.enabled = true;
            CanPlay.enabled = false;
        }

        // Part of a chord was tapped but not finished in time, so the lowest black tile is chosen
        // to blink and the round ends. A round that already ended some other way is left as it is.
        if (KTPhim1 && !KetThuc && Time.time - TGPhim1 > TGGiuaHaiPhim) {
            Speed = 0;
            // ChieuCao starts far above any tile, so the first black tile becomes the lowest so
            // far. If no tile is black, STT stays 1 and Button1 blinks.
            float ChieuCao = 99999;
            int STT = 1;
            for (int i = 1; i < 21; i++) {
                gox = GameObject.Find("Button" + i.ToString());
                imx = gox.GetComponent<Image>();
                if (imx.sprite == BlackS) {
                    if ((gox.transform.position).y < ChieuCao) {
                        ChieuCao = (gox.transform.position).y;
                        STT = i;
                    }
                }
            }
            // Cleared so this timeout fires only once.
            KTPhim1 = false;
            ButtonBiBlink = "Button" + STT.ToString();
            MauBiBlink = BlackS;
            BDDemBlink = Time.time;
            KTBlink = true;
            PlayFail();
            KetThuc = true;
        }

        // The tiles scroll down while the round runs. A row (Button1-4, 5-8, 9-12, 13-16, 17-20)
        // that falls below Button100 still holding a black tile missed it; any other such row moves
        // up by kcc and is painted for the next song row: a rest row ("") stays white, any other
        // gets its black tile in column RanDArray[PosRD].
        if (BatDau && !KetThuc && !KTChuyenNguoc) {
            // Every tile moves down by Speed units per second; Speed 0 after a fail freezes the
            // board.
            for (int i = 1; i < 21; i++) {
                gox = GameObject.Find("Button" + i.ToString());
                Vector3 temp = gox.transform.position;
                temp.y -= Speed * Time.deltaTime;
                gox.transform.position = temp;
            }
            // Button100 marks the bottom edge, and each row's first button (1, 5, 9, 13, 17)
            // stands for the height of its whole row.
            gox1 = GameObject.Find("Button100");
            for (int i = 1; i < 21 && !KTChuyenNguoc; i += 4) {
                gox = GameObject.Find("Button" + i.ToString());
                if (gox.transform.position.y < gox1.transform.position.y) {
                    for (int j = i; j < i + 4; j++) {
                        imx = GameObject.Find("Button" + j.ToString()).GetComponent<Image>();
                        // NhomBi keeps the row start for the recovery block below, and
                        // KTChuyenNguoc stops both loops, so if a row holds two black tiles, the
                        // first in column order is named.
                        if (imx.sprite == BlackS && !KTChuyenNguoc) {
                            NhomBi = i;
                            ButtonBiBlink = "Button" + j.ToString();
                            MauBiBlink = BlackS;
                            Speed = 0;
                            PlayFail();
                            KTChuyenNguoc = true;
                        }
                    }
                    if (!KTChuyenNguoc) {
                        // BienChayMau is the painting cursor, kept apart from BienChay and
                        // wrapping the same way, so painting and tapping each track their own song
                        // row.
                        if (BienChayMau < DoDaiBai - 1)
                            BienChayMau++;
                        else
                            BienChayMau = 0;
                        // The row moves up by kcc and is cleared to white first, so blue tiles
                        // from its last pass don't carry over.
                        for (int j = i; j < i + 4; j++) {
                            gox = GameObject.Find("Button" + j.ToString());
                            Vector3 temp = gox.transform.position;
                            temp.y += kcc;
                            gox.transform.position = temp;
                            gox.GetComponent<Image>().sprite = WhiteS;
                        }
                        if (BaiDuocChon[BienChayMau] != "") {
                            // PosRD cycles from 0 to 100, so RanDArray is read at indices up to
                            // 100. Its values must lie in 1–4 to stay inside this row; for
                            // example, row 9 with col 3 paints Button11.
                            if (PosRD < 100)
                                PosRD++;
                            else
                                PosRD = 0;
                            int col = RanDArray[PosRD];
                            GameObject.Find("Button" + (i + col - 1).ToString()).GetComponent<Image>().sprite = BlackS;
                            // A two-tile row gets its second tile two columns away, never next to
                            // the first.
                            if (MotHai[BienChayMau] == 2) {
                                // For example, col 1 gives 3, col 2 gives 4, col 3 gives 1 and col
                                // 4 gives 2.
                                int col2 = col > 2 ? col - 2 : col + 2;
                                GameObject.Find("Button" + (i + col2 - 1).ToString()).GetComponent<Image>().sprite = BlackS;
                            }
                        }
                    }
                }
            }
        }

        // Recovery after a missed row, in the same frame it is found. Every tile moves up by kc,
        // then the missed row goes to Vt3Day1.y and turns white; from the next frame BlinkB paints
        // the named tile in it red and black. KetThuc set here starts the end-of-round block next
        // frame, and BDDemBlink times the blink.
        if (KTChuyenNguoc) {
            for (int i = 1; i < 21; i++) {
                gox = GameObject.Find("Button" + i.ToString());
                Vector3 temp = gox.transform.position;
                temp.y += kc;
                gox.transform.position = temp;
            }
            for (int i = NhomBi; i < NhomBi + 4; i++) {
                gox = GameObject.Find("Button" + i.ToString());
                Vt3Tam = gox.transform.position;
                Vt3Tam.y = Vt3Day1.y;
                gox.transform.position = Vt3Tam;
                imx = gox.GetComponent<Image>();
                imx.sprite = WhiteS;
            }
            // Cleared so the shift happens once; KetThuc then keeps the scroll section from
            // running again.
            KTChuyenNguoc = false;
            KetThuc = true;
            BDDemBlink = Time.time;
            KTBlink = true;
        }

        // Flashes the new-best text: its alpha follows sin(Time.time*40), about 6.4 cycles a
        // second.
        if (KTHighScore)
            textnewbest.color = new Color(textnewbest.color.r, textnewbest.color.g, textnewbest.color.b, Mathf.Sin(Time.time * 40));
    }

    /// <summary>
    /// Maps a song character to its sample index as two-digit text, in the same order PlayPiano
    /// uses: 'q' gives "17", and PlayPiano('q') plays s[17]. The 61 mapped characters give "00" to
    /// "60", the two-digit form ChuyenMau parses; any other character gives an empty string.
    /// </summary>
    public string CharToNum(char c) {
        string temp = "";
        if (c == '1')
            temp = "00";
        else if (c == '!')
            temp = "01";
        else if (c == '2')
            temp = "02";
        else if (c == '@')
            temp = "03";
        else if (c == '3')
            temp = "04";
        else if (c == '4')
            temp = "05";
        else if (c == '$')
            temp = "06";
        else if (c == '5')
            temp = "07";
        else if (c == '%')
            temp = "08";
        else if (c == '6')
            temp = "09";
        else if (c == '^')
            temp = "10";
        else if (c == '7')
            temp = "11";
        else if (c == '8')
            temp = "12";
        else if (c == '*')
            temp = "13";
        else if (c == '9')
            temp = "14";
        else if (c == '(')
            temp = "15";
        else if (c == '0')
            temp = "16";
        else if (c == 'q')
            temp = "17";
        else if (c == 'Q')
            temp = "18";
        else if (c == 'w')
            temp = "19";
        else if (c == 'W')
            temp = "20";
        else if (c == 'e')
            temp = "21";
        else if (c == 'E')
            temp = "22";
        else if (c == 'r')
            temp = "23";
        else if (c == 't')
            temp = "24";
        else if (c == 'T')
            temp = "25";
        else if (c == 'y')
            temp = "26";
        else if (c == 'Y')
            temp = "27";
        else if (c == 'u')
            temp = "28";
        else if (c == 'i')
            temp = "29";
        else if (c == 'I')
            temp = "30";
        else if (c == 'o')
            temp = "31";
        else if (c == 'O')
            temp = "32";
        else if (c == 'p')
            temp = "33";
        else if (c == 'P')
            temp = "34";
        else if (c == 'a')
            temp = "35";
        else if (c == 's')
            temp = "36";
        else if (c == 'S')
            temp = "37";
        else if (c == 'd')
            temp = "38";
        else if (c == 'D')
            temp = "39";
        else if (c == 'f')
            temp = "40";
        else if (c == 'g')
            temp = "41";
        else if (c == 'G')
            temp = "42";
        else if (c == 'h')
            temp = "43";
        else if (c == 'H')
            temp = "44";
        else if (c == 'j')
            temp = "45";
        else if (c == 'J')
            temp = "46";
        else if (c == 'k')
            temp = "47";
        else if (c == 'l')
            temp = "48";
        else if (c == 'L')
            temp = "49";
        else if (c == 'z')
            temp = "50";
        else if (c == 'Z')
            temp = "51";
        else if (c == 'x')
            temp = "52";
        else if (c == 'c')
            temp = "53";
        else if (c == 'C')
            temp = "54";
        else if (c == 'v')
            temp = "55";
        else if (c == 'V')
            temp = "56";
        else if (c == 'b')
            temp = "57";
        else if (c == 'B')
            temp = "58";
        else if (c == 'n')
            temp = "59";
        else if (c == 'm')
            temp = "60";
        return temp;
    }

    /// <summary>
    /// Plays the sample that one song character stands for and stores the returned stream in the
    /// same slot of p. The mapping matches CharToNum, and any unmapped character plays nothing.
    /// </summary>
    void PlayPiano(char C) {
        switch (C) {
            case '1':
                p[0] = AndroidNativeAudio.play(s[0], 1f, -1, 1, 0);
                break;
            case '!':
                p[1] = AndroidNativeAudio.play(s[1], 1f, -1, 1, 0);
                break;
            case '2':
                p[2] = AndroidNativeAudio.play(s[2], 1f, -1, 1, 0);
                break;
            case '@':
                p[3] = AndroidNativeAudio.play(s[3], 1f, -1, 1, 0);
                break;
            case '3':
                p[4] = AndroidNativeAudio.play(s[4], 1f, -1, 1, 0);
                break;
            case '4':
                p[5] = AndroidNativeAudio.play(s[5], 1f, -1, 1, 0);
                break;
            case '$':
                p[6] = AndroidNativeAudio.play(s[6], 1f, -1, 1, 0);
                break;
            case '5':
                p[7] = AndroidNativeAudio.play(s[7], 1f, -1, 1, 0);
                break;
            case '%':
                p[8] = AndroidNativeAudio.play(s[8], 1f, -1, 1, 0);
                break;
            case '6':
                p[9] = AndroidNativeAudio.play(s[9], 1f, -1, 1, 0);
                break;
            case '^':
                p[10] = AndroidNativeAudio.play(s[10], 1f, -1, 1, 0);
                break;
            case '7':
                p[11] = AndroidNativeAudio.play(s[11], 1f, -1, 1, 0);
                break;
            case '8':
                p[12] = AndroidNativeAudio.play(s[12], 1f, -1, 1, 0);
                break;
            case '*':
                p[13] = AndroidNativeAudio.play(s[13], 1f, -1, 1, 0);
                break;
            case '9':
                p[14] = AndroidNativeAudio.play(s[14], 1f, -1, 1, 0);
                break;
            case '(':
                p[15] = AndroidNativeAudio.play(s[15], 1f, -1, 1, 0);
                break;
            case '0':
                p[16] = AndroidNativeAudio.play(s[16], 1f, -1, 1, 0);
                break;
            case 'q':
                p[17] = AndroidNativeAudio.play(s[17], 1f, -1, 1, 0);
                break;
            case 'Q':
                p[18] = AndroidNativeAudio.play(s[18], 1f, -1, 1, 0);
                break;
            case 'w':
                p[19] = AndroidNativeAudio.play(s[19], 1f, -1, 1, 0);
                break;
            case 'W':
                p[20] = AndroidNativeAudio.play(s[20], 1f, -1, 1, 0);
                break;
            case 'e':
                p[21] = AndroidNativeAudio.play(s[21], 1f, -1, 1, 0);
                break;
            case 'E':
                p[22] = AndroidNativeAudio.play(s[22], 1f, -1, 1, 0);
                break;
            case 'r':
                p[23] = AndroidNativeAudio.play(s[23], 1f, -1, 1, 0);
                break;
            case 't':
                p[24] = AndroidNativeAudio.play(s[24], 1f, -1, 1, 0);
                break;
            case 'T':
                p[25] = AndroidNativeAudio.play(s[25], 1f, -1, 1, 0);
                break;
            case 'y':
                p[26] = AndroidNativeAudio.play(s[26], 1f, -1, 1, 0);
                break;
            case 'Y':
                p[27] = AndroidNativeAudio.play(s[27], 1f, -1, 1, 0);
                break;
            case 'u':
                p[28] = AndroidNativeAudio.play(s[28], 1f, -1, 1, 0);
                break;
            case 'i':
                p[29] = AndroidNativeAudio.play(s[29], 1f, -1, 1, 0);
                break;
            case 'I':
                p[30] = AndroidNativeAudio.play(s[30], 1f, -1, 1, 0);
                break;
            case 'o':
                p[31] = AndroidNativeAudio.play(s[31], 1f, -1, 1, 0);
                break;
            case 'O':
                p[32] = AndroidNativeAudio.play(s[32], 1f, -1, 1, 0);
                break;
            case 'p':
                p[33] = AndroidNativeAudio.play(s[33], 1f, -1, 1, 0);
                break;
            case 'P':
                p[34] = AndroidNativeAudio.play(s[34], 1f, -1, 1, 0);
                break;
            case 'a':
                p[35] = AndroidNativeAudio.play(s[35], 1f, -1, 1, 0);
                break;
            case 's':
                p[36] = AndroidNativeAudio.play(s[36], 1f, -1, 1, 0);
                break;
            case 'S':
                p[37] = AndroidNativeAudio.play(s[37], 1f, -1, 1, 0);
                break;
            case 'd':
                p[38] = AndroidNativeAudio.play(s[38], 1f, -1, 1, 0);
                break;
            case 'D':
                p[39] = AndroidNativeAudio.play(s[39], 1f, -1, 1, 0);
                break;
            case 'f':
                p[40] = AndroidNativeAudio.play(s[40], 1f, -1, 1, 0);
                break;
            case 'g':
                p[41] = AndroidNativeAudio.play(s[41], 1f, -1, 1, 0);
                break;
            case 'G':
                p[42] = AndroidNativeAudio.play(s[42], 1f, -1, 1, 0);
                break;
            case 'h':
                p[43] = AndroidNativeAudio.play(s[43], 1f, -1, 1, 0);
                break;
            case 'H':
                p[44] = AndroidNativeAudio.play(s[44], 1f, -1, 1, 0);
                break;
            case 'j':
                p[45] = AndroidNativeAudio.play(s[45], 1f, -1, 1, 0);
                break;
            case 'J':
                p[46] = AndroidNativeAudio.play(s[46], 1f, -1, 1, 0);
                break;
            case 'k':
                p[47] = AndroidNativeAudio.play(s[47], 1f, -1, 1, 0);
                break;
            case 'l':
                p[48] = AndroidNativeAudio.play(s[48], 1f, -1, 1, 0);
                break;
            case 'L':
                p[49] = AndroidNativeAudio.play(s[49], 1f, -1, 1, 0);
                break;
            case 'z':
                p[50] = AndroidNativeAudio.play(s[50], 1f, -1, 1, 0);
                break;
            case 'Z':
                p[51] = AndroidNativeAudio.play(s[51], 1f, -1, 1, 0);
                break;
            case 'x':
                p[52] = AndroidNativeAudio.play(s[52], 1f, -1, 1, 0);
                break;
            case 'c':
                p[53] = AndroidNativeAudio.play(s[53], 1f, -1, 1, 0);
                break;
            case 'C':
                p[54] = AndroidNativeAudio.play(s[54], 1f, -1, 1, 0);
                break;
            case 'v':
                p[55] = AndroidNativeAudio.play(s[55], 1f, -1, 1, 0);
                break;
            case 'V':
                p[56] = AndroidNativeAudio.play(s[56], 1f, -1, 1, 0);
                break;
            case 'b':
                p[57] = AndroidNativeAudio.play(s[57], 1f, -1, 1, 0);
                break;
            case 'B':
                p[58] = AndroidNativeAudio.play(s[58], 1f, -1, 1, 0);
                break;
            case 'n':
                p[59] = AndroidNativeAudio.play(s[59], 1f, -1, 1, 0);
                break;
            case 'm':
                p[60] = AndroidNativeAudio.play(s[60], 1f, -1, 1, 0);
                break;
        }
    }

    /// <summary>
    /// Same effect as a second Escape press: it unpauses and hides the quit canvas.
    /// </summary>
    public void ResumeClick() {
        ClickS.Play();
        Time.timeScale = 1;
        CanQuit.enabled = false;
    }
    /// <summary>
    /// Opens the developer page in the Play Store.
    /// </summary>
    public void MoreGameClick() {
        ClickS.Play();
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
    }

    /// <summary>
    /// Before returning to the menu, it unloads the 61 piano samples s[0] to s[60], which include
    /// the three fail sounds, and releases the native pool. timeScale goes back to 1 because it is
    /// global and would stay 0 if the game was paused.
    /// </summary>
    public void HomeClick() {
        for (int i = 0; i < 61; i++)
            AndroidNativeAudio.unload(s[i]);
        AndroidNativeAudio.releasePool();
        ClickS.Play();
        Time.timeScale = 1;
        SceneManager.LoadScene("Menu");
    }

    /// <summary>
    /// Reloads this scene for a new round; timeScale is reset for the same reason as in HomeClick.
    /// </summary>
    public void RePlayClick() {
        ClickS.Play();
        Time.timeScale = 1;
        SceneManager.LoadScene("Play3");
    }

    /// <summary>
    /// Application.Quit has no effect inside the Unity editor.
    /// </summary>
    public void QuitClick() {
        Application.Quit();
    }

    /// <summary>
    /// Opens the Android share sheet with the subject and body fields as plain text. It does
    /// nothing unless started as a coroutine, waits for the end of the frame first, and its Java
    /// calls work only on an Android device.
    /// </summary>
    IEnumerator ShareAndroidText() {
        yield return new WaitForEndOfFrame();

        AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
        AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
        // The Intent setters return the intent itself, which is why each call is typed as
        // AndroidJavaObject.
        intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
        intentObject.Call<AndroidJavaObject>("setType", "text/plain");
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);
        AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
        // The chooser, titled "Share Via", wraps the intent and is started from Unity's current
        // activity.
        AndroidJavaObject jChooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", intentObject, "Share Via");
        currentActivity.Call("startActivity", jChooser);
    }
}
