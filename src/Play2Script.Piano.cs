/*
 * Turns note characters into sounds played through the native Android audio pool, and handles the
 * play screen's buttons. PlayPiano maps each character to a fixed slot. It plays the preloaded
 * sound id at that index in s and stores the returned stream id at the same index in p. Both
 * arrays must therefore hold at least 61 entries, loaded before notes arrive. The button handlers
 * reset Time.timeScale before resuming or changing scenes, and HomeClick frees every loaded sound
 * and the pool before going to the menu. ShareAndroidText is a coroutine that hands a text share
 * intent to the Android chooser.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;
public partial class Play2Script : MonoBehaviour {
	/// <summary>
	/// Each recognised character selects one slot from 0 to 60, ordered along the keyboard rows
	/// with unshifted and shifted characters interleaved: '1' is 0, '!' is 1, '2' is 2, 'q' is 17
	/// and 'm' is 60. Every case passes the same remaining arguments, so keys differ only in which
	/// loaded sound plays. A character with no case, such as a space or 'R', plays nothing and
	/// leaves p unchanged. A repeated note in the same slot overwrites the earlier stream id.
	/// </summary>
	void PlayPiano(char C)
	{
		switch (C) {
		case '1':p [0] = AndroidNativeAudio.play (s [0], 1f, -1f, 1, 0, 1f);
			break;
		case '!':p [1] = AndroidNativeAudio.play (s [1], 1f, -1f, 1, 0, 1f);
			break;
		case '2':p [2] = AndroidNativeAudio.play (s [2], 1f, -1f, 1, 0, 1f);
			break;
		case '@':p [3] = AndroidNativeAudio.play (s [3], 1f, -1f, 1, 0, 1f);
			break;
		case '3':p [4] = AndroidNativeAudio.play (s [4], 1f, -1f, 1, 0, 1f);
			break;
		case '4':p [5] = AndroidNativeAudio.play (s [5], 1f, -1f, 1, 0, 1f);
			break;
		case '$':p [6] = AndroidNativeAudio.play (s [6], 1f, -1f, 1, 0, 1f);
			break;
		case '5':p [7] = AndroidNativeAudio.play (s [7], 1f, -1f, 1, 0, 1f);
			break;
		case '%':p [8] = AndroidNativeAudio.play (s [8], 1f, -1f, 1, 0, 1f);
			break;
		case '6':p [9] = AndroidNativeAudio.play (s [9], 1f, -1f, 1, 0, 1f);
			break;
		case '^':p [10] = AndroidNativeAudio.play (s [10], 1f, -1f, 1, 0, 1f);
			break;
		case '7':p [11] = AndroidNativeAudio.play (s [11], 1f, -1f, 1, 0, 1f);
			break;
		case '8':p [12] = AndroidNativeAudio.play (s [12], 1f, -1f, 1, 0, 1f);
			break;
		case '*':p [13] = AndroidNativeAudio.play (s [13], 1f, -1f, 1, 0, 1f);
			break;
		case '9':p [14] = AndroidNativeAudio.play (s [14], 1f, -1f, 1, 0, 1f);
			break;
		case '(':p [15] = AndroidNativeAudio.play (s [15], 1f, -1f, 1, 0, 1f);
			break;
		case '0':p [16] = AndroidNativeAudio.play (s [16], 1f, -1f, 1, 0, 1f);
			break;
		case 'q':p [17] = AndroidNativeAudio.play (s [17], 1f, -1f, 1, 0, 1f);
			break;
		case 'Q':p [18] = AndroidNativeAudio.play (s [18], 1f, -1f, 1, 0, 1f);
			break;
		case 'w':p [19] = AndroidNativeAudio.play (s [19], 1f, -1f, 1, 0, 1f);
			break;
		case 'W':p [20] = AndroidNativeAudio.play (s [20], 1f, -1f, 1, 0, 1f);
			break;
		case 'e':p [21] = AndroidNativeAudio.play (s [21], 1f, -1f, 1, 0, 1f);
			break;
		case 'E':p [22] = AndroidNativeAudio.play (s [22], 1f, -1f, 1, 0, 1f);
			break;
		case 'r':p [23] = AndroidNativeAudio.play (s [23], 1f, -1f, 1, 0, 1f);
			break;
		case 't':p [24] = AndroidNativeAudio.play (s [24], 1f, -1f, 1, 0, 1f);
			break;
		case 'T':p [25] = AndroidNativeAudio.play (s [25], 1f, -1f, 1, 0, 1f);
			break;
		case 'y':p [26] = AndroidNativeAudio.play (s [26], 1f, -1f, 1, 0, 1f);
			break;
		case 'Y':p [27] = AndroidNativeAudio.play (s [27], 1f, -1f, 1, 0, 1f);
			break;
		case 'u':p [28] = AndroidNativeAudio.play (s [28], 1f, -1f, 1, 0, 1f);
			break;
		case 'i':p [29] = AndroidNativeAudio.play (s [29], 1f, -1f, 1, 0, 1f);
			break;
		case 'I':p [30] = AndroidNativeAudio.play (s [30], 1f, -1f, 1, 0, 1f);
			break;
		case 'o':p [31] = AndroidNativeAudio.play (s [31], 1f, -1f, 1, 0, 1f);
			break;
		case 'O':p [32] = AndroidNativeAudio.play (s [32], 1f, -1f, 1, 0, 1f);
			break;
		case 'p':p [33] = AndroidNativeAudio.play (s [33], 1f, -1f, 1, 0, 1f);
			break;
		case 'P':p [34] = AndroidNativeAudio.play (s [34], 1f, -1f, 1, 0, 1f);
			break;
		case 'a':p [35] = AndroidNativeAudio.play (s [35], 1f, -1f, 1, 0, 1f);
			break;
		case 's':p [36] = AndroidNativeAudio.play (s [36], 1f, -1f, 1, 0, 1f);
			break;
		case 'S':p [37] = AndroidNativeAudio.play (s [37], 1f, -1f, 1, 0, 1f);
			break;
		case 'd':p [38] = AndroidNativeAudio.play (s [38], 1f, -1f, 1, 0, 1f);
			break;
		case 'D':p [39] = AndroidNativeAudio.play (s [39], 1f, -1f, 1, 0, 1f);
			break;
		case 'f':p [40] = AndroidNativeAudio.play (s [40], 1f, -1f, 1, 0, 1f);
			break;
		case 'g':p [41] = AndroidNativeAudio.play (s [41], 1f, -1f, 1, 0, 1f);
			break;
		case 'G':p [42] = AndroidNativeAudio.play (s [42], 1f, -1f, 1, 0, 1f);
			break;
		case 'h':p [43] = AndroidNativeAudio.play (s [43], 1f, -1f, 1, 0, 1f);
			break;
		case 'H':p [44] = AndroidNativeAudio.play (s [44], 1f, -1f, 1, 0, 1f);
			break;
		case 'j':p [45] = AndroidNativeAudio.play (s [45], 1f, -1f, 1, 0, 1f);
			break;
		case 'J':p [46] = AndroidNativeAudio.play (s [46], 1f, -1f, 1, 0, 1f);
			break;
		case 'k':p [47] = AndroidNativeAudio.play (s [47], 1f, -1f, 1, 0, 1f);
			break;
		case 'l':p [48] = AndroidNativeAudio.play (s [48], 1f, -1f, 1, 0, 1f);
			break;
		case 'L':p [49] = AndroidNativeAudio.play (s [49], 1f, -1f, 1, 0, 1f);
			break;
		case 'z':p [50] = AndroidNativeAudio.play (s [50], 1f, -1f, 1, 0, 1f);
			break;
		case 'Z':p [51] = AndroidNativeAudio.play (s [51], 1f, -1f, 1, 0, 1f);
			break;
		case 'x':p [52] = AndroidNativeAudio.play (s [52], 1f, -1f, 1, 0, 1f);
			break;
		case 'c':p [53] = AndroidNativeAudio.play (s [53], 1f, -1f, 1, 0, 1f);
			break;
		case 'C':p [54] = AndroidNativeAudio.play (s [54], 1f, -1f, 1, 0, 1f);
			break;
		case 'v':p [55] = AndroidNativeAudio.play (s [55], 1f, -1f, 1, 0, 1f);
			break;
		case 'V':p [56] = AndroidNativeAudio.play (s [56], 1f, -1f, 1, 0, 1f);
			break;
		case 'b':p [57] = AndroidNativeAudio.play (s [57], 1f, -1f, 1, 0, 1f);
			break;
		case 'B':p [58] = AndroidNativeAudio.play (s [58], 1f, -1f, 1, 0, 1f);
			break;
		case 'n':p [59] = AndroidNativeAudio.play (s [59], 1f, -1f, 1, 0, 1f);
			break;
		case 'm':p [60] = AndroidNativeAudio.play (s [60], 1f, -1f, 1, 0, 1f);
			break;
		}
	}
	/// <summary>
	/// Leaves the paused state by restoring normal time flow and disabling CanQuit.
	/// </summary>
	public void ResumeClick()
	{
		ClickS.Play ();
		Time.timeScale = 1;
		CanQuit.enabled = false;
	}
	public void MoreGameClick()
	{
		ClickS.Play ();
		// Opens an external store page; the scene itself is not changed.
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");
	}
	public void HomeClick()
	{
		// The bound 61 matches the slots PlayPiano uses. Each sound id is unloaded before the pool
		// is released, and none of the ids in s can be played afterwards.
		for (int a = 0; a < 61 ; a++) {
			AndroidNativeAudio.unload (s [a]);
		}
		AndroidNativeAudio.releasePool ();
		// Time.timeScale is global and survives scene loads, so it is reset here in case the menu
		// is reached while the game is paused.
		Time.timeScale = 1;
		SceneManager.LoadScene ("Menu");
	}
	public void RePlayClick()
	{
		// Reloads the play scene from scratch; timeScale is restored first for the same reason as
		// in HomeClick.
		ClickS.Play ();
		Time.timeScale = 1;
		SceneManager.LoadScene ("Play2");
	}
	public void QuitClick()
	{
		// Application.Quit has no effect in the Unity editor; on a device it closes the app.
		Application.Quit ();
	}



	/// <summary>
	/// Subject and body text that ShareAndroidText puts into the share intent as extras.
	/// </summary>
	private string subject = "Piano Tiles";
	private string body = "https://play.google.com/store/apps/details?id=obvevik.vpoppianotiles";



	/// <summary>
	/// Runs only when started with StartCoroutine. It waits for the end of the current frame, then
	/// builds an ACTION_SEND intent of type text/plain that carries subject and body.
	/// </summary>
	IEnumerator ShareAndroidText()
	{
		yield return new WaitForEndOfFrame  ();

		AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
		AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
		intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
		intentObject.Call<AndroidJavaObject>("setType", "text/plain");
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);

		// The intent is launched from Unity's current Android activity, which is read from the
		// UnityPlayer class.
		AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
		//start the activity by sending the intent data
		AndroidJavaObject jChooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", intentObject, "Share Via");
		// Wrapping the intent in createChooser makes Android show an app picker titled Share Via
		// instead of sending it straight to a default handler.
		currentActivity.Call("startActivity", jChooser);
	}


}
