/*
 * Exercises the Menu scene as a player would. Each test begins from the Scene base constructor's
 * reset engine with Menu loaded, taps named objects, and checks canvases, sprites, texts,
 * PlayerPrefs and the Engine event log. Sign-in and purchase results land a step after their tap,
 * hence the Engine.Wait(Engine.Step) calls. PlayerPrefs survive reloads of Menu, which the lock,
 * purchase and cross-promotion tests rely on.
 */
using GooglePlayGames;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

public class MenuTests : Scene
{
    [Fact]
    public void FirstStartShowsStartCanvasDiamondsAndBanner()
    {
        Assert.Equal("Menu", Engine.Scene);
        Assert.True(Shown("CanvasStart"));
        Assert.False(Shown("CanvasSong"));
        // A fresh device has 1000 diamonds and owns song 2 but not song 3.
        Assert.Equal(":1000", Text("TextDiamonds"));
        Assert.True(AdmobMIRETRA.BannerShown);
        Assert.Equal(1, PlayerPrefs.GetInt("Buy2"));
        Assert.Equal(0, PlayerPrefs.GetInt("Buy3"));
    }

    [Fact]
    public void InstrumentToggleSwitchesPianoAndGuitar()
    {
        Tap("ButtonNhacCu");
        Assert.Equal(0, PlayerPrefs.GetInt("Piano"));
        Assert.Equal("NCGuitar", Sprite("ButtonNhacCu"));
        Tap("ButtonNhacCu");
        Assert.Equal(1, PlayerPrefs.GetInt("Piano"));
        Assert.Equal("NCPiano", Sprite("ButtonNhacCu"));
    }

    [Fact]
    public void PlayGamesToggleSignsInOnTheNextFrameAndOffClearsTheFlags()
    {
        // The platform is activated at once, but DaLogin turns 1 only after a step; switching off
        // clears both flags.
        Tap("ButtonPlayGame");
        Assert.Equal(1, PlayerPrefs.GetInt("PlayGame"));
        Assert.Same(PlayGamesPlatform.Instance, Social.Active);
        Assert.Equal(0, PlayerPrefs.GetInt("DaLogin"));
        Engine.Wait(Engine.Step);
        Assert.Equal(1, PlayerPrefs.GetInt("DaLogin"));
        Tap("ButtonPlayGame");
        Assert.Equal(0, PlayerPrefs.GetInt("PlayGame"));
        Assert.Equal(0, PlayerPrefs.GetInt("DaLogin"));
        Assert.Equal("PlayGameS", Sprite("ButtonPlayGame"));
    }

    [Fact]
    public void LeaderboardSignsInFirstThenReportsTheSixBestsToTheirBoards()
    {
        // While signed out, the first tap only starts sign-in; the second tap, a step after
        // sign-in succeeds, reports six bests and shows the board.
        Tap("TopClick");
        Assert.Equal(1, PlayerPrefs.GetInt("PlayGame"));
        Assert.DoesNotContain("leaderboard shown", Engine.Events);
        Engine.Wait(Engine.Step);
        // 42 lands on the hard endless board, while the hard limited board gets 9999, the value
        // kept while no limited run has finished.
        PlayerPrefs.SetInt("HighScorePlay1", 42);
        Tap("TopClick");
        Engine.Wait(Engine.Step);
        var scores = PlayGamesPlatform.Instance.Scores;
        Assert.Equal(6, scores.Count);
        Assert.Equal(42, scores[GPGIds.leaderboard_endless_tiles_hard]);
        Assert.Equal(9999, scores[GPGIds.leaderboard_limited_tiles_hard]);
        Assert.Contains("leaderboard shown", Engine.Events);
    }

    [Fact]
    public void ModeButtonsLoadTheirSceneWithTheirEasyMode()
    {
        // Buttons 0 and 1 open Play1 as easy then hard, 2 and 3 open Play2 as hard then easy, and
        // 4 and 5 open Play3 as easy then hard.
        var modes = new (string button, string scene, int easy)[] { ("Play0Cl", "Play1", 1), ("Play1Cl", "Play1", 0), ("Play2Cl", "Play2", 0), ("Play3Cl", "Play2", 1), ("Play4Cl", "Play3", 1), ("Play5Cl", "Play3", 0) };
        foreach (var (button, scene, easy) in modes)
        {
            // Each tap leaves Menu, so it is reloaded before the next button.
            Engine.Load("Menu");
            Tap(button);
            Assert.Equal(scene, Engine.Scene);
            Assert.Equal(easy, PlayerPrefs.GetInt("EasyMode"));
            Assert.Equal(easy == 1 ? "Tiles Easy" : "Tiles Hard", Text("TextMode"));
        }
    }

    [Fact]
    public void SongListShowsOwnedSongsAndChoosingOneClosesIt()
    {
        Tap("MoreSongClick");
        Assert.True(Shown("CanvasSong"));
        // Owned song 2 hides its lock image, and locked song 3 refuses the tap.
        Assert.False(GameObject.Find("ImageSong2").GetComponent<Image>().enabled);
        Assert.True(GameObject.Find("ImageSong3").GetComponent<Image>().enabled);
        Assert.False(Engine.Tap("Button3"));
        Tap("Button2");
        Assert.Equal(2, PlayerPrefs.GetInt("BaiChon"));
        Assert.False(Shown("CanvasSong"));
    }

