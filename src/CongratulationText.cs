/*
 * Builds and shows the level-up popup. When shown, it fills its labels from the saved level, picks
 * three rewards, adds them to saved counters, and on close may start a tutorial step. Rewards come
 * from two parallel arrays set in Awake: the highest pot type limits how far into them the first
 * pick may reach, and a level-based roll sets each amount. On even levels a poster may replace the
 * third reward. While the popup is open it keeps the Globals flags set.
 */
using UnityEngine;

public class CongratulationText : MonoBehaviour {
	[SerializeField]
	GameObject congratPopupGO;
	[SerializeField]
	UIPlayTween darkBgPT;
	[SerializeField]
	UILabel congratulationsTextLbl;
	[SerializeField]
	UILabel popupTextLbl;
	[SerializeField]
	UILabel gameLvlTextLbl;

	[SerializeField]
	UISprite[] bonusItemsSpriteArr;
	[SerializeField]
	UI2DSprite bonusItem3UI2DSprite;
	[SerializeField]
	UILabel[]  bonusItemsLblArr;

	[SerializeField]
	string[]  spriteNameArr;
	[SerializeField]
	Vector2Int[] spriteSizeArr;

	[SerializeField]
	SeedsPanelManager seedsPanelManager;
	[SerializeField]
	PosterManager posterManager;
	[SerializeField]
	TableManager tableManager;
	[SerializeField]
	UITextManager UI_TextManager;

	[SerializeField]
	GameObject paperGO;
	[SerializeField]
	GameObject phoneGO;
	[SerializeField]
	TutorialController tutorialController;

	void Awake () {
		print("Start spriteNameArr");
		// spriteNameArr and spriteSizeArr are parallel, so entry i is drawn at size i. SetBonus
		// and GetFertilizerName match by position in spriteNameArr, so reorder all of them
		// together. These assignments replace any Inspector values.
		spriteNameArr = new string[]{ "LicenseIcon", "fertilizer1", "fertilizer3", "WaterBottleSmall", "fertilizer4", "fertilizer5", "fertilizer6", "fertilizer7", "fertilizer8" }; 
		spriteSizeArr = new Vector2Int[]{ new Vector2Int (120, 90), new Vector2Int (123, 97), new Vector2Int (89, 99), new Vector2Int (41, 99), new Vector2Int (123, 99), new Vector2Int (123, 97), new Vector2Int (126, 100), new Vector2Int (123, 99), new Vector2Int (125, 100) }; 
		NGUITools.SetActive(congratPopupGO, false);
	}

