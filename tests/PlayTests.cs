/*
 * Drives the three play scenes from the menu's mode buttons and checks scrolling, scoring,
 * game-over timing, saved bests, ads and Play Games reporting. Tiles are Button1, Button2 and so
 * on, four per row, and Black reads which of a row's tiles carry the black sprite, so tests pick
 * their taps from the board itself. Engine.Wait advances simulated time, which scrolls rows and
 * brings up the delayed end screen.
 */
using System.Linq;
using GooglePlayGames;
using UnityEngine;
using Xunit;

public class PlayTests : Scene
{
    /// <summary>
    /// World y of a named object, for comparing rows as they scroll.
    /// </summary>
    static float Y(string name) => GameObject.Find(name).transform.position.y;

    /// <summary>The black tiles Start paints for song rows 0..3.</summary>
    static void PlayFirstFourRows()
    {
        foreach (var tile in new[] { "Button6", "Button11", "Button14", "Button20" })
            Tap(tile);
    }

    /// <summary>Song 1 in a hard mode: plays rows 0..3 and gives the two black tiles of row 4.</summary>
    static string[] FirstTwoTileRow(string mode)
    {
        // Song 1's row after the first four holds two black tiles, and 0.4 s of scrolling brings
        // that row to Button1..4.
        PlayerPrefs.SetInt("BaiChon", 1);
        Tap(mode);
        PlayFirstFourRows();
        Engine.Wait(0.4f);
        var pair = Black(1);
        Assert.Equal(2, pair.Length);
        return pair;
    }

    [Fact]
    public void EndlessScrollsBringsNewTilesScoresAndEndsOnAWhiteTap()
    {
        Tap("Play0Cl");
        var play = Script<Play1Script>();
        PlayFirstFourRows();
        // Four correct taps score 4 and have already moved Button1 below y 240.
        Assert.True(Y("Button1") < 240);
        Assert.Equal("BlueS", Sprite("Button6"));
        Assert.Equal(4, play.CrScore);
        Assert.Contains(Engine.Events, e => e.StartsWith("played s"));
        // By 0.35 s Button1 sits above Button17, so the bottom tiles were reused for the next row,
        // which Black(1) reads.
        Engine.Wait(0.35f);
        Assert.True(Y("Button1") > Y("Button17"));
        var next = Black(1);
        Assert.Single(next);
        Tap(next[0]);
        Assert.Equal(5, play.CrScore);
        // A white tap ends the run at 5. The end screen is still hidden at 0.5 s and shown by 1.7
        // s, with 1000 + 5 = 1005 diamonds and 5 saved as a new best.
        Tap(Enumerable.Range(1, 4).Select(i => "Button" + i).First(b => Sprite(b) == "WhiteS"));
        Assert.True(play.KetThuc);
        Engine.Wait(0.5f);
        Assert.False(Shown("CanvasGO"));
        Engine.Wait(1.2f);
        Assert.True(Shown("CanvasGO"));
        Assert.Equal(1005, PlayerPrefs.GetInt("Diamonds"));
        Assert.Equal(5, PlayerPrefs.GetInt("HighScorePlay0"));
        Assert.Equal("NEW BEST SCORE", Text("EasyGO"));
        Assert.Equal(1, AdmobMIRETRA_Interstitial.Shown);
    }

    [Fact]
    public void EndlessEndsWhenABlackTileScrollsAwayAndNoAdsSkipsTheInterstitial()
    {
        PlayerPrefs.SetInt("DaNoAds", 1);
        PlayerPrefs.SetInt("HighScorePlay1", 3);
        Tap("Play1Cl");
        var play = Script<Play1Script>();
        // Only row one is played, so the untapped Button11 scrolls away by 1.2 s, which ends the
        // run and blinks it where it stopped. The higher stored best is shown, and DaNoAds keeps
        // the interstitial away.
        Tap("Button6");
        Engine.Wait(1.2f);
        Assert.True(play.KetThuc);
        Assert.Equal("Button11", play.ButtonBiBlink);
        Assert.Equal(240f, Y("Button11"));
        Engine.Wait(1.6f);
        Assert.True(Shown("CanvasGO"));
        Assert.Equal("BEST SCORE: 3", Text("EasyGO"));
        Assert.Equal(0, AdmobMIRETRA_Interstitial.Shown);
    }

