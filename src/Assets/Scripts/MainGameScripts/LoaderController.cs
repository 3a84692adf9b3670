/*
 * Loads the "MainGame" scene in the background, holds back its activation, and shows a percentage
 * on a label. Start begins the load. FixedUpdate copies the real load progress until it reaches
 * 80, then adds random steps of 1–5 at random 0.2–0.5 s intervals until 100. A coroutine then
 * waits half a second and lets the scene activate.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LoaderController : MonoBehaviour
{
    [SerializeField]
    private UILabel loadingPercentLbl;

    [SerializeField]
    private Texture2D androidImageSprite;
    [SerializeField]
    private UITexture bgLoaderTexture;

    AsyncOperation async;
    private int percLoaded;
    private float nextIterationTime;
    private float delay = 0.5f;
    
    IEnumerator Start()
    {
        // FixedUpdate is not called while timeScale is 0, so a paused timeScale left from another
        // scene would freeze the percentage and the activation.
        Time.timeScale = 1;

        bgLoaderTexture.mainTexture = androidImageSprite;
        async = SceneManager.LoadSceneAsync("MainGame");
        // With activation held back, Unity stops progress at 0.9, and the scene does not switch
        // until AllowSceneActivation sets this back to true.
        async.allowSceneActivation = false;
        yield return async;
        print("Loading complete");
    }

    private void FixedUpdate()
    {
        if (async.allowSceneActivation == false)
        {
            if (percLoaded < 80)
            {
                // Example: progress 0.9 gives 90, which also ends this branch because 90 is not
                // below 80.
                percLoaded = (int)(async.progress * 100);
                loadingPercentLbl.text = "Loading " + percLoaded + "%";
            }
            else if (Time.fixedTime > nextIterationTime && percLoaded < 100)
            {
                // Example: at 97 a roll of 5 gives 102, which is clamped to 100 below.
                percLoaded += Random.Range(1, 6);
                if (percLoaded >= 100)
                {
                    percLoaded = 100;
                    // This runs once, because the percLoaded < 100 guard shuts the branch after
                    // the clamp.
                    StartCoroutine(AllowSceneActivation());
                }
                loadingPercentLbl.text = "Loading " + percLoaded + "%";
                
                delay = Random.Range(0.2f, 0.5f);
                // nextIterationTime starts at 0, so the first random step happens on the first
                // FixedUpdate after real progress passes 80.
                nextIterationTime = Time.fixedTime + delay;
            }
        }
    }

    private IEnumerator AllowSceneActivation()
    {
        yield return new WaitForSeconds(0.5f);
        async.allowSceneActivation = true;
    }
}