	public void SetBonusItems  () {	
		int curLevel = PlayerPrefs.GetInt("Level");
		congratulationsTextLbl.text = TextsHolder.congratulatText;
		popupTextLbl.text = TextsHolder.youGotText + " [F1FF00FF]" + TextsHolder.LEVELText + "[-] " + curLevel + "\n" + TextsHolder.yourLvlBonusText + " :";
		gameLvlTextLbl.text = curLevel + "\n[F1FF00FF]" + TextsHolder.LEVELText + "[-]";

		//find max value from seedsPanelManager
		int maxIndex = seedsPanelManager.GetMaxPotsType ();

		//find random value from spriteNameArr 
		int index = 0;
		// A higher max pot type opens more of the list, since Random.Range's int upper bound is
		// exclusive: type 1 gives Range(0, 5), so index 0 to 4, and type 5 gives 0 to 8. Any other
		// value leaves index at 0.
		if (maxIndex == 1) {
			index = Random.Range (0, spriteNameArr.Length - 4);
		} else if (maxIndex == 2) {
			index = Random.Range (0, spriteNameArr.Length - 3);
		} else if (maxIndex == 3) {
			index = Random.Range (0, spriteNameArr.Length - 2);
		} else if (maxIndex == 4) {
			index = Random.Range (0, spriteNameArr.Length - 1);
		} else if (maxIndex == 5) {
			index = Random.Range (0, spriteNameArr.Length);
		}

		int bonusNum = GetBonusCount ();

		print ("index: " + index);
		print ("index2: " + spriteNameArr [index]);
		//fill in first sprite info
		bonusItemsSpriteArr[0].spriteName = spriteNameArr [index];
		bonusItemsSpriteArr[0].width = spriteSizeArr [index].x;
		bonusItemsSpriteArr[0].height = spriteSizeArr [index].y;
		// A water bottle reward is multiplied by ten, so a roll of 2 shows and grants +20.
		if (bonusItemsSpriteArr[0].spriteName == spriteNameArr[3]) {
			bonusNum = bonusNum * 10;
		}
		bonusItemsLblArr[0].text = "+" + bonusNum + " " + GetFertilizerName(spriteNameArr[index]);
		SetBonus (spriteNameArr[index], bonusNum);

		//Get Index of previews bonusItemsSpriteArr  
		int previews = 0;

		//find random value from spriteNameArr for second bonus item
		int bonusNum2 = GetBonusCount ();
		// The second reward is not random: it takes the lowest index other than the first, so a
		// first index of 0 gives 1 and any other gives 0.
		for (int i = 0; i < spriteNameArr.Length; i++) {
			if (i != index) {
				//fill in second sprite info
				bonusItemsSpriteArr[1].spriteName = spriteNameArr [i];
				bonusItemsSpriteArr[1].width = spriteSizeArr [i].x;
				bonusItemsSpriteArr[1].height = spriteSizeArr [i].y;
				if (bonusItemsSpriteArr[0].spriteName == spriteNameArr[3]) {
					bonusNum = bonusNum * 10;
				}
				bonusItemsLblArr[1].text = "+" + bonusNum2 + " " + GetFertilizerName(spriteNameArr[i]);
				SetBonus (spriteNameArr[i], bonusNum2);
				previews = i;
				break;
			}
		}

		//check is even lvl and is posters opened less available
		if (curLevel % 2 == 0 && PlayerPrefs.GetInt ("Posters") < posterManager.postersSprites2DList.Length) {
			// Even levels with posters still locked swap the third reward for the next poster. For
			// example, level 4 with 2 saved posters shows poster index 2.
			NGUITools.SetActive(bonusItem3UI2DSprite.gameObject, true);
			NGUITools.SetActive(bonusItemsSpriteArr[2].gameObject, false);

			//open next poster asset
			//if posters not assigned yet
			int count = 0;
			if(PlayerPrefs.HasKey("Posters")){
				count = PlayerPrefs.GetInt ("Posters");
			}else{
				count = 0;
			}
			// The counter is saved before use, so poster n is shown at index n-1 and the next
			// qualifying level moves on to the one after.
			count++;
			PlayerPrefs.SetInt ("Posters", count);

			bonusItem3UI2DSprite.sprite2D = posterManager.postersSprites2DList[count-1];
			posterManager.OpenNextPoster (count-1);
			bonusItemsLblArr [2].text = string.Empty;
		} else {
			//find random value from spriteNameArr for 3d bonus item
			NGUITools.SetActive(bonusItem3UI2DSprite.gameObject, false);
			NGUITools.SetActive(bonusItemsSpriteArr[2].gameObject, true);

			int bonusNum3 = GetBonusCount ();
			// Like the second reward, this takes the lowest index differing from both earlier
			// picks: first 0 and second 1 give a third of 2.
			for (int i = 0; i < spriteNameArr.Length; i++) {
				if (i != index && i != previews) {
					//fill in third sprite info
					bonusItemsSpriteArr[2].spriteName = spriteNameArr [i];
					bonusItemsSpriteArr[2].width = spriteSizeArr [i].x;
					bonusItemsSpriteArr[2].height = spriteSizeArr [i].y;
					if (bonusItemsSpriteArr[0].spriteName == spriteNameArr[3]) {
						bonusNum = bonusNum * 10;
					}
					bonusItemsLblArr[2].text = "+" + bonusNum3 + " " + GetFertilizerName(spriteNameArr[i]);
					SetBonus (spriteNameArr[i], bonusNum3);
					break;
				}
			}
		}
	}

	/// <summary>
	/// Gets the bonus count.
	/// </summary>
	/// <returns>The bonus count.</returns>
	int GetBonusCount () {
		// Amounts grow with the saved level, with exclusive upper bounds: below 10 gives 1 to 3,
		// 10 to 19 gives 3 or 4, 20 to 29 gives 5 to 7, 30 to 39 gives 7 to 9, 40 to 49 gives 9 to
		// 11, and 50 or more gives 15 to 19.
		int levNum = PlayerPrefs.GetInt ("Level");

		if (levNum < 10) {
			return Random.Range(1, 4);
		} else if (levNum >= 10 && levNum < 20) {
			return Random.Range(3, 5);
		} else if (levNum >= 20 && levNum < 30) {
			return Random.Range(5, 8);
		} else if (levNum >= 30 && levNum < 40) {
			return Random.Range(7, 10);
		} else if (levNum >= 40 && levNum < 50) {
			return Random.Range(9, 12);
		} else {
			return Random.Range(15, 20);
		}
	}

