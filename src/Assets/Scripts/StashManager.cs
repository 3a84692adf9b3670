/*
 * Fills the stash shelf UI with the player's saved inventory when the shelf opens, and clears it
 * when the shelf closes. ShelfOpen activates the panel, then ShowStash reads PlayerPrefs counts
 * for five strains, eight Power items and the upgrade tool. ShowStash writes each owned kind into
 * the next free StashType slot, with its sprite, size, label and count. ShelfOpen and ShelfClose
 * also set the shared Globals flags that mark a UI as open and freeze the camera.
 */
using UnityEngine;

public class StashManager : MonoBehaviour 
{
	public GameObject StashPanel;
	public GameObject[] StashType;
	
	private string[] stashThatHaveName;
	private string[] powerThatHaveName;
	
	void Start()
	{
		// These strings are also the PlayerPrefs keys that hold the owned count of each strain.
		stashThatHaveName = new string[5] {"Sour Diesel", "Lemon Skunk", "Bubble Gum", "Sensi Star", "Purple Haze"};
		// Entry k-1 labels the PlayerPrefs key PowerK, so Power1 is Fertilizer and Power4 is Sour
		// Diesel Fertilizer; Power2 has an empty label.
		powerThatHaveName = new string[8] {"Fertilizer", "", "Instant Grow", "Sour Diesel Fertilizer", "Lemon Skunk Fertilizer", "Bubble Gum Fertilizer", "Sensi Star Fertilizer", "Purple Haze Fertilizer"};
	}

	void ShowStash()
	{
		// Index of the next free slot. StashType needs at least as many slots as owned item kinds,
		// because this index is used without a bounds check.
		int position = 0;
		
		for(int i = 0; i < stashThatHaveName.Length; i++)
		{
			if(PlayerPrefs.GetInt(stashThatHaveName[i]) > 0)
			{
				NGUITools.SetActive(StashType[position], true);
				
				UISprite alprite = StashType[position].GetComponent<UISprite>();
				alprite.spriteName = "stash(78_83)";
				alprite.width = 73;
				alprite.height = 78;
				StashType[position].transform.Find("Text").GetComponent<UILabel>().text = WeedName(stashThatHaveName[i]);
				StashType[position].transform.Find("Count").Find("Text").GetComponent<UILabel>().text = PlayerPrefs.GetInt(stashThatHaveName[i]).ToString();
				position++;
			}
		}
		
		for(int i = 1; i <= powerThatHaveName.Length; i++)
		{
			if(PlayerPrefs.GetInt("Power"+i) > 0)
			{
				NGUITools.SetActive(StashType[position], true);
				
				UISprite alprite = StashType[position].GetComponent<UISprite>();
				alprite.spriteName = "fertilizer" + i;
				// Sprite size depends on which fertilizer image is shown; for example, Power3 gets
				// 65x72.
				if(i == 1 || i == 5 || i == 6)
				{
					alprite.width = 81;
					alprite.height = 64;
				}
				else if(i == 3)
				{
					alprite.width = 65;
					alprite.height = 72;
				}
				else if(i == 4 || i == 7 || i == 8)
				{
					alprite.width = 81;
					alprite.height = 65;
				}		
				else if(i == 5)
				{
					alprite.width = 65;
					alprite.height = 72;
				}		
				StashType[position].transform.Find("Text").GetComponent<UILabel>().text = powerThatHaveName[i - 1];
				StashType[position].transform.Find("Count").Find("Text").GetComponent<UILabel>().text = PlayerPrefs.GetInt("Power"+i).ToString();
				position++;
			}
		}

		if(PlayerPrefs.GetInt("UpgradeTool") > 0)
		{
			NGUITools.SetActive(StashType[position], true);

			UISprite alprite = StashType[position].GetComponent<UISprite>();
			alprite.spriteName = "upgradebox";
			alprite.width = 88;
			alprite.height = 79;
			StashType[position].transform.Find("Text").GetComponent<UILabel>().text = TextsHolder.upgradeBoxText;
			StashType[position].transform.Find("Count").Find("Text").GetComponent<UILabel>().text = PlayerPrefs.GetInt("UpgradeTool").ToString();
			position++;
		}
	}
	
	/// <summary>
	/// Returns a short label for a strain name; any name not listed, not only Purple Haze, yields
	/// PH.
	/// </summary>
	string WeedName(string name)
	{
		switch(name)
		{
			case "Sour Diesel":
				return "SD";
			case "Lemon Skunk":
				return "LS";
			case "Bubble Gum":
				return "BG";
			case "Sensi Star":
				return "SEN";
			default:
				return "PH";
		}
	}
	
	/// <summary>
	/// Clears the shared UI-open, talk-wait and camera-freeze flags and hides every slot, so the
	/// next ShowStash starts from an empty shelf.
	/// </summary>
	public void ShelfClose()
	{
		Globals.NGUIOpened = false;
		Globals.whaitForTalk = false;
		Globals.FreezeCam = 0;
		for(int i = 0; i < StashType.Length; i++)
		{
			NGUITools.SetActive(StashType[i], false);
		}
		print ("ShelfClose");
	}
	
	public void ShelfOpen()
	{
		// Ignored while another NGUI panel is open, so two panels cannot claim the shared flags at
		// once.
		if (!Globals.NGUIOpened)
		{
			NGUITools.SetActive(StashPanel, true);
			ShowStash();
			Globals.NGUIOpened = true;
			Globals.whaitForTalk = true;
			Globals.FreezeCam = 1;
		}
	}
}
