/*
 * Resets the time scale to 1 and opens the Android store address held in androidLink when the rate
 * button is used.
 */
using UnityEngine;

public class rate : MonoBehaviour {

	string androidLink = "market://details?id=com.ixnelix.weedgrower2";
	string iosLink = "https://itunes.apple.com/us/app/weed-grower-2-legalization/idAPP_STORE_ID";

	public void RateButton ()
	{
		
		Time.timeScale = 1;
		string link = null;

		link = androidLink;

		Application.OpenURL(link);
	}
}
