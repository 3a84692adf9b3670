/*
 * Signs the player in to Google Play Games and copies their leaderboard scores into PlayerPrefs.
 * Start activates the platform, then ConnectToGPS acts only before sign-in and after the tutorial.
 * It asks once through a popup whose answer is saved in AutoConnectToGPS. A saved 1 signs in
 * without asking. A successful Authorize sets isAuthorized and pulls the player's own score from
 * three boards, keeping each only if it beats the stored value.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using GooglePlayGames.BasicApi;
using GooglePlayGames;
using System.Linq;

public class LeaderBoardController : MonoBehaviour {
    public static bool allowConnection = false;

    /// <summary>
    /// Set by the Authorize callback; GetScoresForAndroid does nothing unless it is true.
    /// </summary>
    bool isAuthorized;

    /// <summary>
    /// Leaderboard IDs passed to LoadScores; each maps to its own PlayerPrefs key (BestGrower,
    /// WeedTycoon, BestSeller).
    /// </summary>
    string leader_bestGrower = "YOUR_BEST_GROWERS_LEADERBOARD_ID";
    string leader_weedTycoon = "YOUR_WEED_TYCOON_LEADERBOARD_ID";
    string leader_bestSeller = "YOUR_BEST_SELLERS_LEADERBOARD_ID";


    // Use this for initialization
    void Start ()
    {
        GooglePlayGames.PlayGamesPlatform.Activate();
        ConnectToGPS();
    }

    /// <summary>
    /// Does nothing once signed in or while TutorComplete is absent. A missing AutoConnectToGPS
    /// means the player was never asked, so the popup shows. A stored 1 connects silently, and a
    /// stored 0 (declined) does nothing.
    /// </summary>
    public void ConnectToGPS()
    {
        if (!Social.localUser.authenticated && PlayerPrefs.HasKey("TutorComplete"))
        {
            if (!PlayerPrefs.HasKey("AutoConnectToGPS"))
            {
                ShowConnectionPopup();
            }
            else if (PlayerPrefs.GetInt("AutoConnectToGPS") == 1)
            {
                Authorize();
            }
        }
    }


    /// <summary>
    /// Any answer, including dismissing, stores a choice, so ConnectToGPS will not ask again; only
    /// ShowTable reopens it.
    /// </summary>
    void ShowConnectionPopup()
    {
        string protocolTitle = string.Empty;
        string protocolMessage = string.Empty;

        protocolTitle = "Google Play Connection";
        protocolMessage = "Do you want to connect to the Google Play Services for using leaderboards?";

        MNPopup mPopup = new MNPopup(protocolTitle, protocolMessage);
        mPopup.AddAction("Connect", delegate
        {
            ConnectToGPSbtn();
        });
        mPopup.AddAction("Dismiss", delegate
        {
            DontConnectToGPSbtn();
        });

        // Closing the popup without pressing a button counts as declining, same as Dismiss.
        mPopup.AddDismissListener(delegate
        {
            DontConnectToGPSbtn();

        });
        mPopup.Show();

    }

    /// <summary>
    /// Storing 1 lets later starts authenticate without the popup.
    /// </summary>
    void ConnectToGPSbtn()
    {
        Authorize();
        PlayerPrefs.SetInt("AutoConnectToGPS", 1);
    }

    void DontConnectToGPSbtn()
    {
        PlayerPrefs.SetInt("AutoConnectToGPS", 0);
    }


    public void Authorize()
    {
        // The callback runs asynchronously and, on success, pulls server scores into PlayerPrefs.
        // ResetManager.isAdShown is set on both outcomes.
        Social.localUser.Authenticate((success) =>
        {


            print("Game Service: Authenticate: " + success);
            if (success)
            {
                isAuthorized = true;
                GetScoresForAndroid();
            }
            else
            {
                isAuthorized = false;
            }
            ResetManager.isAdShown = true;


        });
    }

    /// <summary>
    /// Keys are leaderboard IDs and values are PlayerPrefs keys. For each board it keeps only the
    /// digits of each formatted score ("1,250" becomes 1250). It then writes the largest to
    /// PlayerPrefs, overwriting any stored value. An empty result leaves the key untouched.
    /// </summary>
    void GetScoresForIos(Dictionary<string, string> Ids)
    {
        foreach (KeyValuePair<string, string> kvp in Ids)
        {

            Social.LoadScores(kvp.Key, (scores) =>
            {
                if (scores.Length > 0)
                {
                    print("scores[0]: " + scores[0].formattedValue);
                    Debug.Log("Got " + scores.Length + " scores");


                    List<int> listScores = new List<int>();
                    string myScores = kvp.Value + ":\n";
                    foreach (IScore score in scores)
                    {
                        var numericOnly = new string(score.formattedValue.ToCharArray().Where(c => char.IsDigit(c)).ToArray());

                        int converterScore = int.Parse(numericOnly);
                        listScores.Add(converterScore);
                        myScores += "\t" + score.formattedValue + "\n";



                    }
                    Debug.Log(myScores);
                    int maximum = listScores.Max();
                    print("Max: " + maximum);

                    PlayerPrefs.SetInt(kvp.Value, maximum);

                    print(kvp.Value + ": " + PlayerPrefs.GetInt(kvp.Value));
                }
                else
                {
                    Debug.Log("No scores loaded");
                }


            });
        }


    }



    /// <summary>
    /// Opens the Play Games leaderboard list when signed in; otherwise it asks to connect again,
    /// even if the player declined before.
    /// </summary>
    public void ShowTable()
    {
        Time.timeScale = 1;
        print("Show leaderboard btn pressed");
        if (GooglePlayGames.PlayGamesPlatform.Instance.IsAuthenticated())
        {
            GooglePlayGames.PlayGamesPlatform.Instance.ShowLeaderboardUI();
        }
        else
        {
            ShowConnectionPopup();
        }
    }

    /// <summary>
    /// Each LoadScores call asks for the player-centered, all-time, public page with one row. It
    /// reads data.PlayerScore, the player's own entry, cast from long to int.
    /// </summary>
    public void GetScoresForAndroid()
    {


        if (isAuthorized)
        {


            GooglePlayGames.PlayGamesPlatform.Instance.LoadScores(leader_bestGrower,
                LeaderboardStart.PlayerCentered, 1, LeaderboardCollection.Public,
                LeaderboardTimeSpan.AllTime, (LeaderboardScoreData data) =>
                {
                    int max = (int)data.PlayerScore.value;

                    // The server value replaces the stored one only if higher. With a stored 500,
                    // a server 700 saves 700 and a server 300 keeps 500. With no stored key, a
                    // server 0 does not create one.
                    if (PlayerPrefs.HasKey("BestGrower"))
                    {
                        int previousBestGrower = PlayerPrefs.GetInt("BestGrower");
                        if (max > previousBestGrower)
                        {
                            PlayerPrefs.SetInt("BestGrower", max);
                        }
                    }
                    else
                    {
                        if (max > 0)
                        {
                            PlayerPrefs.SetInt("BestGrower", max);
                        }

                    }
                });
            // Same merge rule as BestGrower, for the BestSeller key.
            GooglePlayGames.PlayGamesPlatform.Instance.LoadScores(leader_bestSeller,
                LeaderboardStart.PlayerCentered, 1, LeaderboardCollection.Public,
                LeaderboardTimeSpan.AllTime, (LeaderboardScoreData data) =>
                {
                    int max = (int)data.PlayerScore.value;

                    if (PlayerPrefs.HasKey("BestSeller"))
                    {
                        int previousBestSeller = PlayerPrefs.GetInt("BestSeller");
                        if (max > previousBestSeller)
                        {
                            PlayerPrefs.SetInt("BestSeller", max);
                        }
                    }
                    else
                    {
                        if (max > 0)
                        {
                            PlayerPrefs.SetInt("BestSeller", max);
                        }

                    }
                });

            print("Weed Tycoon data-----");
            // Same merge rule, for the WeedTycoon key.
            GooglePlayGames.PlayGamesPlatform.Instance.LoadScores(leader_weedTycoon,
                LeaderboardStart.PlayerCentered, 1, LeaderboardCollection.Public,
                LeaderboardTimeSpan.AllTime, (LeaderboardScoreData data) =>
                {

                    int max = (int)data.PlayerScore.value;



                    if (PlayerPrefs.HasKey("WeedTycoon"))
                    {
                        int previousWeedTycoon = PlayerPrefs.GetInt("WeedTycoon");
                        if (max > previousWeedTycoon)
                        {
                            PlayerPrefs.SetInt("WeedTycoon", max);
                        }
                    }
                    else
                    {
                        if (max > 0)
                        {
                            PlayerPrefs.SetInt("WeedTycoon", max);
                        }

                    }
                });
           


        }


    }
}
