using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Unity ads.
/// When the ad timer says so (isShow), shows a video ad unless the ads are removed.
/// </summary>
public class UnityAds : MonoBehaviour
{
	public bool isShow;

	void FixedUpdate()
	{
		if (!isShow)
			return;

		isShow = false;
		if (PlayerPrefs.GetInt("RemoveAds") != 1 && Advertisement.IsReady("video"))
			Advertisement.Show("video");
	}
}
