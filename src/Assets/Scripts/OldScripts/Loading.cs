/*
 * Shows a simulated loading percentage over a platform-specific splash image, then destroys the
 * loading screen and activates the scene object. FixedUpdate raises a counter by 3 × timeScale per
 * fixed step and pauses at a random threshold. waitProgress resumes it after a short random delay
 * and raises the threshold by 1–4. LoadingAnim finishes once the counter reaches 100. When
 * Globals.isSkiped is set, the scene is shown at once and the flag is cleared.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Loading : MonoBehaviour
{
    private float timer;
    private int temp;
    private bool stop;
    public GameObject LoadingText;
    public GameObject ImageFull;
    public Sprite AndroidImageSprite;
    public Sprite IosImageSprite;

    [SerializeField]
    private GameObject sceneGO;
    [SerializeField]
    private GameObject loadingScreenGO;

    private void Start()
    {
        if (Application.platform == RuntimePlatform.Android)
            ImageFull.GetComponent<Image>().sprite = AndroidImageSprite;
        else
            ImageFull.GetComponent<Image>().sprite = IosImageSprite;
        if (Globals.isSkiped)
        {
            Globals.isSkiped = false;
            Destroy(loadingScreenGO);
            sceneGO.SetActive(true);
        }
        // The integer Random.Range excludes its upper bound, so the first pause threshold is
        // 62–76; for example, with 70 the counter pauses at 72 after 24 steps.
        temp = Random.Range(62, 77);
        timer = 0;   
        StartCoroutine(LoadingAnim());
    }

    private void FixedUpdate()
    {
        LoadingText.GetComponent<Text>().text = "Loading " + (int)timer + "%";
        if (!stop)
            timer += Time.timeScale * 3;
        if (timer >= temp && !stop)
        {
            stop = true;
            // stop blocks both the increment and a second coroutine until waitProgress clears it.
            StartCoroutine(waitProgress());

        }

    }
    private bool IsReady()
    {
        return timer >= 100f;
    }

    private IEnumerator LoadingAnim()
    {
        yield return new WaitUntil(IsReady);
        Destroy(loadingScreenGO);
        sceneGO.SetActive(true);
    }

    private IEnumerator waitProgress()
    {
        yield return new WaitForSeconds(Random.Range(0.02f, 0.2f));
        stop = false;
        // Each pause pushes the threshold just past the counter, so the counter keeps stopping in
        // small random increments until it reaches 100.
        temp += Random.Range(1, 5);
    }
}
