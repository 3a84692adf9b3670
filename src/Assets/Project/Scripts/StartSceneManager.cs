/*
 * Runs once as the scene starts to migrate and set up saved PlayerPrefs data, reset Globals UI
 * flags and lay out the pots in the room. Start first splits an old single stash total across
 * strain keys by the highest pot level and fills in missing pot-type keys. On a first play it
 * wipes and reseeds the prefs, keeping purchases and the language. It then sets tutorial and
 * visitor state, copies saved per-pot values into each PotInfo through infoClickManager, and shows
 * the bought pots. The helper methods map old item levels onto new item types for returning
 * players.
 */
using UnityEngine;
using System.Linq;

/// <summary>
/// Start scene manager.
/// At the start of every start scene manager check all possibility
/// Also specifies how to move camera and in what position should be camera in situation app start
/// </summary>
public class StartSceneManager : MonoBehaviour 
{
	/// <summary>
	/// Shown only for returning players (FirstPlay 1 or more) at level 3 or above.
	/// </summary>
	public GameObject NewsPaper;
	public GameObject Phone;
	/// <summary>
	/// Gives access to the five pot objects, their place markers, sprite objects, atlas and item
	/// managers used throughout Start.
	/// </summary>
	[SerializeField] private InfoClickManager infoClickManager;

	private GameObject Timer;
	public UserData user;
	
	/// <summary>
	/// These are set only in the first-play branch, from prefs read before DeleteAll, and written
	/// back by RestorePurchases after the defaults reset them.
	/// </summary>
	bool isWater;//For restoring purchases
	bool isBox;
	bool isAds;
	
