/*
 * Runs the main menu scene of a tile game: it seeds saved settings and counters in PlayerPrefs,
 * finds the menu canvases, sprites and sounds, and answers the UI button events. Awake writes a
 * default for each key the menu reads and raises the launch counter SoLanPlayNew, and Start then
 * uses that counter to decide which promotion canvas to open. Song unlocking runs through three
 * groups of methods that share the BuyN keys: MoreSongClick paints the song list from them, each
 * ButtonBuyNCL spends 1500 Diamonds to set one, and each ButtonNCC stores the chosen index in
 * BaiChon. The play buttons set EasyMode and load one of three play scenes, while Google Play
 * Games sign-in and leaderboard reporting depend on the DaLogin flag.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using UnityEngine.SocialPlatforms;
using GooglePlayGames;
using UnityEngine.Purchasing;

/// <summary>
/// Expects one GameObject that carries this component plus at least five AudioSource components,
/// and a scene holding objects with the exact names passed to GameObject.Find below.
/// GameObject.Find returns null for a missing or inactive name, and the chained GetComponent call
/// then throws a NullReferenceException, so renaming a scene object breaks the matching handler.
/// </summary>
public class MainScript : MonoBehaviour {

	/// <summary>
	/// Sprites are assigned in the Inspector. PlayGameS and PlayGameGachS show the PlayGame
	/// preference as 0 and 1, and NCPiano and NCGuitar show the Piano preference as 1 and 0; Awake,
	/// Start and the click handlers all keep that same mapping.
	/// </summary>
	public Sprite BlackS, WhiteS, TranS,BlueS, RedS,GreenS,PlayGameS,PlayGameGachS,NCPiano,NCGuitar;
    /// <summary>
    /// Start fills these from the AudioSource components by index, 0 to 4. Every handler that plays
    /// a sound therefore depends on Start having finished first; before that the fields are still
    /// null.
    /// </summary>
    private AudioSource ClickS, FinishS, FailS,HSS,BuyS;

    /// <summary>
    /// Flips the Piano preference between 1 and 0 and swaps the button sprite to match, using the
    /// mapping Awake uses. Example: with Piano at 1 a click stores 0 and shows NCGuitar, and the
    /// next click stores 1 and shows NCPiano. No click sound plays here, unlike most handlers.
    /// </summary>
    public void NhacCuClick(){
		GameObject go = GameObject.Find ("ButtonNhacCu");
		Image img = go.GetComponent<Image> ();
		// The branch is chosen on the value saved before the click, so the sprite and the new
		// value always change together; a Piano value other than 1 counts as 0 and flips to 1.
		if (PlayerPrefs.GetInt ("Piano") == 1) {
			img.sprite = NCGuitar;
			PlayerPrefs.SetInt ("Piano", 0);
		} else {
			img.sprite = NCPiano;
			PlayerPrefs.SetInt ("Piano", 1);

		}

	}

	/// <summary>
	/// Toggles Google Play Games use. Turning it off, PlayGame from 1 to 0, shows PlayGameS and
	/// clears DaLogin. Turning it on stores 1, shows PlayGameGachS and starts sign-in at once.
	/// ClickS plays first, so this handler needs Start to have run.
	/// </summary>
	public void PlayGameClick(){
		ClickS.Play ();
		GameObject go = GameObject.Find ("ButtonPlayGame");
		Image img = go.GetComponent<Image> ();
		if (PlayerPrefs.GetInt ("PlayGame") == 1) {
			img.sprite = PlayGameS;
			PlayerPrefs.SetInt ("PlayGame", 0);
			// Only the stored flags change on this branch and no platform call is made; with
			// DaLogin at 0, TopClick will start sign-in again on its next press.
			PlayerPrefs.SetInt ("DaLogin", 0);
		} else {
			img.sprite = PlayGameGachS;
			PlayerPrefs.SetInt ("PlayGame", 1);

				// Activate makes the Play Games platform the active Social platform, so the
				// Social.localUser and Social.ReportScore calls in this class go to Google Play
				// Games.
				GooglePlayGames.PlayGamesPlatform.Activate ();

				// Authenticate reports through its callback, so DaLogin becomes 1 only after a
				// successful sign-in completes, which can be after this method has returned. On
				// failure DaLogin keeps the value it already had.
				Social.localUser.Authenticate ((bool success) => {
					if (success) {
						PlayerPrefs.SetInt ("DaLogin", 1);
					}
				});

		}

	}






    /// <summary>
    /// Runs once when the scene loads, before Start and before any button can be pressed. Most keys
    /// are written only when HasKey finds them missing, so saved progress survives relaunches;
    /// DaLoadSound and DaLogin are forced to 0 on every load, and SoLanPlayNew is raised by one at
    /// the end.
    /// </summary>
    private void Awake()
    {
		// Written without a HasKey guard, so any value left from an earlier session is reset to 0
		// on every load of this scene.
		PlayerPrefs.SetInt ("DaLoadSound", 0);

		// DaNoAds starts at 0 on a first launch; this class only seeds it and never changes it
		// afterwards.
		if (!PlayerPrefs.HasKey ("DaNoAds")) {
			PlayerPrefs.SetInt ("DaNoAds", 0);
		}


		// Piano defaults to 1, which the sprite choice further down turns into NCPiano on a first
		// launch.
		if (!PlayerPrefs.HasKey("Piano"))
        {
			PlayerPrefs.SetInt("Piano", 1);
        }

		// PlayGame defaults to 0, so a first launch shows PlayGameS and does not start Google Play
		// Games sign-in in Awake.
		if (!PlayerPrefs.HasKey("PlayGame"))
        {
			PlayerPrefs.SetInt("PlayGame", 0);
        }

		// SoLanYes and SoLanNo are the counters YesTroll and NoTroll raise and Start compares with
		// 2. Seeding them at 0 lets those comparisons pass on a fresh install.
		if (!PlayerPrefs.HasKey("SoLanYes")) {
			PlayerPrefs.SetInt ("SoLanYes", 0);
		}

		if (!PlayerPrefs.HasKey("SoLanNo")) {
			PlayerPrefs.SetInt ("SoLanNo", 0);
		}
		// SoLanYesGame1 and SoLanNoGame1 are the counters YesEd and NoEd raise. With both at 0, a
		// fresh install qualifies for CanEd as soon as SoLanPlayNew passes 3.
		if (!PlayerPrefs.HasKey("SoLanYesGame1")) {
			PlayerPrefs.SetInt ("SoLanYesGame1", 0);
		}
		if (!PlayerPrefs.HasKey("SoLanNoGame1")) {
			PlayerPrefs.SetInt ("SoLanNoGame1", 0);
		}

		// DaLogin is cleared on every load, so a signed-in state from an earlier session is never
		// carried over; it returns to 1 only through a successful Authenticate callback.
		PlayerPrefs.SetInt ("DaLogin", 0);

		// Paints the instrument button from the stored Piano value. ButtonNhacCu must exist and be
		// active when Awake runs, because Awake runs before any panel code in Start.
		GameObject go = GameObject.Find ("ButtonNhacCu");
		Image img = go.GetComponent<Image> ();

		// Same mapping as NhacCuClick: 1 shows NCPiano and any other value shows NCGuitar.
		if (PlayerPrefs.GetInt ("Piano") == 1) {
			img.sprite = NCPiano;
		} else {
			img.sprite = NCGuitar;
		}

		// The same local variables are reused for the Play Games button; only the looked-up object
		// changes.
		go = GameObject.Find ("ButtonPlayGame");
		img = go.GetComponent<Image> ();

		// If PlayGame was left on, sign-in is started again on every load, because DaLogin was
		// reset to 0 a few steps earlier.
		if (PlayerPrefs.GetInt ("PlayGame") == 1)
		{
			img.sprite = PlayGameGachS;
			GooglePlayGames.PlayGamesPlatform.Activate();

			// As in PlayGameClick, the callback can fire after Awake and Start have finished, so
			// the menu's first frames may run with DaLogin at 0 even for a player who signs in at
			// once.
			Social.localUser.Authenticate((bool success) => {
				if (success)
				{
					PlayerPrefs.SetInt("DaLogin", 1);
				}
			});
		}
        else
        {
			// With PlayGame at 0 nothing touches Google Play Games during Awake; only
			// PlayGameClick or TopClick start sign-in then.
			img.sprite = PlayGameS;
		}


		// Buy1 and Buy2 default to 1 and every other BuyN to 0, so songs 1 and 2 count as owned on
		// a first launch. Because MoreSongClick starts its loop at 2, a new player sees ImageSong2
		// and the ButtonBuy2 graphic hidden, while Button3 to Button67 are disabled.
		if (!PlayerPrefs.HasKey("Buy1"))
		{
			PlayerPrefs.SetInt("Buy1", 1);
		}
		if (!PlayerPrefs.HasKey("Buy2"))
		{
			PlayerPrefs.SetInt("Buy2", 1);
		}
		// Buy3 through Buy67 are seeded one by one. Each index must match an ImageSongN,
		// ButtonBuyN and ButtonN object in the song list, because MoreSongClick builds those names
		// from the same numbers.
		if (!PlayerPrefs.HasKey("Buy3"))
		{
			PlayerPrefs.SetInt("Buy3", 0);
		}
		if (!PlayerPrefs.HasKey("Buy4"))
		{
			PlayerPrefs.SetInt("Buy4", 0);
		}
		if (!PlayerPrefs.HasKey("Buy5"))
		{
			PlayerPrefs.SetInt("Buy5", 0);
		}
		if (!PlayerPrefs.HasKey("Buy6"))
		{
			PlayerPrefs.SetInt("Buy6", 0);
		}
		if (!PlayerPrefs.HasKey("Buy7"))
		{
			PlayerPrefs.SetInt("Buy7", 0);
		}
		if (!PlayerPrefs.HasKey("Buy8"))
		{
			PlayerPrefs.SetInt("Buy8", 0);
		}
		if (!PlayerPrefs.HasKey("Buy9"))
		{
			PlayerPrefs.SetInt("Buy9", 0);
		}
		if (!PlayerPrefs.HasKey("Buy10"))
		{
			PlayerPrefs.SetInt("Buy10", 0);
		}
		if (!PlayerPrefs.HasKey("Buy11"))
		{
			PlayerPrefs.SetInt("Buy11", 0);
		}
		if (!PlayerPrefs.HasKey("Buy12"))
		{
			PlayerPrefs.SetInt("Buy12", 0);
		}
		if (!PlayerPrefs.HasKey("Buy13"))
		{
			PlayerPrefs.SetInt("Buy13", 0);
		}
		if (!PlayerPrefs.HasKey("Buy14"))
		{
			PlayerPrefs.SetInt("Buy14", 0);
		}
		if (!PlayerPrefs.HasKey("Buy15"))
		{
			PlayerPrefs.SetInt("Buy15", 0);
		}
		if (!PlayerPrefs.HasKey("Buy16"))
		{
			PlayerPrefs.SetInt("Buy16", 0);
		}
		if (!PlayerPrefs.HasKey("Buy17"))
		{
			PlayerPrefs.SetInt("Buy17", 0);
		}
		if (!PlayerPrefs.HasKey("Buy18"))
		{
			PlayerPrefs.SetInt("Buy18", 0);
		}
		if (!PlayerPrefs.HasKey("Buy19"))
		{
			PlayerPrefs.SetInt("Buy19", 0);
		}
		if (!PlayerPrefs.HasKey("Buy20"))
		{
			PlayerPrefs.SetInt("Buy20", 0);
		}
		if (!PlayerPrefs.HasKey("Buy21"))
		{
			PlayerPrefs.SetInt("Buy21", 0);
		}
		if (!PlayerPrefs.HasKey("Buy22"))
		{
			PlayerPrefs.SetInt("Buy22", 0);
		}
		if (!PlayerPrefs.HasKey("Buy23"))
		{
			PlayerPrefs.SetInt("Buy23", 0);
		}
		if (!PlayerPrefs.HasKey("Buy24"))
		{
			PlayerPrefs.SetInt("Buy24", 0);
		}
		if (!PlayerPrefs.HasKey("Buy25"))
		{
			PlayerPrefs.SetInt("Buy25", 0);
		}
		if (!PlayerPrefs.HasKey("Buy26"))
		{
			PlayerPrefs.SetInt("Buy26", 0);
		}
		if (!PlayerPrefs.HasKey("Buy27"))
		{
			PlayerPrefs.SetInt("Buy27", 0);
		}
		if (!PlayerPrefs.HasKey("Buy28"))
		{
			PlayerPrefs.SetInt("Buy28", 0);
		}
		if (!PlayerPrefs.HasKey("Buy29"))
		{
			PlayerPrefs.SetInt("Buy29", 0);
		}
		if (!PlayerPrefs.HasKey("Buy30"))
		{
			PlayerPrefs.SetInt("Buy30", 0);
		}
		// A key that already exists is left alone, so a song bought on an earlier launch keeps its
		// 1 here instead of being reset to 0.
		if (!PlayerPrefs.HasKey("Buy31"))
		{
			PlayerPrefs.SetInt("Buy31", 0);
		}
		if (!PlayerPrefs.HasKey("Buy32"))
		{
			PlayerPrefs.SetInt("Buy32", 0);
		}
		if (!PlayerPrefs.HasKey("Buy33"))
		{
			PlayerPrefs.SetInt("Buy33", 0);
		}
		if (!PlayerPrefs.HasKey("Buy34"))
		{
			PlayerPrefs.SetInt("Buy34", 0);
		}
		if (!PlayerPrefs.HasKey("Buy35"))
		{
			PlayerPrefs.SetInt("Buy35", 0);
		}
		if (!PlayerPrefs.HasKey("Buy36"))
		{
			PlayerPrefs.SetInt("Buy36", 0);
		}
		if (!PlayerPrefs.HasKey("Buy37"))
		{
			PlayerPrefs.SetInt("Buy37", 0);
		}
		if (!PlayerPrefs.HasKey("Buy38"))
		{
			PlayerPrefs.SetInt("Buy38", 0);
		}
		if (!PlayerPrefs.HasKey("Buy39"))
		{
			PlayerPrefs.SetInt("Buy39", 0);
		}
		if (!PlayerPrefs.HasKey("Buy40"))
		{
			PlayerPrefs.SetInt("Buy40", 0);
		}
		if (!PlayerPrefs.HasKey("Buy41"))
		{
			PlayerPrefs.SetInt("Buy41", 0);
		}
		if (!PlayerPrefs.HasKey("Buy42"))
		{
			PlayerPrefs.SetInt("Buy42", 0);
		}
		if (!PlayerPrefs.HasKey("Buy43"))
		{
			PlayerPrefs.SetInt("Buy43", 0);
		}
		if (!PlayerPrefs.HasKey("Buy44"))
		{
			PlayerPrefs.SetInt("Buy44", 0);
		}
		if (!PlayerPrefs.HasKey("Buy45"))
		{
			PlayerPrefs.SetInt("Buy45", 0);
		}
		if (!PlayerPrefs.HasKey("Buy46"))
		{
			PlayerPrefs.SetInt("Buy46", 0);
		}
		if (!PlayerPrefs.HasKey("Buy47"))
		{
			PlayerPrefs.SetInt("Buy47", 0);
		}
		if (!PlayerPrefs.HasKey("Buy48"))
		{
			PlayerPrefs.SetInt("Buy48", 0);
		}
		if (!PlayerPrefs.HasKey("Buy49"))
		{
			PlayerPrefs.SetInt("Buy49", 0);
		}
		// Adding a song means adding its key here, adding ButtonBuyNCL and ButtonNCC handlers, and
		// raising the loop bound 68 in MoreSongClick. A key that was never written reads as 0
		// through GetInt's default, so the song would simply show as locked.
		if (!PlayerPrefs.HasKey("Buy50"))
		{
			PlayerPrefs.SetInt("Buy50", 0);
		}
		if (!PlayerPrefs.HasKey("Buy51"))
		{
			PlayerPrefs.SetInt("Buy51", 0);
		}
		if (!PlayerPrefs.HasKey("Buy52"))
		{
			PlayerPrefs.SetInt("Buy52", 0);
		}
		if (!PlayerPrefs.HasKey("Buy53"))
		{
			PlayerPrefs.SetInt("Buy53", 0);
		}
		if (!PlayerPrefs.HasKey("Buy54"))
		{
			PlayerPrefs.SetInt("Buy54", 0);
		}
		if (!PlayerPrefs.HasKey("Buy55"))
		{
			PlayerPrefs.SetInt("Buy55", 0);
		}
		if (!PlayerPrefs.HasKey("Buy56"))
		{
			PlayerPrefs.SetInt("Buy56", 0);
		}
		if (!PlayerPrefs.HasKey("Buy57"))
		{
			PlayerPrefs.SetInt("Buy57", 0);
		}
		if (!PlayerPrefs.HasKey("Buy58"))
		{
			PlayerPrefs.SetInt("Buy58", 0);
		}
		if (!PlayerPrefs.HasKey("Buy59"))
		{
			PlayerPrefs.SetInt("Buy59", 0);
		}
		if (!PlayerPrefs.HasKey("Buy60"))
		{
			PlayerPrefs.SetInt("Buy60", 0);
		}
		if (!PlayerPrefs.HasKey("Buy61"))
		{
			PlayerPrefs.SetInt("Buy61", 0);
		}
		if (!PlayerPrefs.HasKey("Buy62"))
		{
			PlayerPrefs.SetInt("Buy62", 0);
		}
		if (!PlayerPrefs.HasKey("Buy63"))
		{
			PlayerPrefs.SetInt("Buy63", 0);
		}
		if (!PlayerPrefs.HasKey("Buy64"))
		{
			PlayerPrefs.SetInt("Buy64", 0);
		}
		if (!PlayerPrefs.HasKey("Buy65"))
		{
			PlayerPrefs.SetInt("Buy65", 0);
		}
		if (!PlayerPrefs.HasKey("Buy66"))
		{
			PlayerPrefs.SetInt("Buy66", 0);
		}
		// Buy67 is the last key seeded, and it matches the highest index the MoreSongClick loop
		// visits, since the loop runs while i is below 68.
		if (!PlayerPrefs.HasKey("Buy67"))
		{
			PlayerPrefs.SetInt("Buy67", 0);
		}

		// Stops the screen from dimming or sleeping. Screen.sleepTimeout is an app-wide setting,
		// so it stays in force after this scene loads a play scene.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;

		// EasyMode defaults to 1 here; every PlayNCl handler overwrites it right before loading a
		// play scene, so this seed matters only until the first play button is pressed.
		if (!PlayerPrefs.HasKey("EasyMode"))
		{
			PlayerPrefs.SetInt("EasyMode", 1);
		}


        // A first launch grants 1000 Diamonds, which is 500 short of the 1500 each ButtonBuyNCL
        // charges, so a new player's first purchase attempt opens CanADS.
        if (!PlayerPrefs.HasKey("Diamonds"))
        {
			PlayerPrefs.SetInt("Diamonds", 1000);
		}
		if (!PlayerPrefs.HasKey("Un1"))
		{
			PlayerPrefs.SetInt("Un1", 0);
		}
		if (!PlayerPrefs.HasKey("Un2"))
		{
			PlayerPrefs.SetInt("Un2", 0);
		}
		if (!PlayerPrefs.HasKey("Un3"))
		{
			PlayerPrefs.SetInt("Un3", 0);
		}
		if (!PlayerPrefs.HasKey("Un4"))
		{
			PlayerPrefs.SetInt("Un4", 0);
		}
		if (!PlayerPrefs.HasKey("Un5"))
		{
			PlayerPrefs.SetInt("Un5", 0);
		}
		if (!PlayerPrefs.HasKey("Un6"))
		{
			PlayerPrefs.SetInt("Un6", 0);
		}
		if (!PlayerPrefs.HasKey("Un7"))
		{
			PlayerPrefs.SetInt("Un7", 0);
		}
		if (!PlayerPrefs.HasKey("Un8"))
		{
			PlayerPrefs.SetInt("Un8", 0);
		}
		if (!PlayerPrefs.HasKey("Un9"))
		{
			PlayerPrefs.SetInt("Un9", 0);
		}
		if (!PlayerPrefs.HasKey("Un10"))
		{
			PlayerPrefs.SetInt("Un10", 0);
		}
		if (!PlayerPrefs.HasKey("Un11"))
		{
			PlayerPrefs.SetInt("Un11", 0);
		}
		// BaiChon holds the song index that the ButtonNCC handlers write. Its default 0 selects
		// the entry of Button0CC, which neither a BuyN key nor a MoreSongClick loop step covers.
		if (!PlayerPrefs.HasKey("BaiChon"))
		{
			PlayerPrefs.SetInt("BaiChon", 0);
		}



		// HighScorePlay0 to HighScorePlay5 are numbered to match the six ReportScore calls in
		// TopClick, one per play mode. The starting values differ by key, so any reset of these
		// keys has to reuse the same seeds.
		if (!PlayerPrefs.HasKey("HighScorePlay0"))
		{
			PlayerPrefs.SetInt("HighScorePlay0", 0);
		}
		if (!PlayerPrefs.HasKey("HighScorePlay1"))
		{
			PlayerPrefs.SetInt("HighScorePlay1", 0);
		}
		if (!PlayerPrefs.HasKey("HighScorePlay2"))
		{
			PlayerPrefs.SetInt("HighScorePlay2", 9999);
		}
		if (!PlayerPrefs.HasKey("HighScorePlay3"))
		{
			PlayerPrefs.SetInt("HighScorePlay3", 9999);
		}
		if (!PlayerPrefs.HasKey("HighScorePlay4"))
		{
			PlayerPrefs.SetInt("HighScorePlay4", 0);
		}
		if (!PlayerPrefs.HasKey("HighScorePlay5"))
		{
			PlayerPrefs.SetInt("HighScorePlay5", 0);
		}



		// SoLanPlayNew counts loads of this scene. The guard makes a first launch start from 0, so
		// the increment below yields 1 on that launch.
		if (!PlayerPrefs.HasKey("SoLanPlayNew"))
        {
			PlayerPrefs.SetInt("SoLanPlayNew", 0);
    }

		// Raised on every Awake, so each load of this scene counts, not only a cold start of the
		// app. Example: a fresh install reads 1 in Start, and the fourth load is the first that
		// reads 4, where CanEd can first appear.
		PlayerPrefs.SetInt("SoLanPlayNew", (PlayerPrefs.GetInt("SoLanPlayNew")+1));
}

	/// <summary>
	/// Menu panels, looked up by name in Start. Handlers show or hide a panel by toggling
	/// Canvas.enabled, which leaves its GameObjects active, so GameObject.Find can still reach the
	/// objects inside a hidden panel.
	/// </summary>
	Canvas CanStart, CanSong,CanNen,CanQuit,CanADS,CanTroll,CanEd;
	/// <summary>
	/// Runs after Awake, so SoLanPlayNew already holds this load's count. It sets the starting
	/// panel state: CanvasStart shown, every other panel hidden, then at most one promotion panel
	/// opened again.
	/// </summary>
	void Start () {
		// A static call made before any panel is set up; MoreSongClick makes the matching
		// _hideBanner call when the song list opens.
		AdmobMIRETRA._showBanner ();

		CanStart = GameObject.Find ("CanvasStart").GetComponent<Canvas>();
		CanStart.enabled = true;

		CanSong = GameObject.Find ("CanvasSong").GetComponent<Canvas>();
		// The song list starts hidden and opens only through MoreSongClick.
		CanSong.enabled = false;


		CanQuit = GameObject.Find ("CanvasQuit").GetComponent<Canvas>();
		CanQuit.enabled = false;


		// CanADS is the panel a short Diamonds balance opens in each ButtonBuyNCL; it also opens
		// through WatchADSCL and closes through AdsNoCL or Escape.
		CanADS = GameObject.Find ("CanvasADS").GetComponent<Canvas>();
		CanADS.enabled = false;


		CanEd = GameObject.Find ("CanvasED").GetComponent<Canvas>();
		CanEd.enabled = false;


		CanTroll = GameObject.Find ("CanvasTROLL").GetComponent<Canvas>();
		CanTroll.enabled = false;



		// Promotion panels appear only from the fourth load on. Example: with no answers given,
		// loads 4 and 5 show CanEd; if NoEd was pressed on both, load 6 skips CanEd, finds 6 even,
		// and shows CanTroll while SoLanYes and SoLanNo are both still below 2. Load 7 shows
		// neither, being odd.
		if (PlayerPrefs.GetInt ("SoLanPlayNew") > 3) {
				// CanEd keeps showing on every qualifying load until YesEd has raised SoLanYesGame1
				// to 1 or NoEd has raised SoLanNoGame1 to 2.
				if ((PlayerPrefs.GetInt ("SoLanYesGame1") < 1) && (PlayerPrefs.GetInt ("SoLanNoGame1") < 2)) {
					CanEd.enabled = true;
				}
				// CanTroll is only considered when CanEd stayed hidden on this load and the load
				// count is even, so the two canvases never open together. It stops once YesTroll has
				// raised SoLanYes to 2 or NoTroll has raised SoLanNo to 2.
				if ((CanEd.enabled == false) && (PlayerPrefs.GetInt ("SoLanPlayNew") % 2 == 0) && (PlayerPrefs.GetInt ("SoLanYes") < 2) && (PlayerPrefs.GetInt ("SoLanNo") < 2)) {
					CanTroll.enabled = true;
				}
		}	

		// The label shows the balance after a colon, for example ":1000" on a first launch; each
		// successful purchase rewrites it in the same format.
		Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
		txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

		// Repaints the sprite Awake already chose from PlayGame; both places must keep the same
		// mapping, 1 to PlayGameGachS and 0 to PlayGameS.
		GameObject go = GameObject.Find ("ButtonPlayGame");
		Image img = go.GetComponent<Image> ();
		if (PlayerPrefs.GetInt ("PlayGame") == 1) {
			img.sprite = PlayGameGachS;
		} else {
			img.sprite = PlayGameS;
		}



		// GetComponents returns the AudioSources in the order they sit on the GameObject, so
		// component order decides which clip lands in ClickS, FinishS, FailS, HSS and BuyS. Fewer
		// than five components makes one of these index reads throw IndexOutOfRangeException. As
		// the last step of Start, this also means ClickS is null until Start completes.
		AudioSource[] Au = GetComponents<AudioSource>();
		ClickS = Au[0];
		FinishS = Au[1];
		FailS = Au[2];
		HSS = Au[3];
		BuyS = Au[4];

	}

	/// <summary>
	/// Play0Cl to Play5Cl pair three scenes with two EasyMode values: Play1 with 1 or 0, Play2 with
	/// 0 or 1, Play3 with 1 or 0. EasyMode is written before LoadScene, so it is already stored
	/// when the play scene starts.
	/// </summary>
	public void Play0Cl(){
		ClickS.Play();
		PlayerPrefs.SetInt("EasyMode", 1);
		SceneManager.LoadScene("Play1");
	}
	public void Play1Cl(){
		ClickS.Play();
		PlayerPrefs.SetInt("EasyMode", 0);
		SceneManager.LoadScene("Play1");
	}

	/// <summary>
	/// In this pair the lower-numbered handler stores 0, the reverse of Play0Cl and Play1Cl, so a
	/// change to the button wiring must follow the handler bodies and not the numbering.
	/// </summary>
	public void Play2Cl(){
		ClickS.Play();
		PlayerPrefs.SetInt("EasyMode", 0);
		SceneManager.LoadScene("Play2");
	}
	public void Play3Cl(){
		PlayerPrefs.SetInt("EasyMode", 1);
		ClickS.Play();
		SceneManager.LoadScene("Play2");
	}
	/// <summary>
	/// Play4Cl and Play5Cl both load Play3 and differ only in the EasyMode value, 1 and 0.
	/// </summary>
	public void Play4Cl(){
		PlayerPrefs.SetInt("EasyMode", 1);
		ClickS.Play();
		SceneManager.LoadScene("Play3");
	}
	public void Play5Cl(){
		PlayerPrefs.SetInt("EasyMode", 0);
		ClickS.Play();
		SceneManager.LoadScene("Play3");
	}


	/// <summary>
	/// Opens the song list and syncs entries 2 to 67 with their BuyN keys. It runs on each opening,
	/// so a purchase made through ButtonBuyNCL stays reflected the next time the list opens. Awake
	/// must already have run, since the loop reads the keys it seeds.
	/// </summary>
	public void MoreSongClick(){
		ClickS.Play();
		CanSong.enabled = true;
		// The banner is hidden while the song list is open; the call is static, like _showBanner
		// in Start.
		AdmobMIRETRA._hideBanner ();

		// Songs 2 to 67 are processed here, as far as Awake creates Buy keys and buy handlers
		// exist. Songs 0 and 1 are left as the scene set them.
		for (int i = 2; i < 68; i++) {
			// Owned, value 1: the lock picture and the buy button's graphic are hidden. Any other
			// value, including a missing key that GetInt reads as 0: the song's select Button
			// component is disabled so its ButtonNCC handler cannot fire. Example: Buy2 defaults
			// to 1, so on a first launch i = 2 takes the owned branch and i = 3 the locked one.
			if(PlayerPrefs.GetInt("Buy"+i.ToString())==1)
			{

						// Names are built by joining a prefix with i, so ImageSong2 to ImageSong67
						// must exist and be active; a missing one makes the chained GetComponent
						// throw and stops the loop at that index.
						Image img = GameObject.Find ("ImageSong" + i.ToString()).GetComponent<Image>();
						img.enabled = false;

						// The owned branch does not touch ButtonN; that button keeps the state the
						// scene or an earlier ButtonBuyNCL gave it.
						Button btt = GameObject.Find ("ButtonBuy" + i.ToString()).GetComponent<Button>();
						btt.image.enabled = false;



			}
			else
			{
				// Disabling the Button component, not its GameObject, keeps the entry visible
				// while blocking its clicks; a successful ButtonBuyNCL enables the same component
				// again.
				Button btt = GameObject.Find ("Button" + i.ToString()).GetComponent<Button>();
				btt.enabled = false;
			}
		}

	}


	/// <summary>
	/// Closes the quit panel that QuitMeNu or the Escape key in Update opened.
	/// </summary>
	public void ResumeClick(){
		ClickS.Play();
		CanQuit.enabled = false;
	}

	/// <summary>
	/// Opens the store's developer page outside the app; no panel or PlayerPrefs key changes.
	/// </summary>
	public void MoreGameClick(){
		ClickS.Play();
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=zalvaZo+Games");
	}

	/// <summary>
	/// Opens the same store page as YesTroll but leaves SoLanYes untouched, so this button does not
	/// count toward hiding CanTroll.
	/// </summary>
	public void TrollGameClick() {
		ClickS.Play ();
		Application.OpenURL ("market://details?id=qhpgames.pianotroll");


	}

	/// <summary>
	/// Forces Play Games on, signs in when DaLogin is 0, and reports all six high scores and opens
	/// the leaderboard UI when DaLogin is 1. Unlike PlayGameClick it never turns Play Games off.
	/// </summary>
	public void TopClick(){
		ClickS.Play();
        // Sets PlayGame and its sprite to the on state, so the preference matches the sign-in this
        // press may start and Awake repeats sign-in on later loads.
        if (PlayerPrefs.GetInt("PlayGame") == 0)
        {
			GameObject go = GameObject.Find("ButtonPlayGame");
			Image img = go.GetComponent<Image>();
			img.sprite = PlayGameGachS;
			PlayerPrefs.SetInt("PlayGame", 1);
		}

		// Authenticate answers through its callback, so the DaLogin check below reads the value as
		// it stands when that line runs. If the callback has not fired yet, this press reports
		// nothing and opens no leaderboard, and a later press does the reporting.
		if (PlayerPrefs.GetInt ("DaLogin") == 0) {

				GooglePlayGames.PlayGamesPlatform.Activate ();

				// Same sign-in call as in PlayGameClick and Awake; each of the three sets only
				// DaLogin in its callback.
				Social.localUser.Authenticate ((bool success) => {
					if (success) {
						PlayerPrefs.SetInt ("DaLogin", 1);
					}
				});
		}
		if (PlayerPrefs.GetInt ("DaLogin") == 1) {
			// Each HighScorePlayN key is reported to its mode's leaderboard in GPGIds. Keys 2 and 3
			// start at 9999 in Awake, so an unplayed mode reports 9999 for those two and 0 for the
			// others.
			Social.ReportScore (PlayerPrefs.GetInt ("HighScorePlay0"), GPGIds.leaderboard_endless_tiles_easy, (bool success) => {});
			// The report callbacks are empty, so a failed report leaves no trace and the local
			// HighScorePlayN values stay as they were.
			Social.ReportScore (PlayerPrefs.GetInt ("HighScorePlay1"), GPGIds.leaderboard_endless_tiles_hard, (bool success) => {});
			Social.ReportScore (PlayerPrefs.GetInt ("HighScorePlay2"), GPGIds.leaderboard_limited_tiles_hard, (bool success) => {});
			Social.ReportScore (PlayerPrefs.GetInt ("HighScorePlay3"), GPGIds.leaderboard_limited_tiles_easy, (bool success) => {});
			Social.ReportScore (PlayerPrefs.GetInt ("HighScorePlay4"), GPGIds.leaderboard_rhythm_tiles_easy, (bool success) => {});
			Social.ReportScore (PlayerPrefs.GetInt ("HighScorePlay5"), GPGIds.leaderboard_rhythm_tiles_hard, (bool success) => {});
			// The leaderboard opens once, after all six reports.
			Social.ShowLeaderboardUI ();
		}
	}

	/// <summary>
	/// Application.Quit ends the app in a device build and is ignored in the Unity Editor.
	/// </summary>
	public void QuitCL(){
		Application.Quit ();
	}

	/// <summary>
	/// Opens the quit confirmation; Update toggles the same canvas when Escape is pressed.
	/// </summary>
	public void QuitMeNu(){
		ClickS.Play();
		CanQuit.enabled = true;
	}

	/// <summary>
	/// Hands the purchase to IAPManager.Instance. This handler changes no Diamonds, label or sound
	/// itself, and no click sound plays.
	/// </summary>
	public void InApp1CL(){
		IAPManager.Instance.Buy30000 ();
	}

	public void InApp2CL(){
		// Also goes through IAPManager.Instance; DaNoAds is not written in this class after Awake
		// seeds it.
		IAPManager.Instance.Buynoads ();
	}


	/// <summary>
	/// Closes CanADS, the panel a short balance in ButtonBuyNCL or a press on WatchADSCL opens.
	/// </summary>
	public void AdsNoCL(){
		CanADS.enabled = false;
	}


	/// <summary>
	/// Pattern shared by every ButtonBuyNCL. With at least 1500 Diamonds it hides the lock picture
	/// and buy graphic, stores BuyN as 1, subtracts 1500, refreshes the label, plays BuyS and
	/// enables ButtonN so the song can be picked at once. Below 1500 it only opens CanADS.
	/// </summary>
	public void ButtonBuy2CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong2").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy2").GetComponent<Button>();
			btt.image.enabled = false;

			// BuyN is stored before the Diamonds are deducted. Both writes go to PlayerPrefs in
			// memory, which Unity writes to disk on a normal quit or on PlayerPrefs.Save.
			PlayerPrefs.SetInt ("Buy2", 1);

			// Example: 3200 Diamonds becomes 1700 and the label reads ":1700"; exactly 1500
			// becomes 0, because the check uses >=; 1499 takes the else branch and is left
			// unchanged.
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			// Enables the Button component that MoreSongClick disabled for a locked song, so its
			// ButtonNCC handler works without reopening the list.
			Button butt = GameObject.Find("Button2").GetComponent<Button>();
			butt.enabled = true;

		} else {
			// The only response to a short balance is CanADS; no sound plays and no PlayerPrefs
			// key changes.
			CanADS.enabled = true;
		}

	}
	/// <summary>
	/// Each purchase costs the same 1500. Example: starting from 3200, buying song 2 and then song
	/// 3 leaves 200, and a third purchase attempt opens CanADS.
	/// </summary>
	public void ButtonBuy3CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong3").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy3").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy3", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button3").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	/// <summary>
	/// Song 4 follows the same steps, keyed on Buy4, ImageSong4, ButtonBuy4 and Button4; renaming
	/// any of those scene objects breaks both this handler and the MoreSongClick loop at i = 4.
	/// </summary>
	public void ButtonBuy4CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong4").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy4").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy4", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button4").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}

	/// <summary>
	/// Opens the same CanADS panel a short balance opens, with no balance check and no click sound.
	/// </summary>
	public void WatchADSCL(){
		CanADS.enabled = true;
	}




	/// <summary>
	/// The object names are written out in full here, while MoreSongClick builds them from a prefix
	/// and the index, so both spellings must stay identical.
	/// </summary>
	public void ButtonBuy5CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong5").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy5").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy5", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button5").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy6CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong6").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy6").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy6", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button6").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy7CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong7").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy7").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy7", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button7").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	/// <summary>
	/// The price sits twice in each ButtonBuyNCL, once in the check and once in the subtraction; a
	/// price change must edit both in every handler, or a balance could pass the check yet be
	/// charged a different amount.
	/// </summary>
	public void ButtonBuy8CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong8").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy8").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy8", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button8").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy9CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong9").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy9").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy9", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button9").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	/// <summary>
	/// Once Buy10 is 1, MoreSongClick takes the owned branch at i = 10 every time the list opens,
	/// so the lock picture stays hidden on later visits.
	/// </summary>
	public void ButtonBuy10CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong10").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy10").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy10", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button10").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}

	public void ButtonBuy11CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong11").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy11").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy11", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button11").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	/// <summary>
	/// The purchase persists through PlayerPrefs; after a relaunch Awake's HasKey guard keeps Buy12
	/// at 1 instead of seeding 0 again.
	/// </summary>
	public void ButtonBuy12CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong12").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy12").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy12", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button12").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy13CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong13").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy13").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy13", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button13").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy14CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong14").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy14").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy14", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button14").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy15CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong15").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy15").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy15", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button15").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy16CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong16").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy16").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy16", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button16").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy17CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong17").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy17").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy17", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button17").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy18CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong18").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy18").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy18", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button18").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy19CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong19").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy19").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy19", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button19").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	/// <summary>
	/// The label text comes from a fresh GetInt after the write, so it shows the stored balance
	/// rather than a value computed in this method.
	/// </summary>
	public void ButtonBuy20CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong20").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy20").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy20", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button20").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy21CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong21").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy21").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy21", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button21").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy22CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong22").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy22").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy22", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button22").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy23CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong23").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy23").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy23", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button23").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy24CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong24").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy24").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy24", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button24").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy25CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong25").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy25").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy25", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button25").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	/// <summary>
	/// Only BuyS plays in this handler, and only on success; ClickS is not played on either branch.
	/// </summary>
	public void ButtonBuy26CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong26").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy26").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy26", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button26").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy27CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong27").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy27").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy27", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button27").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy28CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong28").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy28").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy28", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button28").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy29CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong29").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy29").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy29", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button29").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	/// <summary>
	/// Disabling a Canvas keeps its children active, so these lookups succeed whether or not
	/// CanvasSong is currently shown.
	/// </summary>
	public void ButtonBuy30CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong30").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy30").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy30", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button30").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy31CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong31").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy31").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy31", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button31").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy32CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong32").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy32").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy32", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button32").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy33CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong33").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy33").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy33", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button33").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy34CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong34").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy34").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy34", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button34").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy35CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong35").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy35").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy35", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button35").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy36CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong36").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy36").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy36", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button36").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy37CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong37").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy37").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy37", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button37").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy38CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong38").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy38").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy38", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button38").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy39CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong39").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy39").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy39", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button39").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy40CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong40").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy40").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy40", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button40").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy41CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong41").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy41").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy41", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button41").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy42CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong42").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy42").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy42", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button42").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy43CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong43").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy43").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy43", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button43").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy44CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong44").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy44").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy44", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button44").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy45CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong45").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy45").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy45", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button45").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy46CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong46").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy46").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy46", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button46").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy47CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong47").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy47").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy47", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button47").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy48CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong48").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy48").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy48", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button48").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy49CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong49").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy49").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy49", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button49").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	/// <summary>
	/// Each handler touches only its own index; buying song 50 leaves every other BuyN key and
	/// ButtonN button as it was.
	/// </summary>
	public void ButtonBuy50CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong50").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy50").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy50", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button50").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy51CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong51").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy51").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy51", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button51").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy52CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong52").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy52").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy52", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button52").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy53CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong53").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy53").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy53", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button53").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy54CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong54").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy54").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy54", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button54").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy55CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong55").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy55").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy55", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button55").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy56CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong56").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy56").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy56", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button56").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy57CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong57").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy57").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy57", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button57").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy58CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong58").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy58").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy58", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button58").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy59CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong59").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy59").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy59", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button59").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	/// <summary>
	/// Example of a run of purchases: starting from 10000 Diamonds, six purchases leave 1000, and
	/// the seventh attempt opens CanADS.
	/// </summary>
	public void ButtonBuy60CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong60").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy60").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy60", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button60").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy61CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong61").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy61").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy61", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button61").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy62CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong62").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy62").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy62", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button62").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy63CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong63").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy63").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy63", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button63").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy64CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong64").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy64").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy64", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button64").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy65CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong65").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy65").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy65", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button65").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	public void ButtonBuy66CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong66").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy66").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy66", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button66").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}
	/// <summary>
	/// Song 67 is the highest index with a buy handler, matching the last BuyN key Awake seeds and
	/// the last loop step in MoreSongClick.
	/// </summary>
	public void ButtonBuy67CL(){
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500) {

			Image img = GameObject.Find ("ImageSong67").GetComponent<Image> ();
			img.enabled = false;

			Button btt = GameObject.Find ("ButtonBuy67").GetComponent<Button>();
			btt.image.enabled = false;

			PlayerPrefs.SetInt ("Buy67", 1);

			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			Text txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();

			BuyS.Play();

			Button butt = GameObject.Find("Button67").GetComponent<Button>();
			butt.enabled = true;

		} else {
			CanADS.enabled = true;
		}

	}




	/// <summary>
	/// Every ButtonNCC stores index N as the selected song and closes the song list. Whether N is
	/// unlocked is enforced only by MoreSongClick disabling locked buttons, for indices 2 to 67.
	/// </summary>
	public void Button0CC(){
		// ClickS is set at the end of Start, so these handlers rely on Start having completed
		// before the song list can be used.
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 0);
		CanSong.enabled = false;
	}
		/// <summary>
		/// Button1CC, like Button0CC, lies outside the MoreSongClick loop, so whether its button
		/// can be clicked depends on the scene alone.
		/// </summary>
		public void Button1CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 1);
		CanSong.enabled = false;
	}
	/// <summary>
	/// Buy2 defaults to 1, so MoreSongClick never disables Button2 on a first launch.
	/// </summary>
	public void Button2CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 2);
		CanSong.enabled = false;
	}
	/// <summary>
	/// MoreSongClick keeps Button3 disabled until ButtonBuy3CL succeeds and enables it again.
	/// </summary>
	public void Button3CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 3);
		CanSong.enabled = false;
	}
	public void Button4CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 4);
		CanSong.enabled = false;
	}
	public void Button5CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 5);
		CanSong.enabled = false;
	}
	public void Button6CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 6);
		CanSong.enabled = false;
	}
	public void Button7CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 7);
		CanSong.enabled = false;
	}
	public void Button8CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 8);
		CanSong.enabled = false;
	}
	public void Button9CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 9);
		CanSong.enabled = false;
	}
	/// <summary>
	/// Closing CanSong leaves CanStart as Start set it, so the start panel is shown again once the
	/// list is gone.
	/// </summary>
	public void Button10CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 10);
		CanSong.enabled = false;
	}
	public void Button11CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 11);
		CanSong.enabled = false;
	}
	public void Button12CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 12);
		CanSong.enabled = false;
	}
	public void Button13CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 13);
		CanSong.enabled = false;
	}
	public void Button14CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 14);
		CanSong.enabled = false;
	}
	public void Button15CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 15);
		CanSong.enabled = false;
	}
	public void Button16CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 16);
		CanSong.enabled = false;
	}
	public void Button17CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 17);
		CanSong.enabled = false;
	}
	public void Button18CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 18);
		CanSong.enabled = false;
	}
	public void Button19CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 19);
		CanSong.enabled = false;
	}
	public void Button20CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 20);
		CanSong.enabled = false;
	}
	public void Button21CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 21);
		CanSong.enabled = false;
	}
	public void Button22CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 22);
		CanSong.enabled = false;
	}
	public void Button23CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 23);
		CanSong.enabled = false;
	}
	public void Button24CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 24);
		CanSong.enabled = false;
	}
	public void Button25CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 25);
		CanSong.enabled = false;
	}
	public void Button26CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 26);
		CanSong.enabled = false;
	}
	public void Button27CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 27);
		CanSong.enabled = false;
	}
	public void Button28CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 28);
		CanSong.enabled = false;
	}
	public void Button29CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 29);
		CanSong.enabled = false;
	}
	/// <summary>
	/// The selected index survives relaunches, since Awake seeds BaiChon only when the key is
	/// missing.
	/// </summary>
	public void Button30CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 30);
		CanSong.enabled = false;
	}
	public void Button31CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 31);
		CanSong.enabled = false;
	}
	public void Button32CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 32);
		CanSong.enabled = false;
	}
	public void Button33CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 33);
		CanSong.enabled = false;
	}
	public void Button34CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 34);
		CanSong.enabled = false;
	}
	public void Button35CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 35);
		CanSong.enabled = false;
	}
	public void Button36CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 36);
		CanSong.enabled = false;
	}
	public void Button37CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 37);
		CanSong.enabled = false;
	}
	public void Button38CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 38);
		CanSong.enabled = false;
	}
	public void Button39CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 39);
		CanSong.enabled = false;
	}
	public void Button40CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 40);
		CanSong.enabled = false;
	}
	public void Button41CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 41);
		CanSong.enabled = false;
	}
	public void Button42CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 42);
		CanSong.enabled = false;
	}
	public void Button43CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 43);
		CanSong.enabled = false;
	}
	public void Button44CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 44);
		CanSong.enabled = false;
	}
	public void Button45CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 45);
		CanSong.enabled = false;
	}
	public void Button46CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 46);
		CanSong.enabled = false;
	}
	public void Button47CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 47);
		CanSong.enabled = false;
	}
	public void Button48CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 48);
		CanSong.enabled = false;
	}
	public void Button49CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 49);
		CanSong.enabled = false;
	}
	/// <summary>
	/// Selecting a song loads no scene; only a PlayNCl handler does that.
	/// </summary>
	public void Button50CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 50);
		CanSong.enabled = false;
	}
	public void Button51CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 51);
		CanSong.enabled = false;
	}
	public void Button52CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 52);
		CanSong.enabled = false;
	}
	public void Button53CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 53);
		CanSong.enabled = false;
	}
	public void Button54CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 54);
		CanSong.enabled = false;
	}
	public void Button55CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 55);
		CanSong.enabled = false;
	}
	public void Button56CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 56);
		CanSong.enabled = false;
	}
	public void Button57CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 57);
		CanSong.enabled = false;
	}
	public void Button58CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 58);
		CanSong.enabled = false;
	}
	public void Button59CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 59);
		CanSong.enabled = false;
	}
	public void Button60CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 60);
		CanSong.enabled = false;
	}
	public void Button61CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 61);
		CanSong.enabled = false;
	}
	public void Button62CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 62);
		CanSong.enabled = false;
	}
	public void Button63CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 63);
		CanSong.enabled = false;
	}
	public void Button64CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 64);
		CanSong.enabled = false;
	}
	public void Button65CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 65);
		CanSong.enabled = false;
	}
	public void Button66CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 66);
		CanSong.enabled = false;
	}
	/// <summary>
	/// Across all ButtonNCC handlers BaiChon takes values 0 to 67, one per handler.
	/// </summary>
	public void Button67CC(){
		ClickS.Play();
		PlayerPrefs.SetInt("BaiChon", 67);
		CanSong.enabled = false;
	}





	// Update is called once per frame
	void Update () {
		// Escape closes panels in priority order: CanADS first, then CanSong, and otherwise it
		// toggles CanQuit, so a second Escape on the quit panel closes it rather than quitting.
		// CanEd and CanTroll are not touched here, and ClickS plays on every press.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			ClickS.Play();
			if (CanADS.enabled == true) {
				CanADS.enabled = false;
			} else if (CanSong.enabled == true) {
				CanSong.enabled = false;
			} else if (CanQuit.enabled == false) {
				CanQuit.enabled = true;
			} else {
				CanQuit.enabled = false;
			}
		}
	}

	/// <summary>
	/// This raises SoLanYes, one of the two counters gating CanTroll in Start.
	/// The counter is written before the store page opens, so the count is kept even if the app is
	/// paused by the store.
	/// </summary>
	public void YesTroll() {
		ClickS.Play ();
		PlayerPrefs.SetInt ("SoLanYes", PlayerPrefs.GetInt ("SoLanYes") + 1);
		Application.OpenURL ("market://details?id=qhpgames.pianotroll");
		CanTroll.enabled = false;
	}

	/// <summary>
	/// This raises SoLanNo, the other counter that stops CanTroll after it reaches 2.
	/// </summary>
	public void NoTroll(){
		// The panel is hidden before the counter is raised, and no click sound plays, unlike
		// YesTroll.
		CanTroll.enabled = false;
		PlayerPrefs.SetInt ("SoLanNo", PlayerPrefs.GetInt ("SoLanNo") + 1);
	}

	/// <summary>
	/// This raises SoLanYesGame1; once it reaches 1, Start never shows CanEd again.
	/// </summary>
	public void YesEd() {
		ClickS.Play ();
		PlayerPrefs.SetInt ("SoLanYesGame1", PlayerPrefs.GetInt ("SoLanYesGame1") + 1);
		Application.OpenURL ("market://details?id=qhpgames.kpoppianotiles");
		CanEd.enabled = false;
	}

	/// <summary>
	/// This raises SoLanNoGame1; once it reaches 2, Start never shows CanEd again. No click
	/// sound plays here, unlike YesEd.
	/// </summary>
	public void NoEd(){
		// Only this button and YesEd hide CanEd; Escape in Update does not close it.
		CanEd.enabled = false;
		PlayerPrefs.SetInt ("SoLanNoGame1", PlayerPrefs.GetInt ("SoLanNoGame1") + 1);
	}

}
