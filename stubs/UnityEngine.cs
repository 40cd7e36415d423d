// Stand-in for the Unity engine (UnityEngine): only the members the game's scripts and the host
// call, written from those calls. Scenes live in Engine (Engine.cs); nothing here renders.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
    /// <summary>
    /// Imitates the Unity types the game calls, keeping objects and components in plain lists that
    /// Engine walks each frame; members that act unlike Unity are noted where they stand.
    /// </summary>
    public class Object
    {
        public string name { get; set; }
    }

    public class Sprite : Object { }

    public class AudioClip : Object { }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public Transform transform { get; }

        /// <summary>The first object of the loaded scene with this name, or null.</summary>
        public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.name == name);

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T[] GetComponents<T>() => components.OfType<T>().ToArray();

        public T AddComponent<T>() where T : Component, new()
        {
            // No Awake runs here for an added MonoBehaviour; Unity calls Awake at once on
            // AddComponent, while this stub's Engine calls it only when a scene loads.
            var c = new T { gameObject = this };
            components.Add(c);
            return c;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public T[] GetComponents<T>() => gameObject.GetComponents<T>();
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 eulerAngles;
        public Transform parent;

        /// <summary>
        /// Adds axis times angle to the Euler angles with no wrapping, while Unity composes a real
        /// rotation and reports eulerAngles between 0 and 360.
        /// </summary>
        public void Rotate(Vector3 axis, float angle) => eulerAngles = eulerAngles + axis * angle;
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        /// <summary>Runs the routine up to its first yield now; Engine resumes it at each frame's end.</summary>
        public void StartCoroutine(IEnumerator routine)
        {
            // The yielded value is ignored, so a routine resumes at every frame's end whatever it
            // waits on, whereas Unity honours waits such as WaitForSeconds.
            if (routine.MoveNext())
                Engine.coroutines.Add(routine);
        }
    }

    public class Canvas : Behaviour { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;

        public void Play() => Engine.Log("played " + clip?.name);
    }

    public sealed class WaitForEndOfFrame { }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 forward => new Vector3(0, 0, 1);
        public static Vector3 operator -(Vector3 a) => new Vector3(-a.x, -a.y, -a.z);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
    }

    public static class Mathf
    {
        public static float Sin(float f) => (float)Math.Sin(f);
    }

    public static class Random
    {
        internal static System.Random rng = new System.Random();

        /// <summary>An int from min up to, but not including, max (min itself when max &lt;= min).</summary>
        public static int Range(int min, int max) => max <= min ? min : rng.Next(min, max);
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float timeScale = 1;
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) => Engine.keyDown == key;
    }

    public static class Screen
    {
        /// <summary>
        /// A fixed value here; Unity reports the device's actual screen height in pixels.
        /// </summary>
        public static int height = 1920;
        public static int sleepTimeout;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class Application
    {
        public static int targetFrameRate;

        public static void OpenURL(string url) => Engine.Log("opened " + url);

        public static void Quit()
        {
            Engine.QuitRequested = true;
            Engine.Log("quit");
        }
    }

    /// <summary>Kept in memory for the run.</summary>
    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static bool HasKey(string key) => ints.ContainsKey(key);
        public static int GetInt(string key) => ints.TryGetValue(key, out var v) ? v : 0;
        public static void SetInt(string key, int value) => ints[key] = value;
    }

    /// <summary>Hands every call to the active platform: Unity's default one until a plugin activates its own.</summary>
    public static class Social
    {
        public static ISocialPlatform Active { get; set; } = new DefaultPlatform();

        public static ILocalUser localUser => Active.localUser;

        public static void ReportScore(long score, string board, Action<bool> callback) => Active.ReportScore(score, board, callback);

        public static void ReportProgress(string achievement, double progress, Action<bool> callback) => Active.ReportProgress(achievement, progress, callback);

        public static void ShowLeaderboardUI() => Active.ShowLeaderboardUI();

        /// <summary>No social service on this device: every call answers false on the next frame.</summary>
        internal class DefaultPlatform : ISocialPlatform, ILocalUser
        {
            public ILocalUser localUser => this;
            public bool authenticated => false;
            public void Authenticate(Action<bool> callback) => Engine.Later(() => callback(false));
            public void ReportScore(long score, string board, Action<bool> callback) => Engine.Later(() => callback(false));
            public void ReportProgress(string achievement, double progress, Action<bool> callback) => Engine.Later(() => callback(false));
            public void ShowLeaderboardUI() { }
        }
    }

    /// <summary>
    /// A Java object on the device. Records the calls made on it; an Intent's extras are its
    /// putExtra calls, and startActivity on the activity records what was shared.
    /// </summary>
    public class AndroidJavaObject
    {
        readonly string className;
        readonly List<object[]> extras = new List<object[]>();

        public AndroidJavaObject(string className, params object[] args) => this.className = className;

        public void Call(string method, params object[] args)
        {
            if (method == "startActivity" && args[0] is AndroidJavaObject chooser && chooser.extras.Count > 0)
            {
                var intent = (AndroidJavaObject)chooser.extras[0][0];
                Engine.Log("shared " + string.Join(" | ", intent.extras.Select(e => e[0] + "=" + e[1])));
            }
        }

        public T Call<T>(string method, params object[] args)
        {
            if (method == "putExtra")
                extras.Add(args);
            // Gives back this object, not a Java result, for any method whose type fits, unlike
            // Unity, which returns what the Java method returned.
            return this is T self ? self : default;
        }

        public T GetStatic<T>(string field)
        {
            if (typeof(T) == typeof(string))
                return (T)(object)field;
            return (T)(object)new AndroidJavaObject(className + "." + field);
        }

        public T CallStatic<T>(string method, params object[] args)
        {
            var result = new AndroidJavaObject(className + "." + method);
            result.extras.Add(args);
            return (T)(object)result;
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();

        public void AddListener(UnityAction call) => listeners.Add(call);

        public void Invoke()
        {
            foreach (var l in listeners.ToList())
                l();
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Sprite sprite;
    }

    public class Text : Behaviour
    {
        public string text = string.Empty;
        public Color color = new Color(0, 0, 0, 1);
    }

    public class Button : Behaviour
    {
        public readonly Events.UnityEvent onClick = new Events.UnityEvent();

        public Image image => GetComponent<Image>();
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The scene loads when the current frame ends.</summary>
        public static void LoadScene(string sceneName) => Engine.pendingScene = sceneName;
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        bool authenticated { get; }
        void Authenticate(Action<bool> callback);
    }

    public interface ISocialPlatform
    {
        ILocalUser localUser { get; }
        void ReportScore(long score, string board, Action<bool> callback);
        void ReportProgress(string achievement, double progress, Action<bool> callback);
        void ShowLeaderboardUI();
    }
}