	//Set all necessary player prefs and Globals to check and then launch actions based on that conditions
	public void  Start() 
	{
		// A saved Stash total is split across strain keys by the highest level among Pots1 to
		// Pots5, then Stash is deleted so the split happens once. Earlier strains get truncated
		// equal shares and the last strain takes the remainder, so nothing is lost.
		if (PlayerPrefs.GetInt ("Stash") > 0) {
			int[] potsLvl = new int[5];
			for(int i = 0; i < 5; ++i){
				potsLvl[i] = PlayerPrefs.GetInt("Pots"+(i+1));
			}
			// Missing pot keys read as 0, so a save with no pot levels puts the whole stash into
			// the first strain.
			int maxPotLvl = potsLvl.Max();
			if( maxPotLvl < 2 ){
				PlayerPrefs.SetInt("Sour Diesel", PlayerPrefs.GetInt ("Stash"));
			}
			else if( maxPotLvl >= 2 && maxPotLvl < 4 ){
				int allStashAmount = PlayerPrefs.GetInt("Stash");
				// Level 2 to 3: halves, e.g. a stash of 7 gives 3 and 4.
				int sourDieselAmount = (int)(allStashAmount / 2f);
				int skunkAmount = allStashAmount - sourDieselAmount;
				PlayerPrefs.SetInt ("Sour Diesel", sourDieselAmount);
				PlayerPrefs.SetInt ("Lemon Skunk", skunkAmount);
			}
			else if( maxPotLvl >= 4 && maxPotLvl < 6 ){
				int allStashAmount = PlayerPrefs.GetInt("Stash");
				// Level 4 to 5: thirds, e.g. a stash of 10 gives 3, 3 and 4.
				int sourDieselAmount = (int)(allStashAmount / 3f);
				int skunkAmount = sourDieselAmount;
				int bubbleGumAmount = allStashAmount - sourDieselAmount - skunkAmount;
				PlayerPrefs.SetInt ("Sour Diesel", sourDieselAmount);
				PlayerPrefs.SetInt ("Lemon Skunk", skunkAmount);
				PlayerPrefs.SetInt ("Bubble Gum", bubbleGumAmount);
			}
			else if( maxPotLvl >= 6 && maxPotLvl < 10 ){
				int allStashAmount = PlayerPrefs.GetInt("Stash");
				// Level 6 to 9: quarters, e.g. a stash of 10 gives 2, 2, 2 and 4.
				int sourDieselAmount = (int)(allStashAmount / 4f);
				int skunkAmount = sourDieselAmount;
				int bubbleGumAmount = sourDieselAmount;
				int sensiAmount = allStashAmount - sourDieselAmount - skunkAmount - bubbleGumAmount;
				PlayerPrefs.SetInt ("Sour Diesel", sourDieselAmount);
				PlayerPrefs.SetInt ("Lemon Skunk", skunkAmount);
				PlayerPrefs.SetInt ("Bubble Gum", bubbleGumAmount);
				PlayerPrefs.SetInt ("Sensi Star", sensiAmount);
			}
			else if( maxPotLvl >= 10 ){
				int allStashAmount = PlayerPrefs.GetInt("Stash");
				// Level 10 and up: fifths, e.g. a stash of 12 gives 2, 2, 2, 2 and 4.
				int sourDieselAmount = (int)(allStashAmount / 5f);
				int skunkAmount = sourDieselAmount;
				int bubbleGumAmount = sourDieselAmount;
				int sensiAmount = sourDieselAmount;
				int purpleHazeAmount = allStashAmount - sourDieselAmount - skunkAmount - bubbleGumAmount - sensiAmount;
				PlayerPrefs.SetInt ("Sour Diesel", sourDieselAmount);
				PlayerPrefs.SetInt ("Lemon Skunk", skunkAmount);
				PlayerPrefs.SetInt ("Bubble Gum", bubbleGumAmount);
				PlayerPrefs.SetInt ("Sensi Star", sensiAmount);
				PlayerPrefs.SetInt ("Purple Haze", purpleHazeAmount);
			}
			PlayerPrefs.DeleteKey("Stash");
		}

		//Update weed types for old users
		if(!PlayerPrefs.HasKey("Pots1Type")){
			// Type 0 means no pot is bought at that place; the layout code at the end builds only
			// pots whose type is above 0.
			PlayerPrefs.SetInt("Pots1Type", 0);
		}
		if(!PlayerPrefs.HasKey("Pots2Type")){
			PlayerPrefs.SetInt("Pots2Type", 0);
		}
		if(!PlayerPrefs.HasKey("Pots3Type")){
			PlayerPrefs.SetInt("Pots3Type", 0);
		}
		if(!PlayerPrefs.HasKey("Pots4Type")){
			PlayerPrefs.SetInt("Pots4Type", 0);
		}
		if(!PlayerPrefs.HasKey("Pots5Type")){
			PlayerPrefs.SetInt("Pots5Type", 0);
		}

		// These UI and visitor flags are cleared on every start; the cop and visitor checks below
		// may set ShowCharacter and WhosIn again from saved state.
		Globals.SeedsUIOn = 0;
		Globals.PowerUIOn = 0;
		Globals.RecordUIOn = 0;
		Globals.DoorKnocking = 0;
		Globals.WhosIn = 0;
		Globals.ShowCharacter = 0;
		Globals.ShopUI = 0;
		
		//If first time game started - set default values needed for game
		if (!PlayerPrefs.HasKey("FirstPlay") || PlayerPrefs.GetInt ("FirstPlay") == 0)
		{
			// Purchase values and the language are read before DeleteAll because it removes every
			// key. SafeLevel counts as bought only at exactly 5.
			int water = PlayerPrefs.GetInt ("UnlimitedBottles"); //Check purchases and save them
			int box = PlayerPrefs.GetInt ("SafeLevel");
			int ads = PlayerPrefs.GetInt ("RemoveAds");
			string selectedLanguage = PlayerPrefs.GetString("ChoosenGameLang");
			
			PlayerPrefs.DeleteAll ();
			
			PlayerPrefs.SetString("ChoosenGameLang", selectedLanguage); //Keep current language

			//Perform purchases
			if(water == 1) {
				isWater = true;
				PlayerPrefs.SetInt("UnlimitedBottles", 1);
			}
			if(box ==5) {
				PlayerPrefs.SetInt("SafeLevel", 5);
				isBox = true;
			}
			if (ads == 1) {
				PlayerPrefs.SetInt("RemoveAds", 1);
				isAds = true;
			}
			
			// Starting values for a fresh save. FirstPlay is written as 0, so the returning-player
			// check below stays false, the tutorial starts at stage 0, and this branch runs again
			// on the next start while FirstPlay stays 0.
			PlayerPrefs.SetInt("Cash", 740);
			PlayerPrefs.SetInt("Pots", 0);
			PlayerPrefs.SetString("PotTypePotNumber1","Pot1");
			PlayerPrefs.SetInt("GlobalPots", 4);
			PlayerPrefs.SetInt("Pots1", 0);
			// The first pot object is hidden until bought, which matches Pots1Type being reset to
			// 0.
			infoClickManager.pots1.SetActive(false);
			PlayerPrefs.SetInt("Level", 1);
			PlayerPrefs.SetInt("LevelAmount", 0);
			PlayerPrefs.SetFloat("LevelFill", 0f);
			Progress.Value = 0f;
			PlayerPrefs.SetInt ("Cops", 0);
			// 10 marks that no visitor is pending; see the WhichPerson check below.
			PlayerPrefs.SetInt ("WhichPerson", 10);
			PlayerPrefs.SetInt ("AmountNeeded", 0);
			PlayerPrefs.SetInt ("CashOffered", 0);
			PlayerPrefs.SetInt ("CopsInterest", 0);
			PlayerPrefs.SetInt ("PoliceActive", 0);
			// These defaults reset SafeLevel and RemoveAds even if they were just restored, which
			// is why RestorePurchases has to run at the end of this branch.
			PlayerPrefs.SetInt ("SafeLevel", 0);
			PlayerPrefs.SetInt ("RemoveAds", 0);
			PlayerPrefs.SetInt ("Posters", 0);
			PlayerPrefs.SetInt ("FirstPlay", 0);
			PlayerPrefs.SetInt ("CopsInterest", 0);
			PlayerPrefs.SetInt ("PoliceTutorialShown", 0);
			PlayerPrefs.SetInt ("ItemsTutorialShown", 0);
			for(int i = 1; i<=5; ++i)
				PlayerPrefs.SetInt ("PompePots"+i, 0); // pomp lvl 0 == without pomp
			Globals.FreezeCam = 1;
			Globals.TutorialStage = 0;
			Globals.brokenPotAndPoliceStage = 0;
			// Must follow the defaults above; it writes the bought values back over the zeros.
			RestorePurchases();
		}
		// Returning player: stage 100 enables normal play, including SpiderManager's random
		// spawns, and the camera is unfrozen.
		if (PlayerPrefs.GetInt ("FirstPlay") >= 1) {
			Globals.TutorialStage = 100;
			Globals.FreezeCam = 0;
			if(PlayerPrefs.GetInt("Level") >= 3){
				Phone.SetActive(true);
				NewsPaper.SetActive(true);
			}
		}

		// After the main tutorial, if the items tutorial hasn't been shown yet, stage 4 is set and
		// the guide is flagged to change stage.
		if(PlayerPrefs.GetInt("ItemsTutorialShown") == 0 && Globals.TutorialStage == 100){
			Globals.brokenPotAndPoliceStage = 4;
			TutorialManager.guideStageChange = true;
		}

		if(Globals.isSkiped)
			Globals.isSkiped = false;
		
		//If the user recived a cop notification, when they restart
		if (PlayerPrefs.GetInt ("Cops") == 1) {
			Globals.ShowCharacter = 1;
			Globals.cops = true;
		}
		
		//If a person issupposed to come to the house, when they restart the game
		if (PlayerPrefs.GetInt ("WhichPerson") != 10) {
			Globals.whaitForTalk = true;
			Globals.ShowCharacter = 1;
			Globals.WhosIn = PlayerPrefs.GetInt ("WhichPerson");
			Globals.FreezeCam = 1;
		}
		
		//Set new weed types for old users
		if(PlayerPrefs.GetString("WeedType"+infoClickManager.pots1.GetComponent<PotInfo>().PotName) == string.Empty ) PlayerPrefs.SetString("WeedType"+infoClickManager.pots1.GetComponent<PotInfo>().PotName, "None");
		if(PlayerPrefs.GetString("WeedType"+infoClickManager.pots2.GetComponent<PotInfo>().PotName) == string.Empty ) PlayerPrefs.SetString("WeedType"+infoClickManager.pots2.GetComponent<PotInfo>().PotName, "None");
		if(PlayerPrefs.GetString("WeedType"+infoClickManager.pots3.GetComponent<PotInfo>().PotName) == string.Empty ) PlayerPrefs.SetString("WeedType"+infoClickManager.pots3.GetComponent<PotInfo>().PotName, "None");
		if(PlayerPrefs.GetString("WeedType"+infoClickManager.pots4.GetComponent<PotInfo>().PotName) == string.Empty ) PlayerPrefs.SetString("WeedType"+infoClickManager.pots4.GetComponent<PotInfo>().PotName, "None");
		if(PlayerPrefs.GetString("WeedType"+infoClickManager.pots5.GetComponent<PotInfo>().PotName) == string.Empty ) PlayerPrefs.SetString("WeedType"+infoClickManager.pots5.GetComponent<PotInfo>().PotName, "None");
		
		// Saved growth state is copied into each of the five PotInfo components; missing int and
		// float keys read as 0.
		infoClickManager.pots1.GetComponent<PotInfo>().WeedType = PlayerPrefs.GetString("WeedType"+infoClickManager.pots1.GetComponent<PotInfo>().PotName);
		infoClickManager.pots1.GetComponent<PotInfo>().WeedGrowth = PlayerPrefs.GetInt("WeedGrowth"+infoClickManager.pots1.GetComponent<PotInfo>().PotName);
		infoClickManager.pots1.GetComponent<PotInfo>().StashReward = PlayerPrefs.GetInt("StashReward"+infoClickManager.pots1.GetComponent<PotInfo>().PotName);
		infoClickManager.pots1.GetComponent<PotInfo>().LightningGrow = PlayerPrefs.GetFloat("LightningGrow"+infoClickManager.pots1.GetComponent<PotInfo>().PotName);
		
		infoClickManager.pots2.GetComponent<PotInfo>().WeedType = PlayerPrefs.GetString("WeedType"+infoClickManager.pots2.GetComponent<PotInfo>().PotName);
		infoClickManager.pots2.GetComponent<PotInfo>().WeedGrowth = PlayerPrefs.GetInt("WeedGrowth"+infoClickManager.pots2.GetComponent<PotInfo>().PotName);
		infoClickManager.pots2.GetComponent<PotInfo>().StashReward = PlayerPrefs.GetInt("StashReward"+infoClickManager.pots2.GetComponent<PotInfo>().PotName);
		infoClickManager.pots2.GetComponent<PotInfo>().LightningGrow = PlayerPrefs.GetFloat("LightningGrow"+infoClickManager.pots2.GetComponent<PotInfo>().PotName);		
		
		infoClickManager.pots3.GetComponent<PotInfo>().WeedType = PlayerPrefs.GetString("WeedType"+infoClickManager.pots3.GetComponent<PotInfo>().PotName);
		infoClickManager.pots3.GetComponent<PotInfo>().WeedGrowth = PlayerPrefs.GetInt("WeedGrowth"+infoClickManager.pots3.GetComponent<PotInfo>().PotName);
		infoClickManager.pots3.GetComponent<PotInfo>().StashReward = PlayerPrefs.GetInt("StashReward"+infoClickManager.pots3.GetComponent<PotInfo>().PotName);
		infoClickManager.pots3.GetComponent<PotInfo>().LightningGrow = PlayerPrefs.GetFloat("LightningGrow"+infoClickManager.pots3.GetComponent<PotInfo>().PotName);		
		
		infoClickManager.pots4.GetComponent<PotInfo>().WeedType = PlayerPrefs.GetString("WeedType"+infoClickManager.pots4.GetComponent<PotInfo>().PotName);
		infoClickManager.pots4.GetComponent<PotInfo>().WeedGrowth = PlayerPrefs.GetInt("WeedGrowth"+infoClickManager.pots4.GetComponent<PotInfo>().PotName);
		infoClickManager.pots4.GetComponent<PotInfo>().StashReward = PlayerPrefs.GetInt("StashReward"+infoClickManager.pots4.GetComponent<PotInfo>().PotName);
		infoClickManager.pots4.GetComponent<PotInfo>().LightningGrow = PlayerPrefs.GetFloat("LightningGrow"+infoClickManager.pots4.GetComponent<PotInfo>().PotName);		
		
		infoClickManager.pots5.GetComponent<PotInfo>().WeedType = PlayerPrefs.GetString("WeedType"+infoClickManager.pots5.GetComponent<PotInfo>().PotName);
		infoClickManager.pots5.GetComponent<PotInfo>().WeedGrowth = PlayerPrefs.GetInt("WeedGrowth"+infoClickManager.pots5.GetComponent<PotInfo>().PotName);
		infoClickManager.pots5.GetComponent<PotInfo>().StashReward = PlayerPrefs.GetInt("StashReward"+infoClickManager.pots5.GetComponent<PotInfo>().PotName);
		infoClickManager.pots5.GetComponent<PotInfo>().LightningGrow = PlayerPrefs.GetFloat("LightningGrow"+infoClickManager.pots5.GetComponent<PotInfo>().PotName);

		//for change pots from regular to hd on start
		int pot1Type = PlayerPrefs.GetInt("Pots1Type");
		int pot2Type = PlayerPrefs.GetInt("Pots2Type");
		int pot3Type = PlayerPrefs.GetInt("Pots3Type");
		int pot4Type = PlayerPrefs.GetInt("Pots4Type");
		int pot5Type = PlayerPrefs.GetInt("Pots5Type");

		// For each bought pot (type above 0): hide its empty place marker, show the pot, choose
		// its sprite from the atlas by type name, and show the next place marker so the next pot
		// can be bought. Pot 5 has no next marker.
		if(pot1Type > 0){
			infoClickManager.potsPlacesGOArr[0].SetActive(false);
			infoClickManager.potsGOArray[0].SetActive(true);
			infoClickManager.potsSpritesGOArr[0].GetComponent<SpriteRenderer>().sprite = infoClickManager.uiAtlasesHolder.roomItemsAtlas[infoClickManager.GetPotTypeNameByNum(pot1Type)];
			infoClickManager.potsPlacesGOArr[1].SetActive(true);

			// The weed icon is chosen from the pot's progress level, which is read from the
			// matching PotsN key.
			infoClickManager.potsGOArray[0].GetComponent<PotInfo>().SetOnPotWeedIcon(infoClickManager.GetProgressPotLvl("Pots1", PlayerPrefs.GetInt("Pots1")));
		}
		else{
			// Only pot 1 shows its marker when unbought; later markers appear only through the
			// previous pot's branch.
			infoClickManager.potsPlacesGOArr[0].SetActive(true);
		}

		if(pot2Type > 0){
			infoClickManager.potsPlacesGOArr[1].SetActive(false);
			infoClickManager.potsGOArray[1].SetActive(true);
			infoClickManager.potsSpritesGOArr[1].GetComponent<SpriteRenderer>().sprite = infoClickManager.uiAtlasesHolder.roomItemsAtlas[infoClickManager.GetPotTypeNameByNum(pot2Type)];
			infoClickManager.potsPlacesGOArr[2].SetActive(true);

			infoClickManager.potsGOArray[1].GetComponent<PotInfo>().SetOnPotWeedIcon(infoClickManager.GetProgressPotLvl("Pots2", PlayerPrefs.GetInt("Pots2")));
		}
		
		if(pot3Type > 0){
			infoClickManager.potsPlacesGOArr[2].SetActive(false);
			infoClickManager.potsGOArray[2].SetActive(true);
			infoClickManager.potsSpritesGOArr[2].GetComponent<SpriteRenderer>().sprite = infoClickManager.uiAtlasesHolder.roomItemsAtlas[infoClickManager.GetPotTypeNameByNum(pot3Type)];
			infoClickManager.potsPlacesGOArr[3].SetActive(true);

			infoClickManager.potsGOArray[2].GetComponent<PotInfo>().SetOnPotWeedIcon(infoClickManager.GetProgressPotLvl("Pots3", PlayerPrefs.GetInt("Pots3")));
		}

		if(pot4Type > 0){
			infoClickManager.potsPlacesGOArr[3].SetActive(false);
			infoClickManager.potsGOArray[3].SetActive(true);
			infoClickManager.potsSpritesGOArr[3].GetComponent<SpriteRenderer>().sprite = infoClickManager.uiAtlasesHolder.roomItemsAtlas[infoClickManager.GetPotTypeNameByNum(pot4Type)];
			infoClickManager.potsPlacesGOArr[4].SetActive(true);

			infoClickManager.potsGOArray[3].GetComponent<PotInfo>().SetOnPotWeedIcon(infoClickManager.GetProgressPotLvl("Pots4", PlayerPrefs.GetInt("Pots4")));
		}
		
		if(pot5Type > 0){
			infoClickManager.potsPlacesGOArr[4].SetActive(false);
			infoClickManager.potsGOArray[4].SetActive(true);
			infoClickManager.potsSpritesGOArr[4].GetComponent<SpriteRenderer>().sprite = infoClickManager.uiAtlasesHolder.roomItemsAtlas[infoClickManager.GetPotTypeNameByNum(pot5Type)];

			infoClickManager.potsGOArray[4].GetComponent<PotInfo>().SetOnPotWeedIcon(infoClickManager.GetProgressPotLvl("Pots5", PlayerPrefs.GetInt("Pots5")));
		}
		

	}

