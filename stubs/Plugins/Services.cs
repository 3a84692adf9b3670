// Stand-ins for the outside services src/ calls: Unity Ads (no ad is ever ready), Unity Remote Settings
// (no remote values arrive, so Updated never fires), WWW (no network: it completes with nothing
// downloaded), Social and Google Play Games (sign-in is refused, no scores), the Mobile Native popup
// (MNPopup: records and prints itself) and PreciseLocale (the machine culture's region).
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public static class RemoteSettings
    {
        public delegate void UpdatedEventHandler();
        public static event UpdatedEventHandler Updated;
        public static int GetInt(string key) { return GetInt(key, 0); }
        /// <summary>
        /// Every key gives its default in this stub, as no remote values are fetched; Unity returns
        /// the fetched value once Remote Settings has updated.
        /// </summary>
        public static int GetInt(string key, int defaultValue) { return defaultValue; }
        public static float GetFloat(string key) { return 0f; }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { return defaultValue; }
    }

    public class WWW : CustomYieldInstruction
    {
        public WWW(string url) { this.url = url; }
        public string url { get; }
        /// <summary>
        /// This stub is done at once, with nothing downloaded and a fixed error, while Unity's WWW
        /// fetches the URL and leaves error null when it succeeds.
        /// </summary>
        public bool isDone { get { return true; } }
        public int bytesDownloaded { get { return 0; } }
        public string text { get { return ""; } }
        public string error { get { return "Cannot resolve destination host"; } }
    }

    public static class Social
    {
        public static SocialPlatforms.ILocalUser localUser { get; } = new SocialPlatforms.LocalUser();
        public static void LoadScores(string leaderboardID, Action<SocialPlatforms.IScore[]> callback) { callback(new SocialPlatforms.IScore[0]); }
        public static void ReportScore(long score, string board, Action<bool> callback) { callback(false); }
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface IScore { string formattedValue { get; } long value { get; } }
    public interface ILocalUser
    {
        bool authenticated { get; }
        void Authenticate(Action<bool> callback);
    }
    internal class LocalUser : ILocalUser
    {
        public bool authenticated { get { return false; } }
        public void Authenticate(Action<bool> callback) { callback(false); }
    }
}

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        /// <summary>
        /// No placement is ever ready here, unlike Unity Ads, which reports ready once an ad for
        /// that placement has loaded.
        /// </summary>
        public static bool IsReady(string placementId) { return false; }
        public static void Show(string placementId) { Debug.Log("Unity Ads: no ad is ready, none is shown"); }
    }
}

namespace GooglePlayGames.BasicApi
{
    public enum LeaderboardStart { TopScores, PlayerCentered }
    public enum LeaderboardCollection { Public, Social }
    public enum LeaderboardTimeSpan { Daily, Weekly, AllTime }
    public class LeaderboardScoreData
    {
        public bool Valid { get { return false; } }
        public UnityEngine.SocialPlatforms.IScore PlayerScore { get { return null; } }
    }
}

namespace GooglePlayGames
{
    using GooglePlayGames.BasicApi;

    public class PlayGamesPlatform
    {
        public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();
        public static PlayGamesPlatform Activate() { return Instance; }
        public bool IsAuthenticated() { return false; }
        public void ShowLeaderboardUI() { UnityEngine.Debug.Log("Google Play Games: not signed in, no leaderboard"); }
        public void LoadScores(string leaderboardId, LeaderboardStart start, int rowCount, LeaderboardCollection collection,
            LeaderboardTimeSpan timeSpan, Action<LeaderboardScoreData> callback) { callback(new LeaderboardScoreData()); }
    }
}

/// <summary>The native popup: records its title, message and actions, prints them when shown.</summary>
public class MNPopup
{
    public static readonly List<MNPopup> Shown = new List<MNPopup>();

    public string title, message;
    public readonly List<KeyValuePair<string, Action>> actions = new List<KeyValuePair<string, Action>>();
    private Action dismissed;

    public MNPopup(string title, string message) { this.title = title; this.message = message; }
    public void AddAction(string title, Action callback) { actions.Add(new KeyValuePair<string, Action>(title, callback)); }
    public void AddDismissListener(Action callback) { dismissed += callback; }

    public void Show()
    {
        Shown.Add(this);
        Console.Out.WriteLine("popup \"" + title + "\": " + message + " [" + string.Join(" | ", actions.ConvertAll(a => a.Key)) + "]");
    }

    /// <summary>The player's answer: the action of that title, or dismissing the popup.</summary>
    public void Press(string action)
    {
        KeyValuePair<string, Action> a = actions.Find(x => x.Key == action);
        if (a.Value != null) a.Value(); else dismissed?.Invoke();
    }
}

public static class PreciseLocale
{
    public static string GetRegion()
    {
        try { return new RegionInfo(CultureInfo.CurrentCulture.Name).TwoLetterISORegionName; }
        catch (ArgumentException) { return ""; }
    }
}