    [Fact]
    public void HardTwoTileRowNeedsBothTilesWithinTheWindow()
    {
        var pair = FirstTwoTileRow("Play1Cl");
        var play = Script<Play1Script>();
        // Two tiles tapped 0.1 s apart count as one row, moving BienChay to 5; on the next pair,
        // one tap and 0.3 s of waiting end the run and blink the other tile.
        Tap(pair[0]);
        Engine.Wait(0.1f);
        Tap(pair[1]);
        Assert.False(play.KetThuc);
        Assert.Equal(5, play.BienChay);
        Engine.Wait(0.3f);
        var late = Black(5);
        Assert.Equal(2, late.Length);
        Tap(late[0]);
        Engine.Wait(0.3f);
        Assert.True(play.KetThuc);
        Assert.Equal(late[1], play.ButtonBiBlink);
    }

    [Fact]
    public void LimitedStepsRowsDownAndFinishingSavesTheLowerTimeScore()
    {
        PlayerPrefs.SetInt("BaiChon", 6);
        Tap("Play3Cl");
        var play = Script<Play2Script>();
        // Rows step down, so the next row always starts at Button5. After 17 rows song 6 finishes,
        // and its time, below the unfinished 9999, becomes the best and the end score.
        for (int row = 0; row < 17; row++)
        {
            Tap(Black(5)[0]);
            Engine.Wait(0.1f);
        }
        Assert.True(play.KetThuc);
        Assert.InRange(PlayerPrefs.GetInt("HighScorePlay3"), 1, 9998);
        Engine.Wait(1.6f);
        Assert.True(Shown("CanvasGO"));
        Assert.Equal("NEW BEST SCORE", Text("EasyGO"));
        Assert.Equal(PlayerPrefs.GetInt("HighScorePlay3").ToString(), Text("ScoreGO"));
    }

    [Fact]
    public void LimitedWrongTapShowsThePercentageReached()
    {
        PlayerPrefs.SetInt("BaiChon", 6);
        Tap("Play2Cl");
        Tap("Button6");
        Engine.Wait(0.1f);
        // A white tap after one row shows the percentage reached and leaves the best at 9999.
        Tap(Enumerable.Range(5, 4).Select(i => "Button" + i).First(b => Sprite(b) == "WhiteS"));
        Assert.Equal("5%", Text("ScoreGO"));
        Assert.Equal(9999, PlayerPrefs.GetInt("HighScorePlay2"));
    }

    [Fact]
    public void RhythmShowsItsBestScrollsAndLeavesRestRowsWhite()
    {
        PlayerPrefs.SetInt("BaiChon", 8);
        PlayerPrefs.SetInt("HighScorePlay4", 7);
        Tap("Play4Cl");
        var play = Script<Play3Script>();
        Assert.Equal("BEST SCORE: 7", Text("EasyGO"));
        PlayFirstFourRows();
        Engine.Wait(0.35f);
        Tap(Black(1).Single());
        Engine.Wait(0.3f);
        // Button5's row has scrolled above Button1's yet holds no black tile, a rest row, so the
        // next played row is at Button9.
        Assert.True(Y("Button5") > Y("Button1"));
        Assert.Empty(Black(5));
        Engine.Wait(0.3f);
        Tap(Black(9).Single());
        Assert.False(play.KetThuc);
        // Six rows were scored, 4 + 1 + 1, while BienChay reaches 7, so the rest row advances
        // BienChay but not the score.
        Assert.Equal(6, play.CrScore);
        Assert.Equal(7, play.BienChay);
    }

    [Fact]
    public void RhythmHardWrongTapAfterHalfAChordBlinksTheWrongTile()
    {
        var pair = FirstTwoTileRow("Play5Cl");
        var play = Script<Play3Script>();
        Tap(pair[0]);
        var wrong = Enumerable.Range(1, 4).Select(i => "Button" + i).First(b => Sprite(b) == "WhiteS");
        // After half a chord, a white tap ends the game at once, and the blink lands on that white
        // tile.
        Tap(wrong);
        Assert.True(play.KetThuc);
        Engine.Wait(0.3f);
        Assert.Equal(wrong, play.ButtonBiBlink);
    }