	//Perform purchases on start scene manager (after game restart)
	void RestorePurchases() {
		// Each flag is true only when the first-play branch found that purchase before wiping
		// prefs.
		if(isWater) {
			PlayerPrefs.SetInt("UnlimitedBottles", 1);
		}
		if(isBox) {
			PlayerPrefs.SetInt("SafeLevel", 5);
		}
		if (isAds) {
			PlayerPrefs.SetInt("RemoveAds", 1);
		}
	}

	void NewItemsForOldUsersInit(){
		// Needs a loaded user whose lamp level is above 1, and runs once: ItemsWasUpdatedToNewVers
		// is set at the end even when the inner Pots1 and TutorComplete check fails, so later
		// calls skip it.
		if (InfoClickManager.user != null)
			Debug.Log("InfoClickManager.user.Lamp: "+InfoClickManager.user.Lamp);
		if (InfoClickManager.user != null && InfoClickManager.user.Lamp > 1 && !PlayerPrefs.HasKey ("ItemsWasUpdatedToNewVers")) {
			//if saved user data exist and lamp lvl >1 then we init new items for old users
			//only for user who playing game after tutorial!

			if(PlayerPrefs.HasKey("Pots1") && PlayerPrefs.HasKey ("TutorComplete")){

				Debug.Log("InfoClickManager.user.Lamp2: "+InfoClickManager.user.Lamp);

				//after update - all *OLD* users should get next lamp lvl and 100$
				int lampLvl = InfoClickManager.user.Lamp + 1;
				if(lampLvl > 29) //29 is last lamp lvl
					lampLvl = 29;

				// set lamp lvl for everyone and unlock next lamp lvl
				infoClickManager.lampsManager.SetNewLampLvl(0, lampLvl);
				
				// Every migrated user also gets 100 cash on top of the saved amount.
				PlayerPrefs.SetInt ("Cash", PlayerPrefs.GetInt ("Cash") + 100);

				// unlock new pots
				int curPotLvl = PlayerPrefs.GetInt("Pots1");
				// The old level is kept and its band becomes the new type, e.g. old level 12 gives
				// type 3.
				int potType = GetPotTypeFromOldPotLvl(curPotLvl);
				infoClickManager.UnlockPotForOldUsers("Pots1", curPotLvl, potType);

				//unlock new l and p for pot lvl
				int curLampLvl = infoClickManager.lampsManager.GetCurLampLvl(0);
				// The lamp is unlocked at the level just set for slot 0.
				infoClickManager.lampsManager.UnlockLampForOldUsers(curLampLvl, 0);

				if(PlayerPrefs.HasKey("PompePots1")){
					int curPompLvl = PlayerPrefs.GetInt("PompePots1");
					// The pump type comes from the old pump level, e.g. level 12 gives type 2.
					int pompType = GetPompTypeFromOldPompLvl(curPompLvl);
					infoClickManager.pompsManager.UnlockPompForOldUsersBtn(0, pompType);
				}

				// The shield level is capped at 30 and saved, then mapped to a type, e.g. 31
				// becomes 30 and then type 4.
				int curES = InfoClickManager.user.ElectricShield; // unlock new ES for electric pot
				if(curES > 30) //30 is last ES lvl in new vers
					curES = 30;
				PlayerPrefs.SetInt("ElShieldLvl",curES);
				int elShieldType = GetElShieldTypeFromOldShieldLvl(curES);
				infoClickManager.elShieldManager.UnlockElShieldForOldUsersBtn(elShieldType);


				// Each further pot N with a saved level is converted the same way; its lamp slot
				// N-1 is set to level 1 and unlocked at level 1, and its pump is converted only if
				// PompePotsN exists.
				if(PlayerPrefs.HasKey("Pots2")){
					// unlock new pots
					int curPotLvl2 = PlayerPrefs.GetInt("Pots2");
					int potType2 = GetPotTypeFromOldPotLvl(curPotLvl2);
					infoClickManager.UnlockPotForOldUsers("Pots2", curPotLvl2, potType2);
					PlayerPrefs.SetInt ("LampLvl_1", 1);
					infoClickManager.lampsManager.UnlockLampForOldUsers(1, 1);

					if(PlayerPrefs.HasKey("PompePots2")){
						int curPompLvl2 = PlayerPrefs.GetInt("PompePots2");
						int pompType2 = GetPompTypeFromOldPompLvl(curPompLvl2);
						infoClickManager.pompsManager.UnlockPompForOldUsersBtn(1, pompType2);
					}
				}

				
				if(PlayerPrefs.HasKey("Pots3")){
					// unlock new pots
					int curPotLvl3 = PlayerPrefs.GetInt("Pots3");
					int potType3 = GetPotTypeFromOldPotLvl(curPotLvl3);
					infoClickManager.UnlockPotForOldUsers("Pots3", curPotLvl3, potType3);
					PlayerPrefs.SetInt ("LampLvl_2", 1);
					infoClickManager.lampsManager.UnlockLampForOldUsers(1, 2);

					if(PlayerPrefs.HasKey("PompePots3")){
						int curPompLvl3 = PlayerPrefs.GetInt("PompePots3");
						int pompType3 = GetPompTypeFromOldPompLvl(curPompLvl3);
						infoClickManager.pompsManager.UnlockPompForOldUsersBtn(2, pompType3);
					}
				}

				if(PlayerPrefs.HasKey("Pots4")){
					// unlock new pots
					int curPotLvl4 = PlayerPrefs.GetInt("Pots4");
					int potType4 = GetPotTypeFromOldPotLvl(curPotLvl4);
					infoClickManager.UnlockPotForOldUsers("Pots4", curPotLvl4, potType4);
					PlayerPrefs.SetInt ("LampLvl_3", 1);
					infoClickManager.lampsManager.UnlockLampForOldUsers(1, 3);

					if(PlayerPrefs.HasKey("PompePots4")){
						int curPompLvl4 = PlayerPrefs.GetInt("PompePots4");
						int pompType4 = GetPompTypeFromOldPompLvl(curPompLvl4);
						infoClickManager.pompsManager.UnlockPompForOldUsersBtn(3, pompType4);
					}
				}
				
				if(PlayerPrefs.HasKey("Pots5")){
					// unlock new pots
					int curPotLvl5 = PlayerPrefs.GetInt("Pots5");
					int potType5 = GetPotTypeFromOldPotLvl(curPotLvl5);
					infoClickManager.UnlockPotForOldUsers("Pots5", curPotLvl5, potType5);
					PlayerPrefs.SetInt ("LampLvl_4", 1);
					infoClickManager.lampsManager.UnlockLampForOldUsers(1, 4);

					if(PlayerPrefs.HasKey("PompePots5")){
						int curPompLvl5 = PlayerPrefs.GetInt("PompePots5");
						int pompType5 = GetPompTypeFromOldPompLvl(curPompLvl5);
						infoClickManager.pompsManager.UnlockPompForOldUsersBtn(4, pompType5);
					}
				}
				
				//for update all to new vers for only *OLD USERS*
				PlayerPrefs.SetInt ("TutorComplete", 1);
			}

			PlayerPrefs.SetInt ("ItemsWasUpdatedToNewVers",1);
		}
	}