	/// <summary>
	/// Sets the bonus.
	/// </summary>
	/// <param name="bonusName">Bonus name.</param>
	/// <param name="count">bonus count.</param>
	void SetBonus (string bonusName, int count) {
		// Adds count to the saved counter matching the name's position in spriteNameArr. A name
		// not in the array changes nothing.
		if (bonusName == spriteNameArr[0]) {//"LicenseIcon", "fertilizer1", "fertilizer3", "WaterBottleSmall"
			PlayerPrefs.SetInt ("License", PlayerPrefs.GetInt ("License") + count);
		} else if (bonusName == spriteNameArr[1]) {
			PlayerPrefs.SetInt ("Power1", PlayerPrefs.GetInt ("Power1") + count);
		} else if (bonusName == spriteNameArr[2]) {
			PlayerPrefs.SetInt ("Power3", PlayerPrefs.GetInt ("Power3") + count);
		} else if (bonusName == spriteNameArr[3]) {
			PlayerPrefs.SetInt ("Bottles", PlayerPrefs.GetInt ("Bottles") + count);
		} else if (bonusName == spriteNameArr[4]) {
			PlayerPrefs.SetInt ("Power4", PlayerPrefs.GetInt ("Power4") + count);
		} else if (bonusName == spriteNameArr[5]) {
			PlayerPrefs.SetInt ("Power5", PlayerPrefs.GetInt ("Power5") + count);
		} else if (bonusName == spriteNameArr[6]) {
			PlayerPrefs.SetInt ("Power6", PlayerPrefs.GetInt ("Power6") + count);
		} else if (bonusName == spriteNameArr[7]) {
			PlayerPrefs.SetInt ("Power7", PlayerPrefs.GetInt ("Power7") + count);
		} else if (bonusName == spriteNameArr[8]) {
			PlayerPrefs.SetInt ("Power8", PlayerPrefs.GetInt ("Power8") + count);
		}
	}

	string GetFertilizerName (string bonusName) {
		// Display label chosen by the name's position in spriteNameArr; an unknown name is
		// returned unchanged.
		if (bonusName == spriteNameArr[0]) {//"LicenseIcon", "fertilizer1", "fertilizer3", "WaterBottleSmall"
			return "Licenses";
		} else if (bonusName == spriteNameArr[1]) {
			return "Fertilizer";
		} else if (bonusName == spriteNameArr[2]) {
			return "Instant grow";
		} else if (bonusName == spriteNameArr[3]) {
			return "Water";
		} else if (bonusName == spriteNameArr[4]) {
			return "Sour Diesel Fertilizer";
		} else if (bonusName == spriteNameArr[5]) {
			return "Lemon Skunk Fertilizer";
		} else if (bonusName == spriteNameArr[6]) {
			return "Bubble Gum Fertilizer";
		} else if (bonusName == spriteNameArr[7]) {
			return "Sensi Star Fertilizer";
		} else if (bonusName == spriteNameArr[8]) {
			return "Purple Haze Fertilizer";
		} else {
			return bonusName;
		}
	}

	public void ShowCongratulationPopup () {
		// Each call runs SetBonusItems and so grants a fresh set of rewards into PlayerPrefs.
		NGUITools.SetActive(congratPopupGO, true);
		congratPopupGO.GetComponent<UIPlayTween>().Play(true);
		darkBgPT.Play(true);
		SetBonusItems ();

		Globals.NGUIOpened = true;
		Globals.whaitForTalk = true;
		Globals.FreezeCam = 1;
	}

	public void CloseCongratulationsPopup () {
		NGUITools.SetActive(congratPopupGO, false);

		Globals.NGUIOpened = false;
		Globals.whaitForTalk = false;
		Globals.FreezeCam = 0;

		// Closing at level 3 reveals the paper and phone objects and starts the newspaper tutorial
		// step.
		if (PlayerPrefs.GetInt ("Level") == 3) {
			paperGO.SetActive (true);
			phoneGO.SetActive (true);

			print ("Call Tutor Newspaper");
			tutorialController.TutorStep1Newspap ();
		}
	}
}
