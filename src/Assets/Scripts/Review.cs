/*
 * Counts play seconds once the tutorial stage reaches 100, opening a review panel at the 360th
 * second and raising the ad flag every 300 seconds; both counters persist in PlayerPrefs across
 * sessions. While the review panel is open, game time is stopped.
 */
using UnityEngine;
using System.Collections;

public class Review : MonoBehaviour
{
    public GameObject ReviewPanel;
    [SerializeField]
    int timersecond;
    int waitForAd;
    float secondgametime;
    bool one;

	[SerializeField]
	private UnityAds unity;

	[SerializeField]
	private UIPlayTween ratePopup_PT;

	[SerializeField]
	private UIPlayTween ratePopupDarkBg_PT;

	[SerializeField]
	private GameObject phoneChatPanel;
	[SerializeField]
	private GameObject newspaperPanel;
	[SerializeField]
	private GameObject notebookPanel;

	[SerializeField]
	private GameObject[] powerGO_Test;

    void Start()
    {
        timersecond = PlayerPrefs.GetInt("WaitForReview");
        waitForAd = PlayerPrefs.GetInt("WaitForAd");
    }

    void FixedUpdate()
    {
        // Checked before counting, so the flag is raised on the step after the counter reaches
        // 300.
        if (waitForAd >= 300)
        {
            waitForAd = 0;
			unity.isShow = true;
        }

        if (Globals.TutorialStage == 100)
        {

            secondgametime = secondgametime + Time.fixedDeltaTime;

            if (secondgametime >= 1)
            {

                // The review counter stops at 400, so after ReviewShow stores 500 it never returns
                // to 360 and the panel is offered once.
                if (timersecond < 400)
                {
                    timersecond++;
                }

                waitForAd++;
                secondgametime = 0;
            }

			if(timersecond == 360)
			{
				if(Globals.whaitForTalk || Globals.isTutorial || Globals.NGUIOpened || phoneChatPanel.activeInHierarchy || newspaperPanel.activeInHierarchy || notebookPanel.activeInHierarchy)
				{
					// If any other UI is busy at 360, the counter drops to 340, retrying about 20
					// seconds later.
					timersecond = 340;
				}
			}
				

            // The counter stays at 360 for a whole second of fixed steps, so this flag keeps the
            // coroutine from starting on each of them.
            if (timersecond == 360 && one == false)
            {
                one = true;
                StartCoroutine(ReviewShow());
            }

        }
    }

    IEnumerator ShowReviewPanel()
    {
        yield return new WaitForSeconds(2f);
		NGUITools.SetActive (ReviewPanel, true);
    }

    public void Close() {
		Globals.FreezeCam = 0;
		Globals.NGUIOpened = false;
        Time.timeScale = 1;
    }
	public void SetOffReviewPanel()
	{       
		NGUITools.SetActive (ReviewPanel, false);
	}
    IEnumerator ReviewShow()
    {
        yield return new WaitForSeconds(0.2f);
		NGUITools.SetActive (ReviewPanel, true);
        yield return new WaitForSeconds(0.01f);
		NGUITools.SetActive (ReviewPanel, false);
        yield return new WaitForSeconds(0.01f);
		NGUITools.SetActive (ReviewPanel, true);

        Globals.NGUIOpened = true;
        timersecond = 500;
        one = false;
        PlayerPrefs.SetInt("WaitForReview", timersecond);

        // With timeScale 0, FixedUpdate stops, so both counters pause until Close restores it.
        Time.timeScale = 0;
        Globals.FreezeCam = 1;
    }


    void OnApplicationQuit()
    {
        PlayerPrefs.SetInt("WaitForReview", timersecond);
        PlayerPrefs.SetInt("WaitForAd", waitForAd);
    }
	void OnApplicationPause()
	{
		PlayerPrefs.SetInt("WaitForReview", timersecond);
		PlayerPrefs.SetInt("WaitForAd", waitForAd);
	}
}
