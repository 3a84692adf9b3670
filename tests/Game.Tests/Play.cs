// The tests' way into the game: the host's own start and commands, on a fresh preferences file.
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Tests share static game state (Globals, Player, PlayerPrefs), so parallel runs are turned off
/// for the whole assembly above.
/// </summary>
public abstract class Play : IDisposable
{
    /// <summary>
    /// Each test object gets its own temp file, so no test reads another's saved game; Dispose
    /// deletes it.
    /// </summary>
    private readonly string prefs = Path.Combine(Path.GetTempPath(), "weed-tests-" + Guid.NewGuid().ToString("N") + ".txt");

    /// <summary>Starts the game as the host does; saved values written first make a returning player.</summary>
    protected void Start(Action savedBefore = null)
    {
        PlayerPrefs.UseFile(prefs);
        // Saved before Host.Start, so the host reads these values as a returning player's.
        if (savedBefore != null) { savedBefore(); PlayerPrefs.Save(); }
        Host.Start(prefs);
    }

    /// <summary>Quits and starts again on the same saved game.</summary>
    protected void Restart() { Host.Quit(); Host.Start(prefs); }

    protected static string Do(string command) { return Host.Command(command); }
    protected static int Int(string key) { return PlayerPrefs.GetInt(key); }
    protected static string Text(string name) { return Host.Find(name, out _).GetComponent<UILabel>().text; }
    protected static GameObject Obj(string name) { return Host.Find(name, out _); }

    /// <summary>The first start skips the tutorial, as a player does who already knows the game.</summary>
    protected void StartSkipped(Action savedBefore = null)
    {
        Start(savedBefore);
        Assert.Equal("clicked SkipButton", Do("click SkipButton"));
    }

    public void Dispose() { File.Delete(prefs); }
}
