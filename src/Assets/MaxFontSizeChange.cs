/*
 * Once the saved unlimited-bottles flag is 1, shows the infinity text and resets any bottle count
 * below 99999700 to 100000000.
 */
using UnityEngine;
using UnityEngine.UI;

public class MaxFontSizeChange : MonoBehaviour
{
	public Text infinity;

	void Start()
	{
		infinity.enabled = false;
	}

	void Update()
	{
		if (PlayerPrefs.GetInt("UnlimitedBottles") == 1)
		{
			infinity.enabled = true;
		}

		if (PlayerPrefs.GetInt("Bottles") < 99999700 && PlayerPrefs.GetInt("UnlimitedBottles") == 1)
		{
			PlayerPrefs.SetInt("Bottles", 100000000);
		}
	}
}
