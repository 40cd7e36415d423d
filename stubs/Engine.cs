// Stand-in for the part of the Unity engine that the host drives: loading a scene by name, running
// frames, tapping a button, and printing the scene as text in place of a renderer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>Seconds of a frame at timeScale 1.</summary>
        public const float Step = 1f / 60f;

        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<IEnumerator> coroutines = new List<IEnumerator>();
        static List<Action> later = new List<Action>();
        internal static string pendingScene;
        internal static KeyCode? keyDown;

        /// <summary>What was played, opened, shown or reported since the last Print.</summary>
        public static readonly List<string> Events = new List<string>();

        /// <summary>The tiles the builder laid out, printed as rows by their height.</summary>
        public static readonly List<GameObject> Grid = new List<GameObject>();

        public static string Scene { get; private set; }
        public static bool QuitRequested { get; internal set; }

        public static void Register(string scene, Action build) => builders[scene] = build;

        internal static void Log(string what) => Events.Add(what);

        /// <summary>Runs at the start of the next frame, as a service's answer arrives later.</summary>
        internal static void Later(Action answer) => later.Add(answer);

        /// <summary>A fresh device: no saved keys, no sign-in, no ads shown, time at 0.</summary>
        public static void Reset()
        {
            PlayerPrefs.ints.Clear();
            Time.time = 0;
            Time.timeScale = 1;
            Social.Active = new Social.DefaultPlatform();
            GooglePlayGames.PlayGamesPlatform.Instance = new GooglePlayGames.PlayGamesPlatform();
            Purchasing.UnityPurchasing.approveNext = false;
            AdmobMIRETRA.BannerShown = false;
            AdmobMIRETRA_Interstitial.Shown = 0;
            AndroidNativeAudio.Reset();
            later.Clear();
            Events.Clear();
            pendingScene = null;
            QuitRequested = false;
        }

        /// <summary>Clears the objects, runs the scene's builder, calls every Awake, then runs its first frame.</summary>
        public static void Load(string scene)
        {
            objects.Clear();
            Grid.Clear();
            coroutines.Clear();
            Scene = scene;
            builders[scene]();
            foreach (var b in Behaviours())
                Call(b, "Awake");
            Frame(null, null);
        }

        public static bool Tap(string name) => Frame(null, () =>
        {
            foreach (var go in objects.Where(o => o.name == name).ToList())
            {
                var button = go.GetComponent<Button>();
                if (button != null && button.enabled && Visible(go))
                {
                    button.onClick.Invoke();
                    return true;
                }
            }
            return false;
        });

        public static void Escape() => Frame(KeyCode.Escape, null);

        public static void Wait(float seconds)
        {
            for (int i = Math.Max(1, (int)Math.Round(seconds / Step)); i > 0 && !QuitRequested; i--)
                Frame(null, null);
        }

        /// <summary>
        /// One frame: answers due, time, Start for new behaviours, the tap (as the UI's event
        /// system does), every Update, coroutines at the frame's end, then a requested scene load.
        /// </summary>
        static bool Frame(KeyCode? key, Func<bool> tap)
        {
            var due = later;
            later = new List<Action>();
            foreach (var answer in due)
                answer();
            Time.deltaTime = Step * Time.timeScale;
            Time.time += Time.deltaTime;
            keyDown = key;
            foreach (var b in Behaviours().Where(b => !b.started))
            {
                b.started = true;
                Call(b, "Start");
            }
            bool tapped = tap != null && tap();
            foreach (var b in Behaviours().Where(b => b.enabled))
                Call(b, "Update");
            keyDown = null;
            foreach (var routine in coroutines.ToList())
                if (!routine.MoveNext())
                    coroutines.Remove(routine);
            if (pendingScene != null)
            {
                var scene = pendingScene;
                pendingScene = null;
                Load(scene);
            }
            return tapped;
        }

        static List<MonoBehaviour> Behaviours() => objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();

        static void Call(MonoBehaviour b, string method)
        {
            for (var t = b.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
            {
                var m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, Type.EmptyTypes);
                if (m != null)
                {
                    try { m.Invoke(b, null); }
                    catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
                    return;
                }
            }
        }

        /// <summary>Shown on screen: every canvas it sits on is enabled.</summary>
        static bool Visible(GameObject go)
        {
            for (var t = go.transform; t != null; t = t.parent)
            {
                var canvas = t.gameObject.GetComponent<Canvas>();
                if (canvas != null && !canvas.enabled)
                    return false;
            }
            return true;
        }

        /// <summary>The scene as text: canvases shown, texts, images, the tile grid, the banner, then the events.</summary>
        public static string Print()
        {
            var sb = new StringBuilder();
            sb.AppendLine($"[{Scene}] t={Time.time:0.00}s");
            sb.AppendLine("canvases: " + string.Join(", ", objects.Where(o => o.GetComponent<Canvas>() != null && Visible(o)).Select(o => o.name)));
            foreach (var go in objects.Where(o => o.GetComponent<Text>() is Text t && t.enabled && t.text != "" && Visible(o)))
                sb.AppendLine($"  {go.name}: {go.GetComponent<Text>().text}");
            var images = objects.Where(o => !Grid.Contains(o) && o.GetComponent<Image>() is Image i && i.enabled && i.sprite != null && Visible(o));
            if (images.Any())
                sb.AppendLine("images: " + string.Join(" ", images.Select(o => $"{o.name}={o.GetComponent<Image>().sprite.name}")));
            if (Grid.Count > 0 && Visible(Grid[0]))
            {
                sb.AppendLine("tiles:");
                foreach (var row in Grid.GroupBy(o => (int)Math.Round(o.transform.position.y)).OrderByDescending(r => r.Key))
                    sb.AppendLine($"  y {row.Key,5}: " + string.Join(" ", row.OrderBy(o => o.transform.position.x).Select(o => $"{o.name}={o.GetComponent<Image>().sprite?.name}")));
            }
            sb.AppendLine("banner: " + (AdmobMIRETRA.BannerShown ? "shown" : "hidden"));
            foreach (var e in Events)
                sb.AppendLine("  > " + e);
            Events.Clear();
            return sb.ToString();
        }
    }
}