	//convert olt lvl pot to new type of pot
	private int GetPotTypeFromOldPotLvl(int potLvl){
		// Old pot levels fall into bands of five: 0 to 4 give 1, 5 to 9 give 2, 10 to 14 give 3,
		// 15 to 19 give 4, 20 and up give 5. Negative values also give 1.
		int potType = 1;
		
		if(potLvl < 5){
			potType = 1;
		} else if(potLvl >= 5 && potLvl < 10){
			potType = 2;
		} else if(potLvl >= 10 && potLvl < 15){
			potType = 3;
		} else if(potLvl >= 15 && potLvl < 20){
			potType = 4;
		} else if(potLvl >= 20){
			potType = 5;
		}
		
		return potType;
	}

	//convert olt lvl pomp to new(type)
	private int GetPompTypeFromOldPompLvl(int pompLvl){
		// Old pump levels: up to 5 give 0, 6 to 11 give 1, 12 to 17 give 2, 18 to 23 give 3, 24
		// and up give 4.
		int pompType = 0;
		
		if(pompLvl <= 5){
			pompType = 0;
		} else if(pompLvl > 5 && pompLvl <= 11){
			pompType = 1;
		} else if(pompLvl > 11 && pompLvl <= 17){
			pompType = 2;
		} else if(pompLvl > 17 && pompLvl <= 23){
			pompType = 3;
		} else if(pompLvl > 23){
			pompType = 4;
		}
		
		return pompType;
	}

	//convert olt lvl electric shield to new(type)
	private int GetElShieldTypeFromOldShieldLvl(int elShieldLvl){
		// Shield levels fall into bands of five: below 5 gives 0 and 20 and up gives 4. The
		// branches cover every int, so the starting value of 1 is always replaced.
		int elShieldType = 1;
		
		if(elShieldLvl < 5){
			elShieldType = 0;
		} else if(elShieldLvl >= 5 && elShieldLvl < 10){
			elShieldType = 1;
		} else if(elShieldLvl >= 10 && elShieldLvl < 15){
			elShieldType = 2;
		} else if(elShieldLvl >= 15 && elShieldLvl < 20){
			elShieldType = 3;
		} else if(elShieldLvl >= 20){
			elShieldType = 4;
		}
		
		return elShieldType;
	}
}
