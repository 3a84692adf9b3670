// The host's part of the engine: it registers the two scenes, loads the first, runs the frame loop, and turns
// the player's commands (click, tap, wait, prefs, show, quit) into the clicks, taps and time the game expects.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

public static class Host
{
    // The game's static fields as a new process has them, so that each start (a test's, too) begins as a fresh run.
    private static readonly List<KeyValuePair<FieldInfo, object>> statics = typeof(InfoClickManager).Assembly.GetTypes()
        .Where(t => !t.ContainsGenericParameters)
        .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
        .Where(f => !f.IsInitOnly && !f.IsLiteral)
        .Select(f => new KeyValuePair<FieldInfo, object>(f, f.GetValue(null))).ToList();

    /// <summary>A fresh player on this preferences file: the loader scene runs until "MainGame" and every active behaviour has started.</summary>
    public static void Start(string prefsFile)
    {
        foreach (var s in statics) s.Key.SetValue(null, s.Value);
        Application.OpenedURLs.Clear();
        MNPopup.Shown.Clear();
        Player.Reset();
        PlayerPrefs.UseFile(prefsFile);
        SceneManager.Register(LoaderScene.Name, LoaderScene.Build);
        SceneManager.Register(MainGame.Name, MainGame.Build);
        Player.LoadScene(LoaderScene.Name);
        for (int i = 0; i < 5000 && Player.ActiveScene != MainGame.Name; i++) Player.Frame();
        do Player.Frame(); while (!Player.AllStarted);
    }

    /// <summary>Runs one typed command; null means quit.</summary>
    public static string Command(string line)
    {
        string[] words = line.Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return "";
        string arg = words.Length > 1 ? words[1].Trim() : "";
        switch (words[0])
        {
            case "click": return Click(arg);
            case "tap": return Tap(arg);
            case "wait":
                if (!float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds) || seconds < 0f)
                    return "wait needs a number of seconds";
                Wait(seconds);
                return "waited " + arg + " s";
            case "prefs": return Prefs(Regex.Matches(arg, "\"([^\"]*)\"|\\S+").Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Value).ToArray());
            case "show": return Show(arg);
            case "quit": return null;
            default: return "unknown command: " + words[0];
        }
    }

    public static void Wait(float seconds) { Player.Run(seconds); }

    public static void Quit() { Player.Quit(); }

    /// <summary>The active object named NAME, or whose path ends with NAME (PARENT/NAME); null if none or several.</summary>
    public static GameObject Find(string name, out string problem)
    {
        List<GameObject> found = ((GameObject[])Resources.FindObjectsOfTypeAll(typeof(GameObject)))
            .Where(go => go.activeInHierarchy && ("/" + Path(go)).EndsWith("/" + name)).ToList();
        problem = found.Count == 0 ? "no active object named " + name
            : found.Count > 1 ? name + " is not unique: " + string.Join(", ", found.Select(Path)) : null;
        return found.Count == 1 ? found[0] : null;
    }

    public static string Path(GameObject go)
    {
        return go.transform.parent == null ? go.name : Path(go.transform.parent.gameObject) + "/" + go.name;
    }

    /// <summary>A player's click on the button of that object (NGUI sends it OnClick; a uGUI Button runs its onClick).</summary>
    public static string Click(string name)
    {
        GameObject go = Find(name, out string problem);
        if (go == null) return problem;
        int before = Player.ExceptionCount;
        UnityEngine.UI.Button button = go.GetComponent<UnityEngine.UI.Button>();
        if (button != null)
        {
            if (!button.interactable || !button.enabled) return name + " is not interactable";
            EventSystem.current.currentSelectedGameObject = go;
            Player.Guard(() => button.onClick.Invoke(), "click on " + name);
        }
        else
        {
            UIButton ngui = go.GetComponent<UIButton>();
            if (ngui != null && !ngui.isEnabled) return name + " is disabled";
            if (ngui == null && go.GetComponent<UIEventTrigger>() == null && go.GetComponent<UIPlayTween>() == null)
                return name + " is not a button";
            go.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
        }
        Player.Frame();
        return "clicked " + name + Errors(before);
    }

    /// <summary>A player's tap on a world object: OnMouseDown, OnMouseUp, OnMouseUpAsButton, and the OnClick that NGUI's
    /// camera sends a tapped collider.</summary>
    public static string Tap(string name)
    {
        GameObject go = Find(name, out string problem);
        if (go == null) return problem;
        int before = Player.ExceptionCount;
        foreach (string message in new[] { "OnMouseDown", "OnMouseUp", "OnMouseUpAsButton", "OnClick" })
            if (go.activeInHierarchy) go.SendMessage(message, null, SendMessageOptions.DontRequireReceiver);
        Player.Frame();
        return "tapped " + name + Errors(before);
    }

    private static string Errors(int before)
    {
        int n = Player.ExceptionCount - before;
        return n == 0 ? "" : " (" + n + " exception" + (n > 1 ? "s" : "") + ", see standard error)";
    }

    public static string Prefs(string[] keys)
    {
        if (keys.Length == 0) keys = PlayerPrefs.Keys().OrderBy(k => k, StringComparer.Ordinal).ToArray();
        return string.Join(Environment.NewLine, keys.Select(k => k + " = " + (PlayerPrefs.HasKey(k) ? PlayerPrefs.Value(k) : "(none)")));
    }

    /// <summary>Whether the object is active, and its label text or sprite name.</summary>
    public static string Show(string name)
    {
        GameObject[] named = ((GameObject[])Resources.FindObjectsOfTypeAll(typeof(GameObject))).Where(g => ("/" + Path(g)).EndsWith("/" + name)).ToArray();
        GameObject go = named.FirstOrDefault(g => g.activeInHierarchy) ?? named.FirstOrDefault();
        if (go == null) return "no object named " + name;
        string state = name + (go.activeInHierarchy ? " is active" : " is inactive");
        UILabel label = go.GetComponent<UILabel>();
        UnityEngine.UI.Text text = go.GetComponent<UnityEngine.UI.Text>();
        UISprite sprite = go.GetComponent<UISprite>();
        SpriteRenderer renderer = go.GetComponent<SpriteRenderer>();
        UnityEngine.UI.Image image = go.GetComponent<UnityEngine.UI.Image>();
        TextMesh mesh = go.GetComponent<TextMesh>();
        if (label != null) return state + ": \"" + label.text + "\"";
        if (text != null) return state + ": \"" + text.text + "\"";
        if (mesh != null) return state + ": \"" + mesh.text + "\"";
        if (sprite != null) return state + ": sprite " + sprite.spriteName;
        if (renderer != null) return state + ": sprite " + (renderer.sprite != null ? renderer.sprite.name : "(none)");
        if (image != null) return state + ": sprite " + (image.sprite != null ? image.sprite.name : "(none)");
        return state;
    }
}
