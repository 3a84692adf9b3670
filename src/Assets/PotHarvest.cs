using UnityEngine;

public class PotHarvest : MonoBehaviour {

	// A tap on the grown plant crops it: the strain's harvest amount, grown by the pot's boosts (StashReward and
	// LocalStashReward, in percent), goes to the strain's stash; the pot is empty again, and the level bar fills
	// by the amount cropped divided by the player's level (in percent).
	void OnMouseUpAsButton() {
		PotInfo pot = gameObject.GetComponent<PotInfo>();
		if (pot.WeedGrowth != 4 || (Globals.NGUIOpened && !Globals.isTutorial))
			return;

		int amount = 0;
		switch (pot.WeedType) {
		case "Sour Diesel":
			amount = RemoteValuesHolder.weedStashHarvestAmount_SD;
			break;
		case "Lemon Skunk":
			amount = RemoteValuesHolder.weedStashHarvestAmount_LS;
			break;
		case "Bubble Gum":
			amount = RemoteValuesHolder.weedStashHarvestAmount_BG;
			break;
		case "Sensi Star":
			amount = RemoteValuesHolder.weedStashHarvestAmount_Sen;
			break;
		case "Purple Haze":
			amount = RemoteValuesHolder.weedStashHarvestAmount_PH;
			break;
		}
		amount = amount * (100 + PlayerPrefs.GetInt("StashReward" + pot.PotName) + PlayerPrefs.GetInt("LocalStashReward" + pot.PotName)) / 100;
		PlayerPrefs.SetInt(pot.WeedType, PlayerPrefs.GetInt(pot.WeedType) + amount);

		// The pot is empty again, without its boosts.
		pot.WeedType = "None";
		pot.WeedGrowth = 0;
		pot.StashReward = 0;
		PlayerPrefs.SetString("WeedType" + pot.PotName, "None");
		PlayerPrefs.SetInt("WeedGrowth" + pot.PotName, 0);
		PlayerPrefs.SetInt("StashReward" + pot.PotName, 0);
		PlayerPrefs.SetInt("LocalStashReward" + pot.PotName, 0);
		pot.BoostCheck();

		float levelFill = PlayerPrefs.GetFloat("LevelFill") + (float)amount / PlayerPrefs.GetInt("Level");
		PlayerPrefs.SetFloat("LevelFill", levelFill);
		Progress.Value = levelFill;
	}
}
