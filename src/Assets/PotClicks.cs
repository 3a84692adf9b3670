/*
 * Handles a click on a pot by making it the current pot, pointing the camera at it and clearing
 * stray text and side panels, then opening either the pot action panel or the repair panel. Decide
 * fills the action panel one frame later, showing a seeds or a water button depending on the pot's
 * PotInfo weed type. OpenPanel, OpenPowerPanel and OpenSmellAndInsectPanel are public entry points
 * that open the seed, water, power and chemical panels. The Globals UI flags SeedsUIOn, PowerUIOn,
 * RecordUIOn and ChemicalUIOn act as shared state: a new panel opens only while all four are 0,
 * and opening a panel sets its flag to 1.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class PotClicks : MonoBehaviour {
	public GameObject MainCamera;
	public GameObject SeedsUIPanel;
	public GameObject WaterAndPowerUIPanel;
	public GameObject PotPanel, ChemicalUIPanel;


	Vector3 tmp;

	private InfoClickManager infoClickManager;
	private InGameButtons inGameButtons;

	[SerializeField]
	private UIAtlasesHolder uiAtlasesHolder;

	/// <summary>
	/// Both managers are found by scene object name, so objects named InfoClickManager and
	/// ButtonsManager must exist when this starts.
	/// </summary>
	void Start(){
		infoClickManager = GameObject.Find("InfoClickManager").GetComponent<InfoClickManager>();
		inGameButtons = GameObject.Find("ButtonsManager").GetComponent<InGameButtons>();
	}

	void OnMouseUpAsButton() {
		// A click is handled when no NGUI window is open outside the tutorial, at tutorial stages
		// 6, 11, 12 or 16, or whenever the TutorSpiderComplete key has never been saved.
		if ((Globals.NGUIOpened == false && !Globals.isTutorial) || Globals.TutorialStage == 6 || Globals.TutorialStage == 11 || Globals.TutorialStage == 12 || Globals.TutorialStage == 16 || !PlayerPrefs.HasKey("TutorSpiderComplete")) {
			infoClickManager.itemName = gameObject.name;

			// Texts tagged destroytext are only blanked here; OpenPanel destroys them later.
			foreach (GameObject col in GameObject.FindGameObjectsWithTag("destroytext"))
			{
				if (col != null)
				{
					col.GetComponent <Text> ().text = string.Empty;
				}
			}

			// If the sprite name on the pot's first child SpriteRenderer contains Broken, the
			// active power UI is hidden.
			if (GameObject.FindGameObjectWithTag("PowerUI") != null && gameObject.GetComponentInChildren<SpriteRenderer>().sprite.name.Contains("Broken"))
			{
				GameObject.FindGameObjectWithTag("PowerUI").SetActive(false);
			}

			if (GameObject.FindGameObjectWithTag("PowerUI") != null && gameObject.GetComponentInChildren<SpriteRenderer>().sprite.name.Contains("Broken"))
			{
				GameObject.FindGameObjectWithTag("PowerUI").SetActive(false);
			}

			Destroy(GameObject.Find("IconsScroll"));

			if (infoClickManager.recordOptionsGO.activeInHierarchy)
			{
				infoClickManager.recordOptionsGO.SetActive(false);
			}

			if (infoClickManager.smellInsectsUI.activeSelf)
			{
				infoClickManager.smellInsectsUI.SetActive(false);
				Globals.ChemicalUIOn = 0;
			}

			Globals.RecordUIOn = 0;


			Globals.CurrentPot = gameObject; // Make the pot clicked the current one.

			MainCamera.GetComponent<SmoothFollow2D>().target = gameObject; // Focus the camera on that pot.
			Globals.SmoothMove = true;

			// During these tutorial stages the open-panel flags are forced to 0, so the pot panel
			// always opens below.
			if (Globals.TutorialStage == 11 || Globals.TutorialStage == 12 || Globals.TutorialStage == 16) {
				Globals.SeedsUIOn = 0;
				Globals.PowerUIOn = 0;
				Globals.RecordUIOn = 0;
			}

			if (Globals.SeedsUIOn == 0 && Globals.PowerUIOn == 0 && Globals.RecordUIOn == 0 && Globals.ChemicalUIOn == 0) { // If the UI panels arent open, that you can open a new one
				// Growth 0 to 3 on an unbroken pot opens the action panel, growth 4 does nothing,
				// and any other case, such as a broken pot, opens the repair panel.
				if (gameObject.GetComponent<PotInfo>().WeedGrowth <= 3 && !gameObject.transform.GetChild(1).GetComponent<SpriteRenderer>().sprite.name.Contains("Broken")) { // Check if weed needs waters
					// At stage 100 SmoothFollow2D keeps easing toward the pot; in every other
					// stage the camera jumps straight to the pot's x.
					if (Globals.TutorialStage == 100) {
						MainCamera.GetComponent<SmoothFollow2D>().target = gameObject;
					} else {
						MainCamera.transform.position = new Vector3 (this.gameObject.transform.position.x, MainCamera.transform.position.y, MainCamera.transform.position.z);
					}
					StartCoroutine(Decide());
				}
				else if (gameObject.GetComponent<PotInfo>().WeedGrowth != 4) {
					infoClickManager.InfoClick(gameObject.name);
					infoClickManager.OpenRepairPanel();
				}
			}
		}
	}

	/// <summary>
	/// Shows the pot panel and sets up its second child as a seeds button for an empty pot or a
	/// water button for a planted one.
	/// </summary>
	IEnumerator Decide()
	{
		// to updadte the seeds panel number,if you go to the shop from it (bugfix)
		PotPanel.transform.GetChild(1).GetChild(0).gameObject.SetActive(false);

		yield return new WaitForEndOfFrame();
		PotPanel.SetActive(true);

		if (gameObject.GetComponent<PotInfo>().WeedType == "None") 
		{ // If no weed is there
			PotPanel.transform.GetChild(1).name = "SeedsPotPanel";
			// For an empty pot, the third child is checked after one physics step and is disabled
			// only if it is named Power.
			StartCoroutine(somePause(PotPanel.transform.GetChild(2).gameObject));
			// The coloured seeds sprite is used if the five saved seed counts add up to more than
			// zero, otherwise the grey one. For example, counts 0, 2, 0, 0, 0 sum to 2 and pick
			// seeds.
			if ((PlayerPrefs.GetInt("Seed1") + PlayerPrefs.GetInt("Seed2") + PlayerPrefs.GetInt("Seed3") + PlayerPrefs.GetInt("Seed4") + PlayerPrefs.GetInt("Seed5")) > 0) 
				{
					PotPanel.transform.GetChild(1).GetComponent<Image>().sprite = uiAtlasesHolder.UIAtlas["seeds"];
				} else 
					{
						PotPanel.transform.GetChild(1).GetComponent<Image>().sprite = uiAtlasesHolder.UIAtlas["seedsGrey"];
					}

			// This runs before somePause resumes, so a third child named Power still ends up
			// non-interactable.
			if (!Globals.isTutorial) {
				PotPanel.transform.GetChild(1).GetComponent<Button>().interactable = true;
				PotPanel.transform.GetChild(2).GetComponent<Button>().interactable = true;
				PotPanel.transform.GetChild(3).GetComponent<Button>().interactable = true;
			}
		}
		else 
		{ // Weed is there, so show water panel
			PotPanel.transform.GetChild(1).name = "WaterPotPanel";	
			PotPanel.transform.GetChild(1).GetComponent<Image>().sprite = uiAtlasesHolder.UIAtlas["water"];
			if (!Globals.isTutorial) {
				PotPanel.transform.GetChild(2).GetComponent<Button>().interactable = true;
			}
		}
	}

	IEnumerator somePause(GameObject obj)
	{
		yield return new WaitForFixedUpdate();
		if (obj.name == "Power")
		{
			obj.GetComponent<Button>().interactable = false;
		}
	}

	/// <summary>
	/// When seedsPanel is true, the seed chooser opens only if the current pot's lamp object is
	/// active, its level is not 1000 and it needs no repair; otherwise a lamp message is shown and
	/// the menus close. When seedsPanel is false, the call is passed to InGameButtons.WaterButton.
	/// </summary>
	public void OpenPanel(bool seedsPanel) {
		if (seedsPanel)
		{
			// The index from the current pot's name is used for both lamp arrays, so those arrays
			// need an entry for every pot.
			int potNum = infoClickManager.GetPotNumByName(Globals.CurrentPot.name);

			GameObject lampGO = infoClickManager.lampsManager.lampsGOArr[potNum];
			bool needRepair = infoClickManager.lampsManager.needRepairArr[potNum];

			if (lampGO.activeInHierarchy && infoClickManager.lampsManager.GetCurLampLvl(potNum) != 1000 && !needRepair)
			{
				PotPanel.SetActive(false);
				// Both flags are set so that pot clicks do not open another panel while the seed
				// chooser is showing.
				Globals.SeedsUIOn = 1;
				Globals.PowerUIOn = 1;
				SeedsUIPanel.SetActive(true);

				foreach (GameObject col in GameObject.FindGameObjectsWithTag("destroytext"))
				{
					Destroy(col);
				}

				// Chooser children 1 to 5 match the saved keys Seed1 to Seed5. A count of zero
				// greys the icon and clears its text.
				for (int i = 1;i<=5;i++)
				{
					if (PlayerPrefs.GetInt("Seed" + i) == 0)
					{
						SeedsUIPanel.transform.GetChild(i).GetComponentInChildren<Text>().text = string.Empty;
						SeedsUIPanel.transform.GetChild(i).GetComponent<Image>().sprite = uiAtlasesHolder.UIAtlas["IconSeed" + i + "Grey"];
					}
					else
					{

						// A saved value of at least 1 under the pot's own name makes the button
						// interactable and right-aligns its count. Otherwise the count and icon
						// are shown, but interactability is left unchanged.
						if (PlayerPrefs.GetInt(Globals.CurrentPot.name) - 1 >= 0)
						{
							SeedsUIPanel.transform.GetChild(i).GetComponentInChildren<Text>().alignment = TextAnchor.MiddleRight;
							SeedsUIPanel.transform.GetChild(i).GetComponent<Button>().interactable = true;
							SeedsUIPanel.transform.GetChild(i).GetComponentInChildren<Text>().text = PlayerPrefs.GetInt("Seed" + i).ToString();
							SeedsUIPanel.transform.GetChild(i).GetComponent<Image>().sprite = uiAtlasesHolder.UIAtlas["IconSeed" + i];
						}
						else 
						{
							SeedsUIPanel.transform.GetChild(i).GetComponent<Image>().sprite = uiAtlasesHolder.UIAtlas["IconSeed" + i];
							SeedsUIPanel.transform.GetChild(i).GetComponentInChildren<Text>().text = PlayerPrefs.GetInt("Seed" + i).ToString();
						}
					}
				}
			}
			else {
				string messageText = string.Empty;
				// A lamp that needs repair decides the message ahead of an inactive or level-1000
				// lamp.
				if (needRepair)
				{
					messageText = TextsHolder.needToRepairLampText;
				}
				else
				{
					messageText = TextsHolder.needToUnlockLampText;
				}

				infoClickManager.screenMessageCtrl.CreateMessage(messageText);
				infoClickManager.inGameButtons.CloseMenus();
			}

		}
		else 
		{
			inGameButtons.WaterButton();
		}
	}

	public void OpenPowerPanel()
	{
		// The flag is set before the panel is shown, so later pot clicks skip opening other
		// panels.
		Globals.PowerUIOn = 1;
		WaterAndPowerUIPanel.SetActive(true);
	}

	public void OpenSmellAndInsectPanel()
	{
		Globals.ChemicalUIOn = 1;
		ChemicalUIPanel.SetActive(true); // bugfix with double panel
	}
}
