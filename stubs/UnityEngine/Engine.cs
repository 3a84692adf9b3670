// Stand-in for the rest of the Unity engine that src/ calls: PlayerPrefs (a real key/value store saved to
// a file), Debug (to standard error), Application, Resources, SceneManager, EventSystem, and the plain
// components that only hold state here (SpriteRenderer, TextMesh, AudioSource, Animation, Camera, ...):
// nothing is rendered or played.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    /// <summary>Saved values: read from PLAYERPREFS_FILE (else playerprefs.txt) at first use, written by Save().</summary>
    public static class PlayerPrefs
    {
        private static Dictionary<string, object> store;
        private static string path;

        private static Dictionary<string, object> Store
        {
            get
            {
                // The store is read from a text file on first use and written only by Save; Unity
                // keeps PlayerPrefs in the platform's own preference storage.
                if (store == null) UseFile(Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt");
                return store;
            }
        }

        /// <summary>The host's part: read the store from this file (none yet is an empty store); Save writes it there.</summary>
        public static void UseFile(string file)
        {
            path = file;
            store = new Dictionary<string, object>();
            if (!File.Exists(file)) return;
            foreach (string line in File.ReadAllLines(file))
            {
                string[] p = line.Split('\t');
                if (p.Length != 3) continue;
                string key = Uri.UnescapeDataString(p[1]), value = Uri.UnescapeDataString(p[2]);
                if (p[0] == "int") store[key] = int.Parse(value, CultureInfo.InvariantCulture);
                else if (p[0] == "float") store[key] = float.Parse(value, CultureInfo.InvariantCulture);
                else store[key] = value;
            }
        }

        public static void Save()
        {
            File.WriteAllLines(path ?? "playerprefs.txt", Store.Select(kv =>
                (kv.Value is int ? "int" : kv.Value is float ? "float" : "string") + "\t" + Uri.EscapeDataString(kv.Key) + "\t" +
                Uri.EscapeDataString(Convert.ToString(kv.Value, CultureInfo.InvariantCulture))));
        }

        /// <summary>The host's part: the saved keys and their values, as the host's prefs command prints them.</summary>
        public static IEnumerable<string> Keys() { return Store.Keys.ToList(); }
        public static object Value(string key) { return Store.TryGetValue(key, out object v) ? v : null; }

        public static bool HasKey(string key) { return Store.ContainsKey(key); }
        public static void DeleteKey(string key) { Store.Remove(key); }
        public static void DeleteAll() { Store.Clear(); }
        public static void SetInt(string key, int value) { Store[key] = value; }
        public static void SetFloat(string key, float value) { Store[key] = value; }
        public static void SetString(string key, string value) { Store[key] = value ?? ""; }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { return Store.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
        public static float GetFloat(string key) { return GetFloat(key, 0f); }
        public static float GetFloat(string key, float defaultValue) { return Store.TryGetValue(key, out object v) && v is float f ? f : defaultValue; }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { return Store.TryGetValue(key, out object v) && v is string s ? s : defaultValue; }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.Error.WriteLine(message); }
        public static void LogWarning(object message) { Console.Error.WriteLine("Warning: " + message); }
        public static void LogError(object message) { Console.Error.WriteLine("Error: " + message); }
    }

    public enum RuntimePlatform { OSXPlayer, WindowsPlayer, LinuxPlayer, IPhonePlayer, Android }
    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }
    public enum SystemLanguage
    {
        Belarusian, Chinese, English, French, German, Italian, Polish, Portuguese, Russian, Spanish, Ukrainian,
        ChineseSimplified, ChineseTraditional, Unknown
    }

    public static class Application
    {
        /// <summary>The URLs the game asked to open, in order (no browser here).</summary>
        public static readonly List<string> OpenedURLs = new List<string>();

        /// <summary>
        /// The platform is always Android, the version always 1.0 and the network never reachable
        /// in this stub, where Unity reports the device and build it runs on.
        /// </summary>
        public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
        public static string version { get { return "1.0"; } }
        public static NetworkReachability internetReachability { get { return NetworkReachability.NotReachable; } }

        public static SystemLanguage systemLanguage
        {
            get
            {
                CultureInfo c = CultureInfo.CurrentUICulture;
                switch (c.TwoLetterISOLanguageName)
                {
                    case "be": return SystemLanguage.Belarusian;
                    case "de": return SystemLanguage.German;
                    case "en": return SystemLanguage.English;
                    case "es": return SystemLanguage.Spanish;
                    case "fr": return SystemLanguage.French;
                    case "it": return SystemLanguage.Italian;
                    case "pl": return SystemLanguage.Polish;
                    case "pt": return SystemLanguage.Portuguese;
                    case "ru": return SystemLanguage.Russian;
                    case "uk": return SystemLanguage.Ukrainian;
                    case "zh": return c.Name.Contains("Hant") || c.Name.EndsWith("TW") || c.Name.EndsWith("HK")
                        ? SystemLanguage.ChineseTraditional : SystemLanguage.ChineseSimplified;
                    default: return SystemLanguage.Unknown;
                }
            }
        }

        public static void OpenURL(string url)
        {
            // The URL is only recorded and printed; Unity opens it in the device's browser.
            OpenedURLs.Add(url);
            Console.Out.WriteLine("open URL " + url);
        }

        public static void LoadLevel(string name) { SceneManagement.SceneManager.LoadScene(name); }
    }

    public static class Resources
    {
        /// <summary>Art is a blank placeholder: a sprite named after the asset asked for.</summary>
        public static T Load<T>(string path) where T : Object, new()
        {
            // Any path gives a new object named after its last segment, so nothing is ever missing
            // here; Unity's Resources.Load returns null for a path with no asset.
            return new T { name = path.Substring(path.LastIndexOf('/') + 1) };
        }
        public static Object[] FindObjectsOfTypeAll(Type type)
        {
            if (type == typeof(GameObject)) return Player.Objects().ToArray();
            return Player.Objects().SelectMany(go => go.components).Where(type.IsInstanceOfType).ToArray();
        }
    }

    public class Texture : Object { }
    public class Texture2D : Texture
    {
        public int width = 4, height = 4;
        public static Texture2D whiteTexture { get; } = new Texture2D { name = "White" };
    }
    public struct Rect { public float x, y, width, height; public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; } }
    /// <summary>Blank placeholder art: only its name.</summary>
    public class Sprite : Object
    {
        public Sprite() { }
        public Sprite(string name) { this.name = name; }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return new Sprite(texture.name); }
    }
    public class Font : Object { }
    public class AudioClip : Object { }

    public class Renderer : Component { public bool enabled = true; public int sortingLayerID, sortingOrder; }
    public class SpriteRenderer : Renderer { public Sprite sprite; public Color color = Color.white; }
    public class BoxCollider : Component { public bool enabled = true; }
    public class Camera : Behaviour { }
    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
    public class TextMesh : Component { public string text = ""; }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public bool mute, loop;
        public bool isPlaying { get; private set; }
        /// <summary>
        /// isPlaying stays true while a clip is set until Stop, and no sound plays; in Unity it
        /// turns false by itself when a non-looping clip ends.
        /// </summary>
        public void Play() { isPlaying = clip != null; }
        public void Stop() { isPlaying = false; }
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
    }
    public static class AudioListener { public static float volume = 1f; }

    /// <summary>Legacy animation: a clip played here finishes at once (nothing is animated).</summary>
    public class Animation : Behaviour
    {
        public string lastPlayed;
        /// <summary>
        /// No clip ever plays here, so isPlaying is always false and Play always returns true;
        /// Unity's Play returns false when the named clip is missing.
        /// </summary>
        public bool isPlaying { get { return false; } }
        public bool Play() { return Play("default"); }
        public bool Play(string animation) { lastPlayed = animation; return true; }
    }
    public class Animator : Behaviour
    {
        public string state;
        public void Play(string stateName) { state = stateName; }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        private static readonly List<string> buildOrder = new List<string>();

        /// <summary>The host's part: the scenes in build order, each built by its builder when loaded.</summary>
        public static void Register(string name, Action build) { if (!buildOrder.Contains(name)) buildOrder.Add(name); Player.RegisterScene(name, build); }

        public static void LoadScene(string sceneName) { Player.RequestLoad(sceneName, true); }
        public static void LoadScene(int sceneBuildIndex) { LoadScene(buildOrder[sceneBuildIndex]); }
        public static AsyncOperation LoadSceneAsync(string sceneName) { return Player.RequestLoad(sceneName, false); }
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem
    {
        public static EventSystem current { get; } = new EventSystem();
        /// <summary>The uGUI object last clicked (set by the host's click).</summary>
        public GameObject currentSelectedGameObject;
    }
}