    [Fact]
    public void SongsAbove35AreLockedUntilBoughtAndStayUnlockedAfterAReload()
    {
        Tap("MoreSongClick");
        // Setting Buy40 and reloading shows ownership is read again on load, which hides both the
        // lock and the buy button.
        Assert.False(Engine.Tap("Button40"));
        PlayerPrefs.SetInt("Buy40", 1);
        Engine.Load("Menu");
        Tap("MoreSongClick");
        Assert.False(GameObject.Find("ImageSong40").GetComponent<Image>().enabled);
        Assert.False(GameObject.Find("ButtonBuy40").GetComponent<Image>().enabled);
        Tap("Button40");
        Assert.Equal(40, PlayerPrefs.GetInt("BaiChon"));
    }

    [Fact]
    public void BuyingASongTakes1500DiamondsOrOpensTheAdsCanvasWhenShort()
    {
        Tap("MoreSongClick");
        // With 1000 diamonds, short of the 1500 price, the ads canvas opens and nothing changes;
        // at 3000 the buy leaves 3000 - 1500 = 1500.
        Tap("ButtonBuy5");
        Assert.True(Shown("CanvasADS"));
        Assert.Equal(0, PlayerPrefs.GetInt("Buy5"));
        Assert.Equal(1000, PlayerPrefs.GetInt("Diamonds"));
        Tap("AdsNoCL");
        Assert.False(Shown("CanvasADS"));
        PlayerPrefs.SetInt("Diamonds", 3000);
        Tap("ButtonBuy5");
        Assert.Equal(1, PlayerPrefs.GetInt("Buy5"));
        Assert.Equal(1500, PlayerPrefs.GetInt("Diamonds"));
        Assert.Equal(":1500", Text("TextDiamonds"));
        Tap("Button5");
        Assert.Equal(5, PlayerPrefs.GetInt("BaiChon"));
    }

    [Fact]
    public void InAppPurchasesAreDeclinedUnlessApprovedThenCreditDiamondsAndNoAds()
    {
        // Purchases settle a step after each tap. Unapproved, the store declines and diamonds stay
        // at 1000; approved, diamonds_30000 gives 1000 + 30000 = 31000 and InApp2 sets DaNoAds.
        Engine.Wait(Engine.Step);
        Tap("WatchADSCL");
        Assert.True(Shown("CanvasADS"));
        Tap("InApp1CL");
        Engine.Wait(Engine.Step);
        Assert.Equal(1000, PlayerPrefs.GetInt("Diamonds"));
        Assert.Contains("purchase of diamonds_30000: declined", Engine.Events);
        UnityPurchasing.ApproveNextPurchase();
        Tap("InApp1CL");
        Engine.Wait(Engine.Step);
        Assert.Equal(31000, PlayerPrefs.GetInt("Diamonds"));
        UnityPurchasing.ApproveNextPurchase();
        Tap("InApp2CL");
        Engine.Wait(Engine.Step);
        Assert.Equal(1, PlayerPrefs.GetInt("DaNoAds"));
    }

    [Fact]
    public void QuitDialogOpensClosesAndQuits()
    {
        Tap("QuitMeNu");
        Assert.True(Shown("CanvasQuit"));
        Tap("ResumeClick");
        Assert.False(Shown("CanvasQuit"));
        Tap("QuitMeNu");
        Tap("QuitCL");
        Assert.True(Engine.QuitRequested);
    }

    [Fact]
    public void EscapeClosesAdsThenSongListThenTogglesTheQuitDialog()
    {
        // ButtonBuy9 opens the ads canvas over the list, so each Escape closes the top layer, and
        // with none left it toggles the quit dialog.
        Tap("MoreSongClick");
        Tap("ButtonBuy9");
        Engine.Escape();
        Assert.False(Shown("CanvasADS"));
        Assert.True(Shown("CanvasSong"));
        Engine.Escape();
        Assert.False(Shown("CanvasSong"));
        Engine.Escape();
        Assert.True(Shown("CanvasQuit"));
        Engine.Escape();
        Assert.False(Shown("CanvasQuit"));
    }

    [Fact]
    public void CrossPromotionShowsFromTheFourthLoadUntilItsOwnNoIsTappedTwice()
    {
        // The constructor's load counts first, so these two are the second and third loads; the
        // fourth, just below, shows CanvasED.
        Engine.Load("Menu");
        Engine.Load("Menu");
        Assert.False(Shown("CanvasED"));
        Engine.Load("Menu");
        Assert.True(Shown("CanvasED"));
        Assert.False(Shown("CanvasTROLL"));
        // A single NoEd is not enough; the second one retires CanvasED and CanvasTROLL replaces
        // it.
        Tap("NoEd");
        Engine.Load("Menu");
        Assert.True(Shown("CanvasED"));
        Tap("NoEd");
        Engine.Load("Menu");
        Assert.False(Shown("CanvasED"));
        Assert.True(Shown("CanvasTROLL"));
        // One NoTroll hides it for a single load only, and after a second it stays hidden.
        Tap("NoTroll");
        Engine.Load("Menu");
        Assert.False(Shown("CanvasTROLL"));
        Engine.Load("Menu");
        Assert.True(Shown("CanvasTROLL"));
        Tap("NoTroll");
        Engine.Load("Menu");
        Engine.Load("Menu");
        Assert.False(Shown("CanvasED"));
        Assert.False(Shown("CanvasTROLL"));
        // With both promotions retired, these buttons still open their store pages.
        Tap("TrollGameClick");
        Tap("MoreGameClick");
        Assert.Contains("opened market://details?id=qhpgames.pianotroll", Engine.Events);
        Assert.Contains("opened https://play.google.com/store/apps/developer?id=zalvaZo+Games", Engine.Events);
    }
}