    [Fact]
    public void EachPlaySceneHasPauseResumeRateMoreShareTopReplayAndHome()
    {
        // Each entry is a mode button, the scene it opens, and the app id that the rate and share
        // links must carry.
        foreach (var (mode, scene, app) in new[] { ("Play0Cl", "Play1", "obvevik.vpoppianotiles"), ("Play3Cl", "Play2", "obvevik.vpoppianotiles"), ("Play4Cl", "Play3", "com.example.pianotiles") })
        {
            Engine.Load("Menu");
            Tap(mode);
            // Escape pauses at timeScale 0 behind the quit canvas, and Resume restores 1.
            Engine.Escape();
            Assert.Equal(0, Time.timeScale);
            Assert.True(Shown("CanvasQuit"));
            Tap("ResumeClick");
            Assert.Equal(1, Time.timeScale);
            // These two taps end the run, and 1.6 s brings up the end screen whose buttons are
            // used next.
            Tap("Button6");
            Tap("Button5");
            Engine.Wait(1.6f);
            // Cleared so that only these buttons' events are checked.
            Engine.Events.Clear();
            Tap("RateClick");
            Tap("MoreGameClick");
            Tap("ShareClick");
            // As on the menu, the first TopClick signs in, and the second, a step later, reports
            // six scores without a refused event.
            Tap("TopClick");
            Engine.Wait(Engine.Step);
            Tap("TopClick");
            Engine.Wait(Engine.Step);
            Assert.Contains("opened market://details?id=" + app, Engine.Events);
            Assert.Contains(Engine.Events, e => e.StartsWith("opened https://play.google.com/store/apps/developer"));
            Assert.Contains(Engine.Events, e => e.StartsWith("shared ") && e.Contains("Piano Tiles") && e.Contains("details?id=" + app));
            Assert.Contains("leaderboard shown", Engine.Events);
            Assert.DoesNotContain(Engine.Events, e => e.EndsWith("refused, not signed in"));
            Assert.Equal(6, PlayGamesPlatform.Instance.Scores.Count);
            Tap("RePlayClick");
            Assert.Equal(scene, Engine.Scene);
            Assert.False(Shown("CanvasGO"));
            Engine.Escape();
            Tap("HomeClick");
            Assert.Equal("Menu", Engine.Scene);
            Assert.Equal(1, Time.timeScale);
        }
    }

    [Fact]
    public void SignedInPlaySceneReportsPassedAchievementsOnce()
    {
        // 25 games and an endless best of 350 pass the 10-game, 20-game and 300-point thresholds,
        // which are reported when the signed-in player enters a play scene.
        PlayerPrefs.SetInt("SoLanPlayNew", 25);
        PlayerPrefs.SetInt("HighScorePlay0", 350);
        Tap("ButtonPlayGame");
        Engine.Wait(Engine.Step);
        Tap("Play0Cl");
        Engine.Wait(Engine.Step);
        var got = PlayGamesPlatform.Instance.Achievements;
        Assert.Equal(3, got.Count);
        Assert.Contains(GPGIds.achievement_play_10_games, got.Keys);
        Assert.Contains(GPGIds.achievement_play_20_games, got.Keys);
        Assert.Contains(GPGIds.achievement_endless_tiles__300_pts, got.Keys);
        // Emptied so that a later play scene must report nothing that was already reported.
        got.Clear();
        Engine.Escape();
        Tap("HomeClick");
        Engine.Wait(Engine.Step);
        Tap("Play4Cl");
        Engine.Wait(Engine.Step);
        Assert.Empty(got);
    }

    [Fact]
    public void SpinnerTurnsMinus1000DegreesASecondAboutZ()
    {
        Tap("Play0Cl");
        var spinner = GameObject.Find("Spinner").transform;
        float z = spinner.eulerAngles.z;
        Engine.Wait(1f);
        // One simulated second must turn the spinner within a degree of -1000 about z.
        Assert.InRange(spinner.eulerAngles.z - z, -1001f, -999f);
    }
}
