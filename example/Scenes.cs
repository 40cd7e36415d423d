// The host's part: what the Unity scenes hold. A builder for each scene creates the objects the
// scripts find by name, with the components they ask for, the sprites and sounds their
// Inspector fields hold (blank placeholders named after the field), and the tile positions.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public static class Scenes
{
    /// <summary>
    /// Each scene name is bound to a builder; the three play scenes differ only in script type,
    /// tile count, whether a CanvasNen exists and which note clips follow the four shared ones.
    /// </summary>
    public static void Register()
    {
        Engine.Register("Menu", Menu);
        Engine.Register("Play1", () => Play<Play1Script>(20, false, NoteSources()));
        Engine.Register("Play2", () => Play<Play2Script>(16, true, Array.Empty<string>()));
        Engine.Register("Play3", () => Play<Play3Script>(20, false, Array.Empty<string>()));
    }

    static void Menu()
    {
        var go = new GameObject("MainScript");
        // Clips become AudioSources in this order, so the scripts' index into their audio sources
        // depends on it; the menu adds "buy" as a fifth clip.
        var script = Script<MainScript>(go, "click", "finish", "fail", "highscore", "buy");
        var start = Canvas("CanvasStart");
        Button("ButtonNhacCu", start, script, "NhacCuClick");
        Button("ButtonPlayGame", start, script, "PlayGameClick");
        Buttons(start, script, "Play0Cl", "Play1Cl", "Play2Cl", "Play3Cl", "Play4Cl", "Play5Cl", "MoreSongClick", "MoreGameClick", "TrollGameClick", "TopClick", "QuitMeNu", "WatchADSCL");
        Child("TextDiamonds", start).AddComponent<Text>();
        var song = Canvas("CanvasSong");
        // Song buttons run from Button0 to Button67, but the buy buttons and song images start at
        // 2, so the 0 and 1 entries have no buy button or image.
        for (int i = 0; i < 68; i++)
            Button("Button" + i, song, script, "Button" + i + "CC");
        for (int i = 2; i < 68; i++)
        {
            Button("ButtonBuy" + i, song, script, "ButtonBuy" + i + "CL");
            Child("ImageSong" + i, song).AddComponent<Image>();
        }
        Buttons(Canvas("CanvasQuit"), script, "QuitCL", "ResumeClick");
        Buttons(Canvas("CanvasADS"), script, "InApp1CL", "InApp2CL", "AdsNoCL");
        Buttons(Canvas("CanvasED"), script, "YesEd", "NoEd");
        Buttons(Canvas("CanvasTROLL"), script, "YesTroll", "NoTroll");
        new GameObject("IAPManager").AddComponent<IAPManager>();
    }

    /// <summary>
    /// A play scene: tiles Button1..ButtonN in rows of four, Button1-4 the bottom row, one row
    /// (kc) of 480 pixels on a 1920-pixel screen; Button100 one row below Button1.
    /// </summary>
    static void Play<T>(int tiles, bool nen, string[] notes) where T : MonoBehaviour, new()
    {
        var go = new GameObject(typeof(T).Name);
        var clips = new string[] { "click", "finish", "fail", "highscore" };
        // The four shared clips come first, so Au[0..3] are click, finish, fail and highscore, as
        // Play3Script.Start reads them; note clips start at index 4.
        var script = Script<T>(go, [.. clips, .. notes]);
        // Script has already filled WhiteS with a placeholder; a play script without a public
        // WhiteS field makes GetField return null and this line throw.
        var white = (Sprite)typeof(T).GetField("WhiteS").GetValue(script);
        var wait = Canvas("CanvasWait");
        Child("Spinner", wait).AddComponent<rotates>();
        var play = Canvas("CanvasPlay");
        for (int i = 1; i <= tiles; i++)
        {
            string name = "Button" + i;
            // A tile is clickable only when the script has a public ButtonNClick method; otherwise
            // it is a bare child that still gets an Image below.
            var tile = typeof(T).GetMethod(name + "Click") != null ? Button(name, play, script, name + "Click") : Child(name, play);
            (tile.GetComponent<Image>() ?? tile.AddComponent<Image>()).sprite = white;
            // Column is (i-1)%4 and row (i-1)/4: Button1 lands at (135, 240), Button4 at (945,
            // 240), Button5 at (135, 720), Button20 at (945, 2160), above the top of the screen.
            tile.transform.position = new Vector3(135 + 270 * ((i - 1) % 4), 240 + 480 * ((i - 1) / 4), 0);
            Engine.Grid.Add(tile);
        }
        Child("Button100", play).transform.position = new Vector3(135, -240, 0);
        Child("TextSong", play).AddComponent<Text>();
        Canvas("CanvasGuide");
        if (nen)
            Canvas("CanvasNen");
        var over = Canvas("CanvasGO");
        Child("ImageGO", over).AddComponent<Image>();
        foreach (var text in new[] { "TextMode", "TextDiamonds", "TextGO", "EasyGO", "HardGO", "ScoreGO" })
            Child(text, over).AddComponent<Text>();
        Buttons(over, script, "HomeClick", "RePlayClick", "ShareClick", "RateClick", "TopClick", "MoreGameClick");
        Buttons(Canvas("CanvasQuit"), script, "ResumeClick", "HomeClick", "QuitClick");
    }

    /// <summary>Play1's notes: Au[code x 8 + 4 + voice + chedosound], 8 voices of 61 codes, piano (s) then guitar (g).</summary>
    static string[] NoteSources()
    {
        var names = new string[2 * 488];
        // Index i gives voice i%8 and code i%488/8+1: 0 gives "s1 #0", 9 gives "s2 #1", 488 gives
        // "g1 #0", 975 gives "g61 #7".
        for (int i = 0; i < names.Length; i++)
            names[i] = (i < 488 ? "s" : "g") + (i % 488 / 8 + 1) + " #" + i % 8;
        return names;
    }

    static T Script<T>(GameObject go, params string[] clips) where T : MonoBehaviour, new()
    {
        var script = go.AddComponent<T>();
        // Every public instance Sprite field gets its own blank sprite named after the field, so
        // WhiteS, BlackS and RedS stay distinguishable when the scene is printed.
        foreach (var f in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
            if (f.FieldType == typeof(Sprite))
                f.SetValue(script, new Sprite { name = f.Name });
        foreach (var clip in clips)
            go.AddComponent<AudioSource>().clip = new AudioClip { name = clip };
        return script;
    }

    static GameObject Canvas(string name)
    {
        var go = new GameObject(name);
        go.AddComponent<Canvas>();
        return go;
    }

    static GameObject Child(string name, GameObject parent)
    {
        var go = new GameObject(name);
        go.transform.parent = parent.transform;
        return go;
    }

    /// <summary>Buttons named after their handler, where the code names no object.</summary>
    static void Buttons(GameObject canvas, MonoBehaviour script, params string[] handlers)
    {
        foreach (var handler in handlers)
            Button(handler, canvas, script, handler);
    }

    static GameObject Button(string name, GameObject canvas, MonoBehaviour script, string handler)
    {
        var go = Child(name, canvas);
        go.AddComponent<Image>();
        // CreateDelegate binds the handler by name to this script and throws when no such method
        // exists, so every listed handler must be defined for the scene to build.
        go.AddComponent<Button>().onClick.AddListener((UnityAction)Delegate.CreateDelegate(typeof(UnityAction), script, handler));
        return go;
    }
}
