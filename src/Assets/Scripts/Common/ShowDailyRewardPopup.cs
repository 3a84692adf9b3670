using UnityEngine;
using System;

/// <summary>
/// Show daily reward popup.
/// Shows the daily reward popup once a day.
/// </summary>
public class ShowDailyRewardPopup : MonoBehaviour
{
	[SerializeField] private GameObject dailyRewardPopup;

	public void ShowDailyRewPopup()
	{
		string today = DateTime.Now.ToString("yyyy-MM-dd");
		if (PlayerPrefs.GetString("DailyRewardDate") == today)
			return;

		PlayerPrefs.SetString("DailyRewardDate", today);
		NGUITools.SetActive(dailyRewardPopup, true);
	}
}
