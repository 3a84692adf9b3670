/*
 * Handles the in-game button presses for the grow room: planting seeds, watering, boosts, smell
 * and insect items, the shop, camera moves and the ad banner. Inventory counts and per-pot state
 * are read from and written to PlayerPrefs, keyed by an item name or by an item name joined to the
 * pot name. Most actions work on the pot in Globals.CurrentPot, so that pot must be set (as
 * BuyPotConfirm does) before the seed, water or boost handlers run. The shared Globals flags
 * (PowerUIOn, SeedsUIOn, ChemicalUIOn, NGUIOpened, whaitForTalk, FreezeCam, TutorialStage) gate
 * which handlers act and are reset when menus close. When an item count is zero or less, the
 * handler opens the shop on the matching tab instead of using the item.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Unity component whose public methods are hooked to UI buttons; it owns no pots itself and acts
/// on Globals.CurrentPot and the panels assigned in the inspector.
/// </summary>
public class InGameButtons : MonoBehaviour
{
	public GameObject SeedsUIPanel;
	public GameObject WaterAndPowerUIPanel;
	public GameObject PotPanel;
	public GameObject ChemicalPanel;
	/// <summary>
	/// Index 0 is played when a seed is planted and index 1 when a pot is watered.
	/// </summary>
	public AudioClip[] Noise;
	public GameObject MainCamera;
	public Button SeedBag1;
	public Button SeedBag2;
	public Button SeedBag3;
	public Button SeedBag4;
	public Button SeedBag5;
	public Button PowerBag1;
	public Button PowerBag3;
	public Button WaterBottle;
	public Button RemovePotButton;
	public GameObject Shop1;
	public GameObject StartManager;
	public GameObject SeedsUI;
	public GameObject BackBtn1;
	public GameObject BackBtn2;

	/// <summary>
	/// Taken from repairManagerGO in Start; BuyPot uses it to mark a pot as repaired.
	/// </summary>
	RepairManager RepairManager;

	string brokenPot;
	/// <summary>
	/// Filled in Start with 41 entries and indexed in WaterButton by the pot's "Pompe" level.
	/// </summary>
	private float[] pompWaterList;
	public GameObject[] seedRequiredText;
	[SerializeField]
	GameObject roomScreenManagerGO;
    [SerializeField]
    GameObject repairManagerGO;
    UserData user;
	[SerializeField]
	ChoosePanel choosePanel;
	[SerializeField]
	SeedsPanelManager seedsPanelManager;
	[SerializeField]
	GameObject doorGO;
	[SerializeField]
	GameObject tableGO;
	[SerializeField]
	GameObject recordOptionsGO;
	[SerializeField]
	GameObject bannerPopup;

	[SerializeField]
	UIAtlasesHolder uiAtlasesHolder;
	[SerializeField]
	InfoClickManager infoClickManager;
	[SerializeField]
	ScreenMessageCtrl screenMessageCtrl;
	AudioSource audioSource;
	/// <summary>
	/// Static, so the link used for "Ad1" banners is shared by every instance and can be set from
	/// elsewhere before GoToAdSite runs.
	/// </summary>
	public static string bannerURL;
	/// <summary>
	/// Base position for the boost shop scroll; the target is this position shifted up on y.
	/// </summary>
	public Transform startingScrollPosition;

	/// <summary>
	/// Caches the user, audio source and repair manager, and builds the watering table used by
	/// WaterButton.
	/// </summary>
	void Start()
	{
		// May still be null at this point; FixedUpdate retries the lookup until it succeeds.
		user = roomScreenManagerGO.GetComponent<RoomPanelManager>().user;

		audioSource = gameObject.GetComponent<AudioSource>();

		// Each entry is 1 divided by a divisor that starts at 2 and grows by 10% per step: 0.5,
		// then 1/2.2 ≈ 0.4545, then 1/2.42 ≈ 0.4132, and so on. Valid indexes are 0 to 40; any
		// other "Pompe" value makes WaterButton throw an index-out-of-range exception.
		pompWaterList = new float[41];
		float tempforcal = 2f;

		for (int i = 0; i < pompWaterList.Length; i++)
		{
			pompWaterList[i] = 1f / tempforcal;
			tempforcal += tempforcal * 10f / 100;
		}
		RepairManager = repairManagerGO.GetComponent<RepairManager>();
	}

	/// <summary>
	/// Keeps the third child button of PotPanel (the one PotPanelChoise case 2 handles) disabled
	/// and grey while the current pot has insects, and enabled and white otherwise; this runs every
	/// physics step while the panel is visible.
	/// </summary>
	void FixedUpdate()
	{
		if (user == null)
		{
			user = roomScreenManagerGO.GetComponent<RoomPanelManager>().user;
		}

		if (Globals.CurrentPot != null && PotPanel.activeInHierarchy)
		{
			PotInfo currentPot = Globals.CurrentPot.GetComponent<PotInfo>();
			if (currentPot.insects)
			{
				PotPanel.transform.GetChild(2).GetComponent<Button>().interactable = false;
				PotPanel.transform.GetChild(2).GetComponentInChildren<Text>().color = Color.grey;
			}
			else
			{
				PotPanel.transform.GetChild(2).GetComponent<Button>().interactable = true;
				PotPanel.transform.GetChild(2).GetComponentInChildren<Text>().color = Color.white;
			}
		}
	}

	/// <summary>
	/// Closes only the first open sub-panel, checked in the order seeds, water and power,
	/// chemicals, and then always shows PotPanel again, even if none of the three was open.
	/// </summary>
	public void Back()
	{
		if (SeedsUI.activeInHierarchy)
		{
			Globals.SeedsUIOn = 0;
			SeedsUI.SetActive(false);

		}
		else if (WaterAndPowerUIPanel.activeInHierarchy)
		{
			Globals.PowerUIOn = 0;
			WaterAndPowerUIPanel.SetActive(false);

		}
		else if (ChemicalPanel.activeInHierarchy)
		{
			Globals.ChemicalUIOn = 0;
			ChemicalPanel.SetActive(false);
		}

		PotPanel.SetActive(true);
	}

	/// <summary>
	/// Plants the first seed kind in the current pot. It has no pot-type requirement and advances
	/// the tutorial when "FirstPlay" is 0; with no seeds left it opens the seed tab of the shop
	/// instead. A pot whose broken object is active is not planted.
	/// </summary>
	public void SeedType1()
	{
		if (PlayerPrefs.GetInt("Seed1") <= 0)
		{
			GoToShop();
			choosePanel.SelectSeedPanel();
		}
		else
		{
			PotInfo pot = Globals.CurrentPot.GetComponent<PotInfo>();
			if (!pot.brokenPotGO.activeInHierarchy)
			{
				pot.WeedGrowth = 1;
				// Growth and strain are saved under keys ending in the pot name, so every pot
				// keeps its own state.
				PlayerPrefs.SetInt("WeedGrowth" + pot.PotName, 1);
                    if (PlayerPrefs.GetInt("FirstPlay") == 0)
				    {
                        Globals.TutorialStage++;
                        TutorialManager.guideStageChange = true;
				    }
                Transform parentTransform = pot.Pot1.transform;
                screenMessageCtrl.CreateSmellAddedMessage("+"+RemoteValuesHolder.smell_SD.ToString(), parentTransform);
				pot.WeedType = "Sour Diesel";
				PlayerPrefs.SetString("WeedType" + pot.PotName, "Sour Diesel");
				SeedsUIPanel.SetActive(false);
				audioSource.clip = Noise[0];
				audioSource.Play();
				Globals.SeedsUIOn = 0;
				PotPanel.SetActive(true);
				// Turns PotPanel's second child into the water button by changing its text, name
				// and sprite; PotPanelChoise looks for a "SeedsPotPanel" object to tell the seed
				// and water states apart.
				PotPanel.transform.GetChild(1).GetComponentInChildren<Text>().text = TextsHolder.waterText;
				PotPanel.transform.GetChild(1).name = "WaterPotPanel";
				PotPanel.transform.GetChild(1).GetComponent<Image>().sprite = uiAtlasesHolder.UIAtlas["water"];
				PotPanel.transform.GetChild(2).GetComponent<Button>().interactable = true;
				PotPanel.transform.GetChild(2).GetComponentInChildren<Text>().color = Color.yellow;
				Globals.CurrentPot.GetComponent<WaterHeight>().growth = 0;
				// The seed is used up only after planting succeeds, so a broken pot costs nothing.
				PlayerPrefs.SetInt("Seed1", PlayerPrefs.GetInt("Seed1") - 1);
			}
			else
			{
				Debug.Log("You must repair your pot first!");
			}
		}
	}

	/// <summary>
	/// Same as SeedType1 for the second seed kind, but the saved pot type (pot name + "Type") must
	/// be above 1. For example, a stored type of 1 shows the ceramic-pot requirement message and
	/// keeps the seed.
	/// </summary>
	public void SeedType2()
	{
		if (PlayerPrefs.GetInt("Seed2") <= 0)
		{
				GoToShop();
				choosePanel.SelectSeedPanel();
		}
		else
		{
			PotInfo pot = Globals.CurrentPot.GetComponent<PotInfo>();
			if (!pot.brokenPotGO.activeInHierarchy)
			{
				if (PlayerPrefs.GetInt(Globals.CurrentPot.name + "Type") > 1)
				{
					pot.WeedGrowth = 1;
					PlayerPrefs.SetInt("WeedGrowth" + pot.PotName, 1);
					pot.WeedType = "Lemon Skunk";
					PlayerPrefs.SetString("WeedType" + pot.PotName, "Lemon Skunk");
					SeedsUIPanel.SetActive(false);
					audioSource.clip = Noise[0];
					audioSource.Play();
					Globals.SeedsUIOn = 0;
					// Unlike SeedType1, this also sets PowerUIOn to 1; the value is cleared again
					// when menus close or after MenusOff.
					Globals.PowerUIOn = 1;
					PlayerPrefs.SetInt("Seed2", PlayerPrefs.GetInt("Seed2") - 1);

					PotPanel.SetActive(true);
					PotPanel.transform.GetChild(1).GetComponentInChildren<Text>().text = TextsHolder.waterText;
					PotPanel.transform.GetChild(1).name = "WaterPotPanel";
					PotPanel.transform.GetChild(1).GetComponent<Image>().sprite = uiAtlasesHolder.UIAtlas["water"];
					PotPanel.transform.GetChild(2).GetComponent<Button>().interactable = true;
					Transform parentTransform = pot.Pot1.transform;
					screenMessageCtrl.CreateSmellAddedMessage(("+"+RemoteValuesHolder.smell_LS.ToString()), parentTransform);
				}
				else
				{
					screenMessageCtrl.CreateMessage(TextsHolder.ceramicPotReqText, Color.white);
				}
			}
			else
			{
                Debug.Log("You must repair your pot first!");
			}
		}
	}

	/// <summary>
	/// Third seed kind; the saved pot type must be above 2, otherwise the smart-pot requirement
	/// message is shown.
	/// </summary>
	public void SeedType3()
	{
		if (PlayerPrefs.GetInt("Seed3") <= 0)
		{
				GoToShop();
				choosePanel.SelectSeedPanel();
		}
		else
		{
			PotInfo pot = Globals.CurrentPot.GetComponent<PotInfo>();
						if (!pot.brokenPotGO.activeInHierarchy)
			{
				if (PlayerPrefs.GetInt(Globals.CurrentPot.name + "Type") > 2)
				{
					pot.WeedGrowth = 1;
					PlayerPrefs.SetInt("WeedGrowth" + pot.PotName, 1);
					pot.WeedType = "Bubble Gum";
					PlayerPrefs.SetString("WeedType" + pot.PotName, "Bubble Gum");
					SeedsUIPanel.SetActive(false);
					audioSource.clip = Noise[0];
					audioSource.Play();
					Globals.SeedsUIOn = 0;
					Globals.PowerUIOn = 1;
					PlayerPrefs.SetInt("Seed3", PlayerPrefs.GetInt("Seed3") - 1);
					PotPanel.SetActive(true);
					PotPanel.transform.GetChild(1).GetComponentInChildren<Text>().text = TextsHolder.waterText;
					PotPanel.transform.GetChild(1).name = "WaterPotPanel";
					PotPanel.transform.GetChild(1).GetComponent<Image>().sprite = uiAtlasesHolder.UIAtlas["water"];
					PotPanel.transform.GetChild(2).GetComponent<Button>().interactable = true;
					Transform parentTransform = pot.Pot1.transform;
					screenMessageCtrl.CreateSmellAddedMessage(("+"+RemoteValuesHolder.smell_BG.ToString()), parentTransform);
				}
				else
				{
					screenMessageCtrl.CreateMessage(TextsHolder.smartPotReqText, Color.white);
				}
			}
			else
			{
                Debug.Log("You must repair your pot first!");
			}
		}
	}

	/// <summary>
	/// Fourth seed kind; the saved pot type must be above 3, otherwise the air-pot requirement
	/// message is shown.
	/// </summary>
	public void SeedType4()
	{
		if (PlayerPrefs.GetInt("Seed4") <= 0)
		{
				GoToShop();
				choosePanel.SelectSeedPanel();
		}
		else
		{
			PotInfo pot = Globals.CurrentPot.GetComponent<PotInfo>();
						if (!pot.brokenPotGO.activeInHierarchy)
			{
				if (PlayerPrefs.GetInt(Globals.CurrentPot.name + "Type") > 3)
				{
					pot.WeedGrowth = 1;
					PlayerPrefs.SetInt("WeedGrowth" + pot.PotName, 1);
					pot.WeedType = "Sensi Star";
					PlayerPrefs.SetString("WeedType" + pot.PotName, "Sensi Star");
					SeedsUIPanel.SetActive(false);
					audioSource.clip = Noise[0];
					audioSource.Play();
					Globals.SeedsUIOn = 0;
					Globals.PowerUIOn = 1;
					PlayerPrefs.SetInt("Seed4", PlayerPrefs.GetInt("Seed4") - 1);
					PotPanel.SetActive(true);
					PotPanel.transform.GetChild(1).GetComponentInChildren<Text>().text = TextsHolder.waterText;
					PotPanel.transform.GetChild(1).name = "WaterPotPanel";
					PotPanel.transform.GetChild(1).GetComponent<Image>().sprite = uiAtlasesHolder.UIAtlas["water"];
					PotPanel.transform.GetChild(2).GetComponent<Button>().interactable = true;
					Transform parentTransform = pot.Pot1.transform;
					screenMessageCtrl.CreateSmellAddedMessage(("+"+RemoteValuesHolder.smell_SEN.ToString()), parentTransform);
				}
				else
				{
					screenMessageCtrl.CreateMessage(TextsHolder.airPotReqText, Color.white);
				}
			}
			else
			{
                Debug.Log("You must repair your pot first!");
			}
		}
	}

	/// <summary>
	/// Fifth seed kind; the saved pot type must be above 4, otherwise the ultra-pot requirement
	/// message is shown.
	/// </summary>
	public void SeedType5()
	{
		if (PlayerPrefs.GetInt("Seed5") <= 0)
		{
				GoToShop();
				choosePanel.SelectSeedPanel();
		}
		else
		{
			PotInfo pot = Globals.CurrentPot.GetComponent<PotInfo>();
						if (!pot.brokenPotGO.activeInHierarchy)
			{
				if (PlayerPrefs.GetInt(Globals.CurrentPot.name + "Type") > 4)
				{
					pot.WeedGrowth = 1;
					PlayerPrefs.SetInt("WeedGrowth" + pot.PotName, 1);
					pot.WeedType = "Purple Haze";
					PlayerPrefs.SetString("WeedType" + pot.PotName, "Purple Haze");
					SeedsUIPanel.SetActive(false);
					audioSource.clip = Noise[0];
					audioSource.Play();
					Globals.SeedsUIOn = 0;
					Globals.PowerUIOn = 1;
					PlayerPrefs.SetInt("Seed5", PlayerPrefs.GetInt("Seed5") - 1);
					PotPanel.SetActive(true);
					PotPanel.transform.GetChild(1).GetComponentInChildren<Text>().text = TextsHolder.waterText;
					PotPanel.transform.GetChild(1).name = "WaterPotPanel";
					PotPanel.transform.GetChild(1).GetComponent<Image>().sprite = uiAtlasesHolder.UIAtlas["water"];
					PotPanel.transform.GetChild(2).GetComponent<Button>().interactable = true;
                    Transform parentTransform = pot.Pot1.transform;
					screenMessageCtrl.CreateSmellAddedMessage(("+"+RemoteValuesHolder.smell_PH.ToString()), parentTransform);
				}
				else
				{
					screenMessageCtrl.CreateMessage(TextsHolder.ultraPotReqText, Color.white);
				}
			}
			else
			{
				Debug.Log("You must repair your pot first!");
			}
		}
	}

	/// <summary>
	/// Shows the water and power panel after 0.3 s; at tutorial stage 10 the panel is moved 3 units
	/// to the right.
	/// </summary>
	IEnumerator ActivateWaterandPower()
	{
		yield return new WaitForSeconds(0.3f);
		WaterAndPowerUIPanel.SetActive(true);
		if (Globals.TutorialStage == 10)
		{
			WaterAndPowerUIPanel.transform.position += new Vector3(3, 0, 0);
		}
	}

	/// <summary>
	/// Waters the current pot: it raises the stored water amount, passes the pot's pump factor to
	/// WaterHeight, plays the water sound, uses one bottle and closes the panel. Only pots below
	/// growth 4 are watered.
	/// </summary>
	public void WaterButton()
	{
			// Looked up before anything else, so a "Pompe" value outside 0 to 40 throws before any
			// state changes.
			float temps = pompWaterList[PlayerPrefs.GetInt("Pompe" + Globals.CurrentPot.name)];
			Globals.FreezeCam = 0;
			PotInfo pot = Globals.CurrentPot.GetComponent<PotInfo>();
			string currentPotName = pot.PotName;
			// An empty pot is first moved to growth 1, which lets the watering step below run.
			if (pot.WeedGrowth == 0)
			{
				pot.WeedGrowth = 1;
				PlayerPrefs.SetInt("WeedGrowth" + currentPotName, 1);
			}

			if (pot.WeedGrowth < 4)
			{
				// Writing -1 to "isWithering" for this pot resets its withering state each time it
				// is watered.
				PlayerPrefs.SetInt("isWithering" + currentPotName, -1);
				float temp = PlayerPrefs.GetFloat("WaterAmount" + currentPotName);
				// Adds 0.4 per watering, capped at 1.0: 0.8 becomes 1.2 and is clipped to 1.0, and
				// 0.0 becomes 0.4.
				temp += 0.4f;
				if (temp >= 1.0f)
				{
					temp = 1.0f;
				}
				PlayerPrefs.SetFloat("WaterAmount" + currentPotName, temp);



				Globals.CurrentPot.GetComponent<WaterHeight>().wat(temps);



				audioSource.clip = Noise[1];
				audioSource.Play();

				// Outside the tutorial the camera stops following its target; during the tutorial
				// the follow target is left as it is.
				if (!Globals.isTutorial)
				{
					MainCamera.GetComponent<SmoothFollow2D>().target = null;
				}

				PlayerPrefs.SetInt("Bottles", PlayerPrefs.GetInt("Bottles") - 1);

				// PowerUIOn is cleared 0.3 s later by MenusOff, while the panel is hidden at once.
				StartCoroutine(MenusOff());
				WaterAndPowerUIPanel.SetActive(false);
			}
	}



	/// <summary>
	/// Uses one "Power3" item to jump a pot below growth 4 straight to growth 4; with none left it
	/// opens the boost tab of the shop. A pot already at growth 4 or more uses nothing.
	/// </summary>
	public void MiracleGrowBag()
	{
			Globals.FreezeCam = 0;
			if (PlayerPrefs.GetInt("Power3") > 0)
			{
				PotInfo pot = Globals.CurrentPot.GetComponent<PotInfo>();
				if (pot.WeedGrowth < 4)
				{
					pot.WeedGrowth = 4;
					PlayerPrefs.SetInt("WeedGrowth" + pot.PotName, 4);
					if (!Globals.isTutorial)
					{
						MainCamera.GetComponent<SmoothFollow2D>().target = null;
					}
					PlayerPrefs.SetInt("Power3", PlayerPrefs.GetInt("Power3") - 1);

					StartCoroutine(MenusOff());
					WaterAndPowerUIPanel.SetActive(false);
				}
			}
			else
			{
					GoToShop();
					choosePanel.SelectBoostPanel();
			}
	}

	/// <summary>
	/// Uses one "Power1" item to add 50 to the pot's stash reward, saves it, lets the pot update
	/// through BoostCheck and shows a smell gain based on the strain.
	/// </summary>
	public void IncreaseStashYield()
	{
			Globals.FreezeCam = 0;
			if (PlayerPrefs.GetInt("Power1") > 0)
			{
				PotInfo pot = Globals.CurrentPot.GetComponent<PotInfo>();
				if (pot.WeedGrowth < 4)
				{
					pot.StashReward += 50;
					PlayerPrefs.SetInt("StashReward" + pot.PotName, pot.StashReward);
					pot.BoostCheck();
						MainCamera.GetComponent<SmoothFollow2D>().target = null;
					PlayerPrefs.SetInt("Power1", PlayerPrefs.GetInt("Power1") - 1);
                    Transform parentTransform = pot.Pot1.transform;
                    string smellAmount = string.Empty;
                    // The smell amount depends on the strain string; a strain not in this chain
                    // leaves the message text empty.
                    if(pot.WeedType == "Sour Diesel")
					{
                        smellAmount = "+"+RemoteValuesHolder.smellCommonFert_SD.ToString();

					}else if(pot.WeedType == "Lemon Skunk")
					{
                        smellAmount = "+"+RemoteValuesHolder.smellCommonFert_LS.ToString();

					}else if(pot.WeedType == "Bubble Gum")
					{
                        smellAmount = "+"+RemoteValuesHolder.smellCommonFert_BG.ToString();

					}else if(pot.WeedType == "Sensi Star")
					{
                        smellAmount = "+"+RemoteValuesHolder.smellCommonFert_SEN.ToString();

					}else if(pot.WeedType == "Purple Haze")
					{
                        smellAmount = "+"+RemoteValuesHolder.smellCommonFert_PH.ToString();

					}
					screenMessageCtrl.CreateSmellAddedMessage(smellAmount, parentTransform);
				}
			}
			else
			{
				// At tutorial stage 14 an empty "Power1" count does not open the shop.
				if (Globals.TutorialStage != 14)
				{
					GoToShop();
					choosePanel.SelectBoostPanel();
				}
			}
	}

	/// <summary>
	/// Uses one "Power2" item to add 0.01 to the pot's LightningGrow value, for pots below growth
	/// 4. When the check fails, nothing happens and no shop is opened.
	/// </summary>
	public void LightningGrow()
	{
			PotInfo pot = Globals.CurrentPot.GetComponent<PotInfo>();
			if (pot.WeedGrowth < 4 && PlayerPrefs.GetInt("Power2") > 0)
			{
				pot.LightningGrow += 0.01f;
				PlayerPrefs.SetFloat("LightningGrow" + pot.PotName, pot.LightningGrow);
					MainCamera.GetComponent<SmoothFollow2D>().target = null;
				PlayerPrefs.SetInt("Power2", PlayerPrefs.GetInt("Power2") - 1);
				StartCoroutine(MenusOff());
				WaterAndPowerUIPanel.SetActive(false);
			}
	}

	/// <summary>
	/// Opens the shop only outside the tutorial or at tutorial stages 7, 8, 9 and 21; at any other
	/// tutorial stage the call does nothing, so callers that then pick a shop tab still do that
	/// part.
	/// </summary>
	public void GoToShop()
	{
		if (!Globals.isTutorial || Globals.TutorialStage == 7 || Globals.TutorialStage == 8 || Globals.TutorialStage == 9 || Globals.TutorialStage == 21) 
		{
			// Done before the shop panel is shown, so the shop uses the latest highest pot type.
			seedsPanelManager.CalcMaxPotType();
            // Clears the text of every object tagged "destroytext" instead of destroying it.
            GameObject[] destroyTexts = GameObject.FindGameObjectsWithTag("destroytext");
            foreach (GameObject goText in destroyTexts)
            {
                if (goText != null)
                    goText.GetComponent<Text>().text = string.Empty;
            }
            Globals.IsShopOpen = true;
            Globals.ShopUI = 1;
			// Together with NGUIOpened, this flag blocks GoToSecurity and MoveToTableBtn until
			// LeaveShop resets it.
			Globals.whaitForTalk = true;

			choosePanel.ShowShopPanel();
			Globals.NGUIOpened = true;
			// Find returns only active objects, so the icons are hidden only when they are
			// currently shown.
			if (GameObject.Find("Icons") != null)
				GameObject.Find("Icons").SetActive(false);

		}
	}


	/// <summary>
	/// Acts only at tutorial stage 100 or 1. If "con_work" is not exactly 1000 the pot shop opens
	/// at once; if it is 1000, the shop opens only when the selected UI object is named "PotPlace".
	/// </summary>
	public void GoToPots()
	{
		if (Globals.TutorialStage == 100 || Globals.TutorialStage == 1)
		{
			if (PlayerPrefs.GetFloat("con_work") != 1000f)
			{
				Globals.isPotPanelOpen = true; 
				GoToShop();
				return;
			}
		}
		if (Globals.TutorialStage == 100 || Globals.TutorialStage == 1)
		{
			if (PlayerPrefs.GetFloat("con_work") == 1000f)
			{
				// Throws if nothing is currently selected in the EventSystem.
				if (EventSystem.current.currentSelectedGameObject.name == "PotPlace")
				{
					Globals.isPotPanelOpen = true;
					GoToShop();    
				}
				else
				{
					Debug.Log("You must repair conditioner first!");
				}
			}
		}
	}

	/// <summary>
	/// Opens the security tab only when no shop is open and no talk is pending; GoToShop may
	/// decline during the tutorial, but NGUIOpened is still set afterwards.
	/// </summary>
	public void GoToSecurity()
	{
			if (!Globals.NGUIOpened && !Globals.whaitForTalk)
			{
				Globals.isSecurityPanelOpen = true;
				GoToShop();
				choosePanel.SelectSecurityPanel();
				Globals.NGUIOpened = true;
			}
	}

	/// <summary>
	/// Hides all pot sub-panels and shop scroll panels. The shop flags are reset only outside the
	/// tutorial, so during the tutorial they stay set after the panels close.
	/// </summary>
	public void LeaveShop()
	{
		if (!Globals.isTutorial)
		{
			Globals.NGUIOpened = false;
			Globals.whaitForTalk = false;
				Globals.ShopUI = 0;

			Globals.PowerUIOn = 0;
			Globals.SeedsUIOn = 0;
			Globals.ChemicalUIOn = 0;
			MainCamera.GetComponent<SmoothFollow2D>().target = null;
		}
		ChemicalPanel.SetActive(false);
		SeedsUIPanel.SetActive(false);
		WaterAndPowerUIPanel.SetActive(false);
		PotPanel.SetActive(false);
		if (recordOptionsGO.activeInHierarchy)
            recordOptionsGO.SetActive(false);
        choosePanel.CloseShopScrollPanelsPanel();
		// IsShopOpen stays true for 0.2 s after the panels close and is then cleared by the
		// coroutine.
		StartCoroutine(CheckForSeedsUIClose());
	}

	IEnumerator CheckForSeedsUIClose()
	{
		yield return new WaitForSeconds(0.2f);
		Globals.IsShopOpen = false;
	}


	/// <summary>
	/// Clears PowerUIOn after a 0.3 s delay, once the panel it belongs to has already been hidden.
	/// </summary>
	IEnumerator MenusOff()
	{
		yield return new WaitForSeconds(0.3f);
		Globals.PowerUIOn = 0;
	}

	/// <summary>
	/// Checked in this order: an open banner popup is closed first; otherwise tutorial stage 181
	/// hides the pot panels without touching FreezeCam; otherwise, outside the tutorial, everything
	/// is closed and the camera is unfrozen. At any other tutorial stage nothing happens.
	/// </summary>
	public void CloseMenus()
	{
		if (bannerPopup.activeInHierarchy)
        {
            NGUITools.SetActive(bannerPopup, false);
            Globals.FreezeCam = 0;
            Globals.PowerUIOn = 0;
            Globals.SeedsUIOn = 0;
            Globals.ChemicalUIOn = 0;
            ChemicalPanel.SetActive(false);
            SeedsUIPanel.SetActive(false);
            WaterAndPowerUIPanel.SetActive(false);
            MainCamera.GetComponent<SmoothFollow2D>().target = null;
        }
        else if (Globals.TutorialStage == 181)
		{
			Globals.PowerUIOn = 0;
			Globals.SeedsUIOn = 0;
			Globals.ChemicalUIOn = 0;
			SeedsUIPanel.SetActive(false);
			ChemicalPanel.SetActive(false);
			WaterAndPowerUIPanel.SetActive(false);
			PotPanel.SetActive(false);
		}
		else
			if (!Globals.isTutorial)
			{
				Globals.FreezeCam = 0;
				Globals.PowerUIOn = 0;
				Globals.SeedsUIOn = 0;
				Globals.ChemicalUIOn = 0;
				SeedsUIPanel.SetActive(false);
				ChemicalPanel.SetActive(false);
				WaterAndPowerUIPanel.SetActive(false);
				PotPanel.transform.GetChild(1).GetChild(0).gameObject.SetActive(false);
				PotPanel.SetActive(false); 
			}
	}

	/// <summary>
	/// Sets all pot panels and the inner child of PotPanel's second button to the given state: true
	/// shows them and false hides them. The UI flags and FreezeCam are reset to 0 in both cases.
	/// </summary>
	public void MenuControl(bool Off)
	{
		Globals.FreezeCam = 0;
		Globals.PowerUIOn = 0;
		Globals.SeedsUIOn = 0;
		Globals.ChemicalUIOn = 0;
		SeedsUIPanel.SetActive(Off);
		ChemicalPanel.SetActive(Off);
		WaterAndPowerUIPanel.SetActive(Off);
		PotPanel.transform.GetChild(1).GetChild(0).gameObject.SetActive(Off);
		PotPanel.SetActive(Off);
	}

	/// <summary>
	/// Shows the full-quest-list message with the count twice, so 5 gives "(5/5)".
	/// </summary>
	public void TextAnimate(int questListLenght)
	{
		string questIsFullInHumanLanguage = TextsHolder.sorryYourQuestListIsFullText + " ("+questListLenght.ToString()+"/"+questListLenght.ToString()+")";
		screenMessageCtrl.CreateMessage(questIsFullInHumanLanguage, Color.green);
	}

	/// <summary>
	/// Makes pot place 1 to 5 the current pot (array index number minus 1) and opens its info
	/// through InfoClickManager with freeze set. It is blocked while a shop is open, except during
	/// the tutorial.
	/// </summary>
	public void BuyPotConfirm(int potPlaceNumber)
	{
        print("BuyPotConfirm: "+Globals.isTutorial);
		if (!Globals.NGUIOpened || Globals.isTutorial)
		{
			Globals.CurrentPot = infoClickManager.potsGOArray[potPlaceNumber - 1];
			// Numbers outside 1 to 5 have no case; the array lookup above already ran and may
			// throw for them.
			switch (potPlaceNumber)
			{
			case 1: 
				infoClickManager.InfoClick("Pots1");
				Globals.FreezeCam = 1;
				break;
			case 2: 
				Globals.FreezeCam = 1;
				infoClickManager.InfoClick("Pots2");
				break;
			case 3: 
				Globals.FreezeCam = 1;
				infoClickManager.InfoClick("Pots3");
				break;
			case 4: 
				Globals.FreezeCam = 1;
				infoClickManager.InfoClick("Pots4");
				break;
			case 5: 
				Globals.FreezeCam = 1;
				infoClickManager.InfoClick("Pots5");
				break;
			}
		}
	}

	/// <summary>
	/// At tutorial stage 1 it moves the tutorial to stage 2 and disables the object named
	/// "NoButton"; otherwise it enables that object. Throws if no active object of that name
	/// exists.
	/// </summary>
	void YouCanBuyPot()
	{
		Globals.FreezeCam = 1;
		if (PlayerPrefs.GetInt("Cash") < 200)
		{
		}
		else if (PlayerPrefs.GetInt("Cash") >= 200 && PlayerPrefs.GetInt("GlobalPots") <= 5)
		{
		}

		if (Globals.TutorialStage == 1)
		{
			Globals.TutorialStage = 2;
            TutorialManager.guideStageChange = true;
			GameObject.Find("NoButton").GetComponent<Button>().interactable = false;
		}
		else 
			GameObject.Find("NoButton").GetComponent<Button>().interactable = true;
	}

	public void BuyCashConfirm()
	{
		
	}

	/// <summary>
	/// Opens the in-app purchase tab and then runs CloseMenus, which hides the pot panels that are
	/// open behind the shop.
	/// </summary>
	public void BuyCash()
	{
		GoToShop();
		choosePanel.SelectIapPanel();
		CloseMenus();
	}

	/// <summary>
	/// Removes the current pot: lowers "GlobalPots" by one, marks the pot as repaired, sets the
	/// PlayerPrefs entry named after the pot to 0, and deactivates the scene object with that name
	/// before closing menus.
	/// </summary>
	public void BuyPot()
	{
		PlayerPrefs.SetInt("GlobalPots", PlayerPrefs.GetInt("GlobalPots") - 1);
		string name = Globals.CurrentPot.name;
		RepairManager.IsPotRepaired(name, true);
        PlayerPrefs.SetInt(name, 0);
		GameObject.Find(name).SetActive(false);
	
		CloseMenus();
	}

	/// <summary>
	/// Checks once per frame until the animation stops, then resets the menu flags and panels and
	/// closes the banner popup if it is open.
	/// </summary>
	IEnumerator WaitForAnimation(Animation animation)
	{
		while (animation.isPlaying)
		{
			yield return null;
		}
		Globals.FreezeCam = 0;
		Globals.PowerUIOn = 0;
		Globals.SeedsUIOn = 0;
		SeedsUIPanel.SetActive(false);
		WaterAndPowerUIPanel.SetActive(false);
		MainCamera.GetComponent<SmoothFollow2D>().target = null;
        if (bannerPopup.activeInHierarchy)
            NGUITools.SetActive(bannerPopup, false);
	}


	/// <summary>
	/// Picks the link by a substring of Globals.AdName; when neither substring matches, no link
	/// opens and the menus are simply closed.
	/// </summary>
	public void GoToAdSite()
	{
        if (Globals.AdName.Contains("GameBanner"))
        {
            print("Open PartnerGame link");
            Application.OpenURL("market://details?id=com.example.partnergame");
        }
        else if(Globals.AdName.Contains("Ad1"))
        {
            print("GoToAdSite: " + bannerURL);
            Application.OpenURL(bannerURL);
        }
        
        CloseMenus();
	}

	/// <summary>
	/// Handles the three buttons of PotPanel: 0 is the seed or water button, 1 is boosts and 2 is
	/// smell and insect items. When the player has none of the needed items, each case opens the
	/// matching shop tab instead.
	/// </summary>
	public void PotPanelChoise(int button)
	{
		switch (button)
		{
		case 0:
				// A "SeedsPotPanel" object in the scene means the pot is still in its seed state;
				// SeedType methods rename this child to "WaterPotPanel" after planting.
				GameObject seedsPotPanel = GameObject.Find("SeedsPotPanel");
				if (PlayerPrefs.GetInt("Bottles") > 0
				    || (seedsPotPanel != null && seedsPotPanel.GetComponent<Image>().sprite.name != "seedsGrey")
				    || PlayerPrefs.GetInt("UnlimitedBottles") == 1)
				{
					// The argument tells PotClicks whether to open the seed panel (true) or the
					// water panel (false).
					Globals.CurrentPot.GetComponent<PotClicks>().OpenPanel(seedsPotPanel != null);
				}
				else if (PlayerPrefs.GetInt("Bottles") <= 0 && seedsPotPanel == null)
				{
					GoToShop();
					choosePanel.SelectWaterPanel();
				}
				// Runs after the block above, so with zero seeds and the seed button present both
				// the pot panel and the seed shop can open in the same click.
				if (PlayerPrefs.GetInt("Seed1") + PlayerPrefs.GetInt("Seed2") + PlayerPrefs.GetInt("Seed3") + PlayerPrefs.GetInt("Seed4") + PlayerPrefs.GetInt("Seed5") <= 0
				    && seedsPotPanel != null)
				{
						GoToShop();
						choosePanel.SelectSeedPanel();
				}
			break;
		case 1:
				int temp = 0;
				// Adds the counts of "Power1" to "Power8"; only a total of zero or less sends the
				// player to the shop.
				for (int i = 1; i <= 8; i++)
				{
					temp += PlayerPrefs.GetInt("Power" + i);
				}
				if (temp <= 0)
				{
					GoToShop();
					choosePanel.SelectBoostPanel();
				}
				else
				{
					GameObject.Find(Globals.CurrentPot.name).GetComponent<PotClicks>().OpenPowerPanel();
					PotPanel.SetActive(false);
				}
			break;
		case 2:
			// The shop opens only when all three smell killers and the insect item are at zero or
			// below.
			if(PlayerPrefs.GetInt("SmellKill1") <= 0 && PlayerPrefs.GetInt("SmellKill2") <= 0
			   && PlayerPrefs.GetInt("SmellKill3") <= 0 && PlayerPrefs.GetInt("Insect") <= 0)
                {
                    GoToShop();
                    choosePanel.SelectBoostPanel();
                    UIScrollView scrollView = choosePanel.GetShopPanelGO("Boost").GetComponent<UIScrollView>();
                    if (choosePanel != null && scrollView.panel != null)
                    {
                        float smoothFactor = 8;
                        Vector3 targetTransform = startingScrollPosition.position;
                        // Scrolls the boost list to 1360 units above the base position, with a
                        // smooth factor of 8, the same values as GoToShopPanelWithScroll's
                        // default.
                        targetTransform.y += 1360;
                        SpringPanel.Begin(scrollView.panel.cachedGameObject, targetTransform, smoothFactor);
                        Debug.Log(startingScrollPosition.position);
                    }
                }
			else
			{
					Globals.CurrentPot.GetComponent<PotClicks>().OpenSmellAndInsectPanel();
					PotPanel.SetActive(false);
			}
			break;
		}
	}

	/// <summary>
	/// Yields once and then ends.
	/// </summary>
	IEnumerator Tutorial()
	{
        yield return null;
	}

	/// <summary>
	/// Moves the camera toward the door, even while a shop is open at tutorial stage 23, and closes
	/// the menus. Both move flags are set so that only the door move is active.
	/// </summary>
	public void MoveToDoorBtn()
	{
		if(!Globals.NGUIOpened || Globals.TutorialStage == 23){
			Globals.moveToTarget = false;
			Globals.SmoothMove = true;
			SmoothFollow2D cameraStgeGO = MainCamera.GetComponent<SmoothFollow2D>();
			cameraStgeGO.thisTransform = MainCamera.transform;
			cameraStgeGO.target = doorGO;
			cameraStgeGO.moveCameraToDoor = true;
			cameraStgeGO.moveCameraToTable = false;
			CloseMenus();
		}

	}

	/// <summary>
	/// Moves the camera toward the table only when no shop is open and no talk is pending; unlike
	/// MoveToDoorBtn it leaves the menus open.
	/// </summary>
	public void MoveToTableBtn()
    {
			
			if(!Globals.NGUIOpened && !Globals.whaitForTalk){
				Globals.moveToTarget = false;
				SmoothFollow2D cameraStgeGO = MainCamera.GetComponent<SmoothFollow2D>();
				cameraStgeGO.thisTransform = MainCamera.transform;
				cameraStgeGO.target = tableGO;
				Globals.SmoothMove = true;
				cameraStgeGO.moveCameraToTable = true;
				cameraStgeGO.moveCameraToDoor = false;
	            print("MoveToTableBtn: "+cameraStgeGO.target);
			}
        }

    /// <summary>
    /// The index both selects the item ("SmellKill1", "SmellKill2", ...) and sets how much smell it
    /// removes. For example, index 2 uses one "SmellKill2", adds 2 to the pot's counter and shows
    /// "-2". With none left it opens the boost shop scrolled down.
    /// </summary>
    public void KillSmell(int indexOfBottle)
    {
        if (PlayerPrefs.GetInt("SmellKill" + indexOfBottle.ToString()) <= 0)
        {
			GoToShopPanelWithScroll("Boost", 1360);
            return;
        }
        PotInfo pot = Globals.CurrentPot.GetComponent<PotInfo>();
        PlayerPrefs.SetInt("SmellKill" + indexOfBottle.ToString(), (PlayerPrefs.GetInt("SmellKill" + indexOfBottle.ToString()) - 1));
        pot.smellKillCounter += indexOfBottle;
        PlayerPrefs.SetInt("SmellKillCount" + pot.PotName, pot.smellKillCounter);
        Transform parentTransform = pot.Pot1.transform;
        screenMessageCtrl.CreateSmellAddedMessage((-indexOfBottle).ToString(), parentTransform);
    }

	/// <summary>
	/// Opens the shop on the boost tab, then springs the scroll view of the panel named
	/// shopPanelName to startingScrollPosition shifted up by scrollRange. With the default 1360 the
	/// logged offset is -1360.
	/// </summary>
	public void GoToShopPanelWithScroll(string shopPanelName, float scrollRange = 1360)
	{
		GoToShop();
		choosePanel.SelectBoostPanel();
		UIScrollView scrollView = choosePanel.GetShopPanelGO(shopPanelName).GetComponent<UIScrollView>();
		if (choosePanel != null && scrollView.panel != null)
		{
			float smoothFactor = 8;
			Vector3 targetTransform = startingScrollPosition.position;
			targetTransform.y += scrollRange;
			SpringPanel.Begin(scrollView.panel.cachedGameObject, targetTransform, smoothFactor);
			Debug.Log(startingScrollPosition.position.y - targetTransform.y);
		}
	}
}
