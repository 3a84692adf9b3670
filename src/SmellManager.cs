/*
 * Compares the smell produced by active plants with what the installed ventilation can absorb, and
 * runs the ventilation menu for unlocking, upgrading and repairing it. FixedUpdate recomputes
 * smell about every 1.1 seconds, toggles per-plant smoke, colours and fills the smell gauge, and
 * on its first pass loads unlock prices. All ventilation progress lives in one persisted
 * PlayerPrefs integer, "VentilationLvl", from 0 to 30. GetVentIntType turns it into a tier from 0
 * to 5, six levels per tier, and GetProgressVentLvl turns it into a step from 0 to 5 within that
 * tier; prices, capacity, images and button states are derived from these. Menu handlers change
 * "Cash" or "UpgradeTool", rewrite the level, then refresh labels and buttons. Each refresh ends
 * in DisableActiveBtns, which after a fixed step disables enabled buttons while used energy
 * exceeds total energy, remembering them so RestoreActiveBtnsFromTempLists can re-enable them when
 * the menu closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SmellManager : MonoBehaviour
{
	/// <summary>
	/// Supplies pot objects by index (potsGOArray), the energy figures, the repair manager and the
	/// in-game buttons used throughout.
	/// </summary>
	[SerializeField]
	private InfoClickManager infoClickManager;

	[SerializeField]
	private TutorialController tutorialController;

	/// <summary>
	/// Indexed in parallel with plantsSmellSmokeGO and infoClickManager.potsGOArray: index i in all
	/// three must refer to the same pot, and the other two must be at least as long as this list.
	/// </summary>
	[SerializeField]
	private List<GameObject> plantsGO = new List<GameObject>();

	[SerializeField]
	private List<GameObject> plantsSmellSmokeGO = new List<GameObject>();

	/// <summary>
	/// Net smell of all active plants; rebuilt from zero on every CheckSmellLvl pass.
	/// </summary>
	public int smellLvl;

	/// <summary>
	/// Smell above current capacity; drives the gauge, the smoke effects and
	/// GetCopsAppearanceAbility.
	/// </summary>
	public int deltaSmell;

	/// <summary>
	/// Cached copy of the persisted level, set at Start and by AddVentilationLvl; most methods
	/// re-read PlayerPrefs instead of this field.
	/// </summary>
	private int ventLvl;

	/// <summary>
	/// While true, capacity counts as zero in CheckSmellLvl, Init stops the fans and InfoClick
	/// shows the repair view; only RepairVentBtn clears it here.
	/// </summary>
	public bool needRepair;

	public int ventType;

	/// <summary>
	/// Room images indexed by tier 0 to 5; SetVentilationImage shows exactly one of them for levels
	/// 0 to 30.
	/// </summary>
	[SerializeField]
	private GameObject[] ventilationGO;

	/// <summary>
	/// Entries 0 to 4 are overwritten from remote values in SetVentUnlockPrices; entry k is the
	/// cash price of the tier k+1 ventilator.
	/// </summary>
	public int[] ventilatorUnlockPrices;

	[SerializeField]
	private GameObject[] ventScrollMenuItems;

	[SerializeField]
	private UIGrid ventMenuUIGrid;

	[SerializeField]
	private GameObject menuVentNGUI_GO;

	public VentMenuItemsElmnts ventMenuItemsElmnts;

	/// <summary>
	/// Fan objects whose GlowRotation is switched on or off by StartVentilators and
	/// StopVentilators.
	/// </summary>
	[SerializeField]
	private GameObject[] ventilatorsGO;

	[SerializeField]
	private UILabel smell_UI_Lbl;

	[SerializeField]
	private UISprite smellScaleSpr;

	[SerializeField]
	private Color orangeColor;

	[SerializeField]
	private UIButton closeMenuBtn;

	[SerializeField]
	private GameObject lowEnergyGO;

	/// <summary>
	/// Per menu slot, whether it can be unlocked with cash; anything not flagged gets a
	/// buy-with-IAP button. SetUnlockableScrollItems rebuilds it each time, and slot 0 is always
	/// set back to true.
	/// </summary>
	private bool[] scrollItemUnlockableArray = new bool[6]
	{
		true,
		false,
		false,
		false,
		false,
		false
	};

	public float topMenuVentNameYpos = 42.1f;

	public float topMenuTextsYpos = 7.6f;

	public float topMenuIconsYpos = 6.4f;

	public float centerMenuVentNameYpos = 8.2f;

	/// <summary>
	/// Local y used for the cash upgrade button once a tier is maxed out, so the lone "max level"
	/// button sits centred.
	/// </summary>
	public float centerMenuTextsYpos = -3.7f;

	public float centerMenuIconsYpos = -4.9f;

	/// <summary>
	/// Next Time.fixedTime at which CheckSmellLvl may run; advanced by delay (1.1 s) after each
	/// run.
	/// </summary>
	private float nextCalcTime;

	/// <summary>
	/// Buttons disabled by the low-energy check; they are re-enabled and the list cleared in
	/// _RestoreActiveBtnsFromTempLists.
	/// </summary>
	private List<GameObject> tempActiveEnabledBtnsList = new List<GameObject>();

	private float delay = 1.1f;

	private bool isInited;

	/// <summary>
	/// Read by UnlockVentIAPBtn to choose the level to jump to; it is not assigned anywhere in this
	/// class.
	/// </summary>
	[HideInInspector]
	public string clickedVentType;

	/// <summary>
	/// Repair button shown by SetRepairMenuView, hidden and released by RecoverRepairMenuView.
	/// </summary>
	private GameObject tempRepairBtn;

	/// <summary>
	/// Buttons of the other tiers that SetRepairMenuView disabled; RecoverRepairMenuView re-enables
	/// some of them and clears the list.
	/// </summary>
	private List<GameObject> tempBtnsStateList = new List<GameObject>();

	/// <summary>
	/// Reads the persisted level, which creates the key with 0 for a new player, and shows the
	/// matching room image.
	/// </summary>
	private void Start()
	{
		SetStartVentParams();
	}

	private void FixedUpdate()
	{
		// Throttles the smell calculation to at most once per delay seconds of fixed time instead
		// of running it every physics step.
		if (Time.fixedTime > nextCalcTime)
		{
			CheckSmellLvl();
			nextCalcTime = Time.fixedTime + delay;
		}
		// Called every fixed step, but its body runs only once, after the first smell check, so
		// the prices come from the remote values present at that moment.
		Init();
	}

	private void Init()
	{
		if (!isInited)
		{
			// A saved broken state also stops the fans on load, not only when the break first
			// happens.
			SetVentUnlockPrices();
			if (needRepair)
			{
				StopVentilators();
			}
			isInited = true;
		}
	}

	private void CheckSmellLvl()
	{
		// Each active pot adds its weed smell minus its smell-kill counter. For example, smell 5
		// with counter 2 adds 5, then subtracts 2, for a net 3.
		smellLvl = 0;
		for (int i = 0; i < plantsGO.Count; i++)
		{
			if (plantsGO[i].activeInHierarchy)
			{
				// The pot data comes from the same index i in potsGOArray, which is why those
				// lists must line up.
				PotInfo component = infoClickManager.potsGOArray[i].GetComponent<PotInfo>();
				int smellFromWeedType = GetSmellFromWeedType(component);
				if (component.smellKillCounter < smellFromWeedType)
				{
					AddSmell(smellFromWeedType);
					component.isSmellKilled = false;
				}
				else
				{
					component.isSmellKilled = true;
				}
				// Subtracts min(counter, smell); DecrSmell clamps the running total at zero.
				DecrSmell((component.smellKillCounter > smellFromWeedType) ? smellFromWeedType : component.smellKillCounter);
			}
		}
		// A ventilator that needs repair absorbs nothing. Example: smellLvl 12 with tier 2,
		// progress 1 gives capacity 9 and deltaSmell 3.
		int maxAvailableSmell = 0;
		if (!needRepair)
		{
			maxAvailableSmell = GetMaxAvailableSmell(GetCurVentLvl());
		}
		deltaSmell = smellLvl - maxAvailableSmell;
		// Above 2, smoke shows only on active plants whose smell is not fully killed and is hidden
		// on every other plant; the smell tutorial step also fires while its PlayerPrefs key is
		// absent.
		if (deltaSmell > 2)
		{
			for (int j = 0; j < plantsGO.Count; j++)
			{
				PotInfo component2 = infoClickManager.potsGOArray[j].GetComponent<PotInfo>();
				if (plantsGO[j].activeInHierarchy && !component2.isSmellKilled)
				{
					if (!plantsSmellSmokeGO[j].activeInHierarchy)
					{
						NGUITools.SetActive(plantsSmellSmokeGO[j], state: true);
					}
				}
				else if (plantsSmellSmokeGO[j].activeInHierarchy)
				{
					NGUITools.SetActive(plantsSmellSmokeGO[j], state: false);
				}
			}
			if (!PlayerPrefs.HasKey("TutorSmellComplete"))
			{
				tutorialController.TutorSmellStep();
			}
		}
		else
		{
			// At a delta of 2 or less, every smoke effect is hidden.
			foreach (GameObject item in plantsSmellSmokeGO)
			{
				if (item.activeInHierarchy)
				{
					NGUITools.SetActive(item, state: false);
				}
			}
		}
		// Gauge colours: delta of 1 or less is green, 2 to 3 orange, exactly 4 steady red, and 5
		// or more red with the alpha tween blinking.
		if (deltaSmell <= 1)
		{
			smellScaleSpr.color = Color.green;
			smellScaleSpr.GetComponent<TweenAlpha>().enabled = false;
		}
		else if (deltaSmell > 1 && deltaSmell <= 3)
		{
			smellScaleSpr.color = orangeColor;
			smellScaleSpr.GetComponent<TweenAlpha>().enabled = false;
		}
		else if (deltaSmell == 4)
		{
			smellScaleSpr.color = Color.red;
			smellScaleSpr.GetComponent<TweenAlpha>().enabled = false;
		}
		else if (deltaSmell > 4)
		{
			smellScaleSpr.color = Color.red;
			smellScaleSpr.GetComponent<TweenAlpha>().enabled = true;
		}
		// Fill is delta/5 clamped to [0.1, 1]. For example, delta 3 gives 0.6, any delta of 0 or
		// less gives the 0.1 floor, and 7 caps at 1.
		float num = (float)deltaSmell / 5f;
		if (num < 0.1f)
		{
			num = 0.1f;
		}
		if (num > 1f)
		{
			num = 1f;
		}
		smellScaleSpr.fillAmount = num;
	}

	/// <summary>
	/// Only fans active in the hierarchy are changed, so fans of hidden tiers keep whatever
	/// rotation flag they had.
	/// </summary>
	public void StartVentilators()
	{
		GameObject[] array = ventilatorsGO;
		foreach (GameObject gameObject in array)
		{
			if (gameObject.activeInHierarchy)
			{
				gameObject.GetComponent<GlowRotation>().allowRotate = true;
			}
		}
	}

	public void StopVentilators()
	{
		GameObject[] array = ventilatorsGO;
		foreach (GameObject gameObject in array)
		{
			if (gameObject.activeInHierarchy)
			{
				gameObject.GetComponent<GlowRotation>().allowRotate = false;
			}
		}
	}

	/// <summary>
	/// Random.Range(1, 101) on ints returns 1 to 100. That gives delta 3 an 11% chance (91 to 100
	/// wins), delta 4 a 31% chance and delta 5 or more a 51% chance; a delta of 2 or less always
	/// returns false.
	/// </summary>
	public bool GetCopsAppearanceAbility()
	{
		bool result = false;
		if (deltaSmell > 2)
		{
			int num = UnityEngine.Random.Range(1, 101);
			if (deltaSmell == 3)
			{
				if (num >= 90)
				{
					result = true;
				}
			}
			else if (deltaSmell == 4)
			{
				if (num >= 70)
				{
					result = true;
				}
			}
			else if (deltaSmell >= 5 && num >= 50)
			{
				result = true;
			}
		}
		return result;
	}

	private void AddSmell(int smellNum)
	{
		smellLvl += smellNum;
	}

	private void DecrSmell(int smellNum)
	{
		smellLvl -= smellNum;
		if (smellLvl < 0)
		{
			smellLvl = 0;
		}
	}

	/// <summary>
	/// Sums base smell plus the common-boost and local-boost smell for the pot's weed type, each
	/// from RemoteValuesHolder, counting a boost only while its object is active; "None" and any
	/// unlisted type give 0.
	/// </summary>
	private int GetSmellFromWeedType(PotInfo curPotInfo)
	{
		int smell_SD = 0;
		int num = 0;
		int num2 = 0;
		if (curPotInfo.WeedType == "None")
		{
			smell_SD = 0;
		}
		else if (curPotInfo.WeedType == "Sour Diesel")
		{
			smell_SD = RemoteValuesHolder.smell_SD;
			if (curPotInfo.CommonBoost.activeInHierarchy)
			{
				num = RemoteValuesHolder.smellCommonFert_SD;
			}
			if (curPotInfo.LocalBoost.activeInHierarchy)
			{
				num2 = RemoteValuesHolder.smellFert_SD;
			}
		}
		else if (curPotInfo.WeedType == "Lemon Skunk")
		{
			smell_SD = RemoteValuesHolder.smell_LS;
			if (curPotInfo.CommonBoost.activeInHierarchy)
			{
				num = RemoteValuesHolder.smellCommonFert_LS;
			}
			if (curPotInfo.LocalBoost.activeInHierarchy)
			{
				num2 = RemoteValuesHolder.smellFert_LS;
			}
		}
		else if (curPotInfo.WeedType == "Bubble Gum")
		{
			smell_SD = RemoteValuesHolder.smell_BG;
			if (curPotInfo.CommonBoost.activeInHierarchy)
			{
				num = RemoteValuesHolder.smellCommonFert_BG;
			}
			if (curPotInfo.LocalBoost.activeInHierarchy)
			{
				num2 = RemoteValuesHolder.smellFert_BG;
			}
		}
		else if (curPotInfo.WeedType == "Sensi Star")
		{
			smell_SD = RemoteValuesHolder.smell_SEN;
			if (curPotInfo.CommonBoost.activeInHierarchy)
			{
				num = RemoteValuesHolder.smellCommonFert_SEN;
			}
			if (curPotInfo.LocalBoost.activeInHierarchy)
			{
				num2 = RemoteValuesHolder.smellFert_SEN;
			}
		}
		else if (curPotInfo.WeedType == "Purple Haze")
		{
			smell_SD = RemoteValuesHolder.smell_PH;
			if (curPotInfo.CommonBoost.activeInHierarchy)
			{
				num = RemoteValuesHolder.smellCommonFert_PH;
			}
			if (curPotInfo.LocalBoost.activeInHierarchy)
			{
				num2 = RemoteValuesHolder.smellFert_PH;
			}
		}
		return smell_SD + num + num2;
	}

	/// <summary>
	/// Adds one level with a cap of 30, but performs no cash, tier or progress checks and does not
	/// refresh the image or menu.
	/// </summary>
	public void AddVentilationLvl()
	{
		int num = GetCurVentLvl();
		num++;
		if (num > 30)
		{
			num = 30;
		}
		ventLvl = num;
		PlayerPrefs.SetInt("VentilationLvl", ventLvl);
	}

	private void SetStartVentParams()
	{
		ventLvl = GetCurVentLvl();
		SetVentilationImage(ventLvl);
	}

	/// <summary>
	/// Reading also creates the key with 0 when absent, so every caller sees 0 for a fresh save
	/// rather than a missing value.
	/// </summary>
	public int GetCurVentLvl()
	{
		int result = 0;
		if (PlayerPrefs.HasKey("VentilationLvl"))
		{
			result = PlayerPrefs.GetInt("VentilationLvl");
		}
		else
		{
			result = 0;
			SetNewVentLvl(result);
		}
		return result;
	}

	public void SetNewVentLvl(int NEW_VENT_LVL)
	{
		PlayerPrefs.SetInt("VentilationLvl", NEW_VENT_LVL);
	}

	/// <summary>
	/// Maps level to tier: 0 gives 0, 1 to 6 give 1, 7 to 12 give 2, and so on up to 25 to 30
	/// giving 5. For example, level 14 gives tier 3, and any value outside 0 to 30 falls through to
	/// 0.
	/// </summary>
	public int GetVentIntType()
	{
		int curVentLvl = GetCurVentLvl();
		int result = 0;
		if (curVentLvl == 0)
		{
			result = 0;
		}
		else if (curVentLvl > 0 && curVentLvl <= 6)
		{
			result = 1;
		}
		else if (curVentLvl > 6 && curVentLvl <= 12)
		{
			result = 2;
		}
		else if (curVentLvl > 12 && curVentLvl <= 18)
		{
			result = 3;
		}
		else if (curVentLvl > 18 && curVentLvl <= 24)
		{
			result = 4;
		}
		else if (curVentLvl > 24 && curVentLvl <= 30)
		{
			result = 5;
		}
		return result;
	}

	/// <summary>
	/// Uses the same ranges as GetVentIntType; for a level outside 0 to 30 every image is hidden
	/// and none is shown.
	/// </summary>
	private void SetVentilationImage(int VENT_LVL)
	{
		HideAllVentilators();
		if (VENT_LVL == 0)
		{
			ventilationGO[0].SetActive(value: true);
		}
		else if (VENT_LVL > 0 && VENT_LVL <= 6)
		{
			ventilationGO[1].SetActive(value: true);
		}
		else if (VENT_LVL > 6 && VENT_LVL <= 12)
		{
			ventilationGO[2].SetActive(value: true);
		}
		else if (VENT_LVL > 12 && VENT_LVL <= 18)
		{
			ventilationGO[3].SetActive(value: true);
		}
		else if (VENT_LVL > 18 && VENT_LVL <= 24)
		{
			ventilationGO[4].SetActive(value: true);
		}
		else if (VENT_LVL > 24 && VENT_LVL <= 30)
		{
			ventilationGO[5].SetActive(value: true);
		}
	}

	private void HideAllVentilators()
	{
		GameObject[] array = ventilationGO;
		foreach (GameObject gameObject in array)
		{
			if (gameObject.activeInHierarchy)
			{
				gameObject.SetActive(value: false);
			}
		}
	}

	/// <summary>
	/// Guarded by Globals.NGUIOpened, so clicks while any NGUI menu is already open are ignored;
	/// otherwise it marks a menu as open, closes the other menus and builds the ventilation menu.
	/// </summary>
	public void InfoClick(GameObject itemVentGO)
	{
		if (!Globals.NGUIOpened)
		{
			Globals.whaitForTalk = true;
			Globals.NGUIOpened = true;
			infoClickManager.inGameButtons.CloseMenus();
			int num = PlayerPrefs.GetInt("Level");
			NGUITools.SetActive(menuVentNGUI_GO, state: true);
			// The clicked room object decides how many leading scroll items are hidden.
			// Ventilator2 hides item 0, Ventilator3 items 0 to 1, and so on up to Ventilator5
			// hiding 0 to 3; Ventilator0, Ventilator1 and any other name hide nothing.
			if (!(itemVentGO.name == "Ventilator0"))
			{
				if (itemVentGO.name != "Ventilator1")
				{
					if (itemVentGO.name == "Ventilator2")
					{
						NGUITools.SetActive(ventScrollMenuItems[0], state: false);
					}
					else if (itemVentGO.name == "Ventilator3")
					{
						for (int i = 0; i <= 1; i++)
						{
							NGUITools.SetActive(ventScrollMenuItems[i], state: false);
						}
					}
					else if (itemVentGO.name == "Ventilator4")
					{
						for (int j = 0; j <= 2; j++)
						{
							NGUITools.SetActive(ventScrollMenuItems[j], state: false);
						}
					}
					else if (itemVentGO.name == "Ventilator5")
					{
						for (int k = 0; k <= 3; k++)
						{
							NGUITools.SetActive(ventScrollMenuItems[k], state: false);
						}
					}
				}
			}
			int ventIntType = GetVentIntType();
			int num2 = 1;
			if (ventIntType > 0)
			{
				num2 = ventIntType;
			}
			// Resets every tier's labels to base values first; SetUnlockableScrollItems then
			// overwrites the labels of the current tier.
			SetParmsLblsToStartVals();
			for (int l = 0; l < ventMenuItemsElmnts.smellTextGOArr.Length; l++)
			{
				string text = ventMenuItemsElmnts.smellTextGOArr[l].GetComponent<UILabel>().text;
				ventMenuItemsElmnts.smellTextGOArr[l].GetComponent<UILabel>().text = "[08F000]" + text + "[-]";
			}
			// Unlockability depends on both the player's game level stored under "Level" and the
			// current tier.
			SetUnlockableScrollItems(num);
			SetVentUpgradePrice();
			SetVentUnlockPrices();
			// The repair view is applied after the next fixed step, on top of the button layout
			// built by the calls above.
			if (needRepair)
			{
				StartCoroutine(SetRepairMenuView());
			}
			UIScrollView component = ventMenuUIGrid.transform.parent.GetComponent<UIScrollView>();
			if (itemVentGO.name != "Ventilator0" || itemVentGO.name != "Ventilator1")
			{
				component.disableDragIfFits = true;
			}
			else
			{
				component.disableDragIfFits = false;
			}
			RecalcScrollItemsPoses();
		}
	}

	/// <summary>
	/// Showing or hiding items changes the grid's layout. This repositions the grid, re-runs Start
	/// on every UIWidget under it and resets the scroll view, which is the grid's parent.
	/// </summary>
	private void RecalcScrollItemsPoses()
	{
		ventMenuUIGrid.Reposition();
		NGUITools.ExecuteAll<UIWidget>(ventMenuUIGrid.gameObject, "Start");
		UIScrollView component = ventMenuUIGrid.transform.parent.GetComponent<UIScrollView>();
		component.ResetPosition();
	}

	/// <summary>
	/// Flags are cumulative prefixes chosen by game level OR tier, and the widest matching block
	/// wins. For example, game level 7 at tier 1 sets slots 0 to 1 through the first block and 0 to
	/// 3 through the third, leaving 4 and 5 for IAP.
	/// </summary>
	private void SetUnlockableScrollItems(int GAME_LVL)
	{
		int ventIntType = GetVentIntType();
		int curVentLvl = GetCurVentLvl();
		int progressVentLvl = GetProgressVentLvl(curVentLvl);
		for (int i = 0; i < scrollItemUnlockableArray.Length; i++)
		{
			scrollItemUnlockableArray[i] = false;
		}
		scrollItemUnlockableArray[0] = true;
		if (GAME_LVL < 3 || ventIntType <= 1)
		{
			for (int j = 0; j <= 1; j++)
			{
				scrollItemUnlockableArray[j] = true;
			}
		}
		if ((GAME_LVL >= 3 && GAME_LVL < 6) || ventIntType == 2)
		{
			for (int k = 0; k <= 2; k++)
			{
				scrollItemUnlockableArray[k] = true;
			}
		}
		if ((GAME_LVL >= 6 && GAME_LVL < 10) || ventIntType == 3)
		{
			for (int l = 0; l <= 3; l++)
			{
				scrollItemUnlockableArray[l] = true;
			}
		}
		if ((GAME_LVL >= 10 && GAME_LVL < 15) || ventIntType == 4)
		{
			for (int m = 0; m <= 4; m++)
			{
				scrollItemUnlockableArray[m] = true;
			}
		}
		if (GAME_LVL >= 15 || ventIntType == 5)
		{
			for (int n = 0; n <= 5; n++)
			{
				scrollItemUnlockableArray[n] = true;
			}
		}
		// Slot 0 lays out unlock or IAP buttons for every item. Each slot num above 0 then handles
		// menu item num-1: tiers below the current one are hidden, the current tier shows its
		// upgrade state, and higher tiers show a cash unlock button.
		for (int num = 0; num < scrollItemUnlockableArray.Length; num++)
		{
			if (scrollItemUnlockableArray[num])
			{
				if (num == 0)
				{
					ventMenuItemsElmnts.CloseAllBtnsInVentUIItem(0);
					NGUITools.SetActive(ventMenuItemsElmnts.unlockBtnGOArr[0], state: true);
					for (int num2 = 1; num2 < ventMenuItemsElmnts.ventMenuItemsGOArr.Length; num2++)
					{
						ventMenuItemsElmnts.CloseAllBtnsInVentUIItem(num2);
						if (scrollItemUnlockableArray[num2])
						{
							NGUITools.SetActive(ventMenuItemsElmnts.unlockBtnGOArr[num2], state: true);
						}
						else
						{
							NGUITools.SetActive(ventMenuItemsElmnts.buyWthIapBtnGOArr[num2], state: true);
						}
					}
				}
				else if (num > 0)
				{
					ventMenuItemsElmnts.CloseAllBtnsInVentUIItem(num - 1);
					// For example, at tier 2, slot 1 hides item 0, slot 2 sets up item 1 as
					// current, and slot 3 gives item 2 an unlock button.
					if (num < ventIntType)
					{
						NGUITools.SetActive(ventMenuItemsElmnts.ventMenuItemsGOArr[num - 1], state: false);
					}
					else if (num == ventIntType)
					{
						// Below progress 5 only the open-upgrade button shows. At progress 5 the
						// upgrade block shows a disabled, centred cash button labelled as max
						// level, and the tool button is hidden.
						if (progressVentLvl < 5)
						{
							NGUITools.SetActive(ventMenuItemsElmnts.openUpgrBlockBtnGOArr[num - 1], state: true);
						}
						else
						{
							NGUITools.SetActive(ventMenuItemsElmnts.upgradeBtnsBlockGOArr[num - 1], state: true);
							NGUITools.SetActive(ventMenuItemsElmnts.upgradeWithCashBtnsGOArr[num - 1], state: true);
							ventMenuItemsElmnts.upgradeWithCashBtnsGOArr[num - 1].GetComponent<UIButton>().isEnabled = false;
							ventMenuItemsElmnts.upgradeWithCashBtnsGOArr[num - 1].transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = TextsHolder.maxLvlText;
							Vector2 vector = ventMenuItemsElmnts.upgradeWithCashBtnsGOArr[num - 1].transform.localPosition;
							ventMenuItemsElmnts.upgradeWithCashBtnsGOArr[num - 1].transform.localPosition = new Vector2(vector.x, centerMenuTextsYpos);
							NGUITools.SetActive(ventMenuItemsElmnts.upgradeWithUpgrToolBtnsGOArr[num - 1], state: false);
						}
						NGUITools.SetActive(ventMenuItemsElmnts.iconSmellGOArr[ventIntType - 1], state: true);
						NGUITools.SetActive(ventMenuItemsElmnts.iconEnergyGOArr[ventIntType - 1], state: true);
						NGUITools.SetActive(ventMenuItemsElmnts.smellTextGOArr[ventIntType - 1], state: true);
						NGUITools.SetActive(ventMenuItemsElmnts.energyTextGOArr[ventIntType - 1], state: true);
						// The current tier's smell label shows its present capacity, for example 9
						// for tier 2 at progress 1.
						int maxAvailableSmell = GetMaxAvailableSmell(curVentLvl);
						ventMenuItemsElmnts.smellTextGOArr[ventIntType - 1].GetComponent<UILabel>().text = "[08F000]" + maxAvailableSmell + "[-]";
						StartCoroutine(SetNewValToEnergyLblUnlock());
						ventMenuItemsElmnts.SetVentLvlWeedProgress(progressVentLvl, ventIntType);
						NGUITools.SetActive(ventMenuItemsElmnts.progressIconBlocksGOArr[ventIntType - 1], state: true);
					}
					else if (num > ventIntType)
					{
						NGUITools.SetActive(ventMenuItemsElmnts.unlockBtnGOArr[num - 1], state: true);
						// The unlock button is enabled only when "Cash" covers the price of the
						// tier it unlocks.
						if (PlayerPrefs.GetInt("Cash") >= ventilatorUnlockPrices[num - 1])
						{
							ventMenuItemsElmnts.unlockBtnGOArr[num - 1].GetComponent<UIButton>().isEnabled = true;
						}
						else
						{
							ventMenuItemsElmnts.unlockBtnGOArr[num - 1].GetComponent<UIButton>().isEnabled = false;
						}
					}
				}
			}
			else
			{
				// Slot 0 is always flagged true, so this branch only runs for num of 1 or more,
				// and num-1 is never negative.
				ventMenuItemsElmnts.CloseAllBtnsInVentUIItem(num - 1);
				NGUITools.SetActive(ventMenuItemsElmnts.buyWthIapBtnGOArr[num - 1], state: true);
			}
		}
		DisableActiveBtns();
		RecalcScrollItemsPoses();
	}

	/// <summary>
	/// Loads five remote prices, then writes the buy text plus price onto each unlock button's
	/// grandchild label and enables the button only if "Cash" covers it. unlockBtnGOArr must not be
	/// longer than ventilatorUnlockPrices.
	/// </summary>
	public void SetVentUnlockPrices()
	{
		ventilatorUnlockPrices[0] = RemoteValuesHolder.unlockVentPrice_0;
		ventilatorUnlockPrices[1] = RemoteValuesHolder.unlockVentPrice_1;
		ventilatorUnlockPrices[2] = RemoteValuesHolder.unlockVentPrice_2;
		ventilatorUnlockPrices[3] = RemoteValuesHolder.unlockVentPrice_3;
		ventilatorUnlockPrices[4] = RemoteValuesHolder.unlockVentPrice_4;
		for (int i = 0; i < ventMenuItemsElmnts.unlockBtnGOArr.Length; i++)
		{
			ventMenuItemsElmnts.unlockBtnGOArr[i].transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = TextsHolder.buyDollarText + ventilatorUnlockPrices[i];
			if (PlayerPrefs.GetInt("Cash") >= ventilatorUnlockPrices[i])
			{
				ventMenuItemsElmnts.unlockBtnGOArr[i].GetComponent<UIButton>().isEnabled = true;
			}
			else
			{
				ventMenuItemsElmnts.unlockBtnGOArr[i].GetComponent<UIButton>().isEnabled = false;
			}
		}
		DisableActiveBtns();
	}

	/// <summary>
	/// Runs only for levels 1 to 30, so the index ventIntType-1 is at least 0. Below progress 5 it
	/// shows "$" plus the price and enables by cash; at progress 5 it shows the disabled, centred
	/// max-level button.
	/// </summary>
	private void SetVentUpgradePrice()
	{
		int ventIntType = GetVentIntType();
		int upgradePrice = GetUpgradePrice();
		int curVentLvl = GetCurVentLvl();
		int progressVentLvl = GetProgressVentLvl(curVentLvl);
		if (curVentLvl > 0 && curVentLvl <= 30)
		{
			if (progressVentLvl < 5)
			{
				ventMenuItemsElmnts.upgradeWithCashBtnsGOArr[ventIntType - 1].transform.GetChild(0).GetChild(0).GetComponent<UILabel>()
					.text = "$" + upgradePrice;
				if (PlayerPrefs.GetInt("Cash") >= upgradePrice)
				{
					ventMenuItemsElmnts.upgradeWithCashBtnsGOArr[ventIntType - 1].GetComponent<UIButton>().isEnabled = true;
				}
				else
				{
					ventMenuItemsElmnts.upgradeWithCashBtnsGOArr[ventIntType - 1].GetComponent<UIButton>().isEnabled = false;
				}
			}
			else
			{
				ventMenuItemsElmnts.upgradeWithCashBtnsGOArr[ventIntType - 1].GetComponent<UIButton>().isEnabled = false;
				ventMenuItemsElmnts.upgradeWithCashBtnsGOArr[ventIntType - 1].transform.GetChild(0).GetChild(0).GetComponent<UILabel>()
					.text = TextsHolder.maxLvlText;
				Vector2 vector = ventMenuItemsElmnts.upgradeWithCashBtnsGOArr[ventIntType - 1].transform.localPosition;
				ventMenuItemsElmnts.upgradeWithCashBtnsGOArr[ventIntType - 1].transform.localPosition = new Vector2(vector.x, centerMenuTextsYpos);
				NGUITools.SetActive(ventMenuItemsElmnts.upgradeWithUpgrToolBtnsGOArr[ventIntType - 1], state: false);
			}
		}
		DisableActiveBtns();
	}

	/// <summary>
	/// Cash price of going from the current level to the next. It rises by 20 per step inside a
	/// tier, and the tier's last level repeats the previous value, for example level 8 costing 140
	/// and levels 5 and 6 both costing 100; any level outside 0 to 30 gets 20 times the level.
	/// </summary>
	private int GetUpgradePrice()
	{
		int curVentLvl = GetCurVentLvl();
		int result = 20;
		switch (curVentLvl)
		{
		case 0:
			result = 20;
			break;
		case 1:
			result = 20;
			break;
		case 2:
			result = 40;
			break;
		case 3:
			result = 60;
			break;
		case 4:
			result = 80;
			break;
		case 5:
			result = 100;
			break;
		case 6:
			result = 100;
			break;
		case 7:
			result = 120;
			break;
		case 8:
			result = 140;
			break;
		case 9:
			result = 160;
			break;
		case 10:
			result = 180;
			break;
		case 11:
			result = 200;
			break;
		case 12:
			result = 200;
			break;
		case 13:
			result = 220;
			break;
		case 14:
			result = 240;
			break;
		case 15:
			result = 260;
			break;
		case 16:
			result = 280;
			break;
		case 17:
			result = 300;
			break;
		case 18:
			result = 300;
			break;
		case 19:
			result = 320;
			break;
		case 20:
			result = 340;
			break;
		case 21:
			result = 360;
			break;
		case 22:
			result = 380;
			break;
		case 23:
			result = 400;
			break;
		case 24:
			result = 400;
			break;
		case 25:
			result = 420;
			break;
		case 26:
			result = 440;
			break;
		case 27:
			result = 460;
			break;
		case 28:
			result = 480;
			break;
		case 29:
			result = 500;
			break;
		case 30:
			result = 500;
			break;
		default:
			result = 20 * curVentLvl;
			print("Something wrong in SmellManager.cs. Look at string 376");
			break;
		}
		return result;
	}

	/// <summary>
	/// For levels 1 to 30 this equals (level - 1) mod 6, and level 0 or an out-of-range value gives
	/// 0. For example, 14 gives 1 and 12 gives 5, the maxed step.
	/// </summary>
	public int GetProgressVentLvl(int ventLv)
	{
		int result = 0;
		if (ventLv == 0 || ventLv == 1 || ventLv == 7 || ventLv == 13 || ventLv == 19 || ventLv == 25)
		{
			result = 0;
		}
		else if (ventLv == 2 || ventLv == 8 || ventLv == 14 || ventLv == 20 || ventLv == 26)
		{
			result = 1;
		}
		else if (ventLv == 3 || ventLv == 9 || ventLv == 15 || ventLv == 21 || ventLv == 27)
		{
			result = 2;
		}
		else if (ventLv == 4 || ventLv == 10 || ventLv == 16 || ventLv == 22 || ventLv == 28)
		{
			result = 3;
		}
		else if (ventLv == 5 || ventLv == 11 || ventLv == 17 || ventLv == 23 || ventLv == 29)
		{
			result = 4;
		}
		else if (ventLv == 6 || ventLv == 12 || ventLv == 18 || ventLv == 24 || ventLv == 30)
		{
			result = 5;
		}
		return result;
	}

	/// <summary>
	/// The price comes from the clicked button's parent name, or entry 0 when there is no current
	/// button. If "Cash" covers it, the cash is deducted and the level jumps to the first level of
	/// that tier.
	/// </summary>
	public void UnlockVentBtn()
	{
		int num = PlayerPrefs.GetInt("Cash");
		int num2 = (UIButton.current != null) ? GetUnlockVentPriceByName(UIButton.current.transform.parent.gameObject.name) : ventilatorUnlockPrices[0];
		print("UnlockVentBtn 1");
		if (num >= num2)
		{
			print("UnlockVentBtn 2");
			int curVentLvl = GetCurVentLvl();
			int value = curVentLvl;
			string text = null;
			if (UIButton.current != null)
			{
				text = UIButton.current.transform.parent.gameObject.name;
			}
			if (text != null)
			{
				// Parent names map to tier start levels 1, 7, 13, 19 and 25, which
				// GetProgressVentLvl treats as progress 0; the prices match
				// GetUnlockVentPriceByName.
				switch (text)
				{
				case "SmallCarbonAirFilter":
					num2 = ventilatorUnlockPrices[0];
					value = 1;
					break;
				case "MediumAirCarbonFilter":
					num2 = ventilatorUnlockPrices[1];
					value = 7;
					break;
				case "LargeAirCarbonFilter":
					num2 = ventilatorUnlockPrices[2];
					value = 13;
					break;
				case "CarbonHydroFilter":
					num2 = ventilatorUnlockPrices[3];
					value = 19;
					break;
				case "LargeCarbonHydroFilter":
					num2 = ventilatorUnlockPrices[4];
					value = 25;
					break;
				}
			}
			num -= num2;
			PlayerPrefs.SetInt("Cash", num);
			SetNewVentLvl(value);
			int ventIntType = GetVentIntType();
			// The new tier starts at progress 0. The ventIntType-1 indexing below requires a tier
			// of at least 1, which these start levels give.
			ventMenuItemsElmnts.SetVentLvlWeedProgress(0, ventIntType);
			NGUITools.SetActive(ventMenuItemsElmnts.progressIconBlocksGOArr[ventIntType - 1], state: true);
			NGUITools.SetActive(ventMenuItemsElmnts.openUpgrBlockBtnGOArr[ventIntType - 1], state: true);
			NGUITools.SetActive(ventMenuItemsElmnts.unlockBtnGOArr[ventIntType - 1], state: false);
			NGUITools.SetActive(ventMenuItemsElmnts.iconSmellGOArr[ventIntType - 1], state: true);
			NGUITools.SetActive(ventMenuItemsElmnts.iconEnergyGOArr[ventIntType - 1], state: true);
			NGUITools.SetActive(ventMenuItemsElmnts.smellTextGOArr[ventIntType - 1], state: true);
			NGUITools.SetActive(ventMenuItemsElmnts.energyTextGOArr[ventIntType - 1], state: true);
			int maxAvailableSmell = GetMaxAvailableSmell(GetCurVentLvl());
			ventMenuItemsElmnts.smellTextGOArr[ventIntType - 1].GetComponent<UILabel>().text = "[08F000]" + maxAvailableSmell + "[-]";
			// Items for tiers below the new one are hidden, so the menu starts at the owned tier.
			for (int i = 0; i < ventMenuItemsElmnts.ventMenuItemsGOArr.Length; i++)
			{
				if (i < ventIntType - 1)
				{
					NGUITools.SetActive(ventMenuItemsElmnts.ventMenuItemsGOArr[i], state: false);
				}
			}
			UIScrollView component = ventMenuUIGrid.transform.parent.GetComponent<UIScrollView>();
			if (ventIntType != 0 || ventIntType != 1)
			{
				component.disableDragIfFits = true;
			}
			else
			{
				component.disableDragIfFits = false;
			}
			RecalcScrollItemsPoses();
			// Tells the repair manager that a ventilator now exists.
			if (!infoClickManager.repairManager.isVent)
			{
				infoClickManager.repairManager.isVent = true;
			}
			SetVentilationImage(value);
			SetVentUpgradePrice();
			SetVentUnlockPrices();
		}
		// The energy label refresh and the menu close after 0.4 s run whether or not the unlock
		// went through.
		StartCoroutine(SetNewValToEnergyLblUnlock());
		StartCoroutine(CloseVentMenu(0.4f));
	}

	/// <summary>
	/// Unlocks without checking or deducting cash, jumping to the tier start level chosen by
	/// clickedVentType; any unlisted value keeps the current level. The refresh matches the cash
	/// unlock and also hides that tier's IAP button.
	/// </summary>
	public void UnlockVentIAPBtn()
	{
		print("UnlockVentIAPBtn");
		int curVentLvl = GetCurVentLvl();
		int value = curVentLvl;
		if (clickedVentType != null)
		{
			switch (clickedVentType)
			{
			case "MediumAirCarbonFilter":
				value = 7;
				break;
			case "LargeAirCarbonFilter":
				value = 13;
				break;
			case "CarbonHydroFilter":
				value = 19;
				break;
			case "LargeCarbonHydroFilter":
				value = 25;
				break;
			}
		}
		SetNewVentLvl(value);
		int ventIntType = GetVentIntType();
		ventMenuItemsElmnts.SetVentLvlWeedProgress(0, ventIntType);
		NGUITools.SetActive(ventMenuItemsElmnts.progressIconBlocksGOArr[ventIntType - 1], state: true);
		NGUITools.SetActive(ventMenuItemsElmnts.openUpgrBlockBtnGOArr[ventIntType - 1], state: true);
		NGUITools.SetActive(ventMenuItemsElmnts.unlockBtnGOArr[ventIntType - 1], state: false);
		NGUITools.SetActive(ventMenuItemsElmnts.iconSmellGOArr[ventIntType - 1], state: true);
		NGUITools.SetActive(ventMenuItemsElmnts.iconEnergyGOArr[ventIntType - 1], state: true);
		NGUITools.SetActive(ventMenuItemsElmnts.smellTextGOArr[ventIntType - 1], state: true);
		NGUITools.SetActive(ventMenuItemsElmnts.energyTextGOArr[ventIntType - 1], state: true);
		int maxAvailableSmell = GetMaxAvailableSmell(GetCurVentLvl());
		ventMenuItemsElmnts.smellTextGOArr[ventIntType - 1].GetComponent<UILabel>().text = "[08F000]" + maxAvailableSmell + "[-]";
		NGUITools.SetActive(ventMenuItemsElmnts.buyWthIapBtnGOArr[ventIntType - 1], state: false);
		for (int i = 0; i < ventMenuItemsElmnts.ventMenuItemsGOArr.Length; i++)
		{
			if (i < ventIntType - 1)
			{
				NGUITools.SetActive(ventMenuItemsElmnts.ventMenuItemsGOArr[i], state: false);
			}
		}
		UIScrollView component = ventMenuUIGrid.transform.parent.GetComponent<UIScrollView>();
		if (ventIntType != 0 || ventIntType != 1)
		{
			component.disableDragIfFits = true;
		}
		else
		{
			component.disableDragIfFits = false;
		}
		RecalcScrollItemsPoses();
		if (!infoClickManager.repairManager.isVent)
		{
			infoClickManager.repairManager.isVent = true;
		}
		SetVentilationImage(value);
		SetVentUpgradePrice();
		SetVentUnlockPrices();
		StartCoroutine(SetNewValToEnergyLblUnlock());
		StartCoroutine(CloseVentMenu(0.4f));
	}

	/// <summary>
	/// Waits one fixed step, then writes infoClickManager.ventEnergy into the current tier's energy
	/// label, so the label reads that value as it stands after the step.
	/// </summary>
	private IEnumerator SetNewValToEnergyLblUnlock()
	{
		yield return new WaitForFixedUpdate();
		int curVentIntType = GetVentIntType();
		ventMenuItemsElmnts.energyTextGOArr[curVentIntType - 1].GetComponent<UILabel>().text = infoClickManager.ventEnergy.ToString();
		DisableActiveBtns();
	}

	/// <summary>
	/// Does nothing at tier 0. Otherwise it swaps the open-upgrade button for the upgrade block and
	/// fills in prices, icons and labels. For example, at level 9 (tier 2, progress 2) the smell
	/// label becomes 10 followed by "+1".
	/// </summary>
	public void OpenUpgradeBlockBtn()
	{
		int ventIntType = GetVentIntType();
		if (ventIntType > 0)
		{
			ventMenuItemsElmnts.CloseAllBtnsInVentUIItem(ventIntType - 1);
			SetVentUpgradePrice();
			SetVentUnlockPrices();
			NGUITools.SetActive(ventMenuItemsElmnts.upgradeBtnsBlockGOArr[ventIntType - 1], state: true);
			NGUITools.SetActive(ventMenuItemsElmnts.iconSmellGOArr[ventIntType - 1], state: true);
			NGUITools.SetActive(ventMenuItemsElmnts.iconEnergyGOArr[ventIntType - 1], state: true);
			NGUITools.SetActive(ventMenuItemsElmnts.progressIconBlocksGOArr[ventIntType - 1], state: true);
			GameObject gameObject = ventMenuItemsElmnts.smellTextGOArr[ventIntType - 1];
			GameObject gameObject2 = ventMenuItemsElmnts.energyTextGOArr[ventIntType - 1];
			NGUITools.SetActive(gameObject, state: true);
			NGUITools.SetActive(gameObject2, state: true);
			int curVentLvl = GetCurVentLvl();
			int progressVentLvl = GetProgressVentLvl(curVentLvl);
			ventMenuItemsElmnts.SetVentUpgrLvlWeedTweener(progressVentLvl, ventIntType);
			int maxAvailableSmell = GetMaxAvailableSmell(curVentLvl);
			int maxAvailableSmell2 = GetMaxAvailableSmell(curVentLvl + 1);
			int num = maxAvailableSmell2 - maxAvailableSmell;
			string text = string.Empty;
			// At progress 5 no increase suffix is shown, since no further step exists within the
			// tier.
			if (progressVentLvl < 5)
			{
				text = "[F1FF00]+" + num + "[-]";
			}
			gameObject.GetComponent<UILabel>().text = "[08F000]" + maxAvailableSmell + "[-]" + text;
			StartCoroutine(SetNewValToEnergyLblUpgr());
			RecalcScrollItemsPoses();
		}
	}

	/// <summary>
	/// The tier always comes from the persisted level; only the progress comes from the argument.
	/// Base plus factor by tier: 3+p, 8+p, 13+2p, 23+2p, 33+4p. For example, level 21 (tier 4, p 2)
	/// gives 27, and an argument of 13 with level 12 stored gives 8.
	/// </summary>
	private int GetMaxAvailableSmell(int _ventLvl)
	{
		int progressVentLvl = GetProgressVentLvl(_ventLvl);
		int ventIntType = GetVentIntType();
		int result = 0;
		if (ventIntType == 0)
		{
			result = 0;
		}
		else if (ventIntType == 1)
		{
			result = 3 + progressVentLvl;
		}
		else if (ventIntType == 2)
		{
			result = 8 + progressVentLvl;
		}
		else if (ventIntType == 3)
		{
			result = 13 + 2 * progressVentLvl;
		}
		else if (ventIntType == 4)
		{
			result = 23 + 2 * progressVentLvl;
		}
		else if (ventIntType == 5)
		{
			result = 33 + 4 * progressVentLvl;
		}
		return result;
	}

	public void UpgrdeVentForCashBtn()
	{
		int curVentLvl = GetCurVentLvl();
		int num = PlayerPrefs.GetInt("Cash");
		int upgradePrice = GetUpgradePrice();
		int progressVentLvl = GetProgressVentLvl(curVentLvl);
		// An upgrade needs the tier not yet maxed and enough "Cash". The prices and button states
		// are refreshed afterwards either way.
		if (progressVentLvl < 5 && num >= upgradePrice && upgradePrice != 1000)
		{
			num -= upgradePrice;
			PlayerPrefs.SetInt("Cash", num);
			_UpgradeVent(curVentLvl);
		}
		SetVentUpgradePrice();
		SetVentUnlockPrices();
		RecalcScrollItemsPoses();
	}

	/// <summary>
	/// Tool cost rises with tier: 1, 3, 5, 7 or 9 "UpgradeTool", defaulting to 1. When there are
	/// too few tools, the disabled buttons are restored, the menu closes almost at once and the
	/// cash shop opens.
	/// </summary>
	public void UpgrdeVentUpgrToolBtn()
	{
		int curVentLvl = GetCurVentLvl();
		int num = 1;
		int ventIntType = GetVentIntType();
		if (ventIntType == 1)
		{
			num = 1;
		}
		else if (ventIntType == 2)
		{
			num = 3;
		}
		else if (ventIntType == 3)
		{
			num = 5;
		}
		else if (ventIntType == 4)
		{
			num = 7;
		}
		else if (ventIntType == 5)
		{
			num = 9;
		}
		if (PlayerPrefs.GetInt("UpgradeTool") < num)
		{
			RestoreActiveBtnsFromTempLists();
			StartCoroutine(CloseVentMenu(0.01f));
			infoClickManager.inGameButtons.BuyCash();
		}
		else
		{
			PlayerPrefs.SetInt("UpgradeTool", PlayerPrefs.GetInt("UpgradeTool") - num);
			_UpgradeVent(curVentLvl);
		}
		SetVentUpgradePrice();
		SetVentUnlockPrices();
		RecalcScrollItemsPoses();
	}

	/// <summary>
	/// The tier is read before the increment and used for the label index and smell base. For
	/// example, going from 8 to 9 gives tier 2, progress 2, capacity 10 and an increase of 1, shown
	/// as "+1".
	/// </summary>
	private void _UpgradeVent(int CUR_VENT_LVL)
	{
		int ventIntType = GetVentIntType();
		CUR_VENT_LVL++;
		PlayerPrefs.SetInt("VentilationLvl", CUR_VENT_LVL);
		int progressVentLvl = GetProgressVentLvl(CUR_VENT_LVL);
		ventMenuItemsElmnts.SetVentUpgrLvlWeedTweener(progressVentLvl, ventIntType);
		int maxAvailableSmell = GetMaxAvailableSmell(CUR_VENT_LVL);
		int maxAvailableSmell2 = GetMaxAvailableSmell(CUR_VENT_LVL + 1);
		int num = maxAvailableSmell2 - maxAvailableSmell;
		string text = string.Empty;
		if (progressVentLvl < 5)
		{
			text = "[F1FF00]+" + num + "[-]";
		}
		ventMenuItemsElmnts.smellTextGOArr[ventIntType - 1].GetComponent<UILabel>().text = "[08F000]" + maxAvailableSmell + "[-]" + text;
		StartCoroutine(SetNewValToEnergyLblUpgr());
		DisableActiveBtns();
	}

	/// <summary>
	/// After a fixed step the energy label shows ventEnergy, followed by "+" and ventDecreceEnergy
	/// until the tier is maxed.
	/// </summary>
	private IEnumerator SetNewValToEnergyLblUpgr()
	{
		yield return new WaitForFixedUpdate();
		int CUR_VENT_LVL = GetCurVentLvl();
		int curProgressVentLvl = GetProgressVentLvl(CUR_VENT_LVL);
		int curVentIntType = GetVentIntType();
		string ventDecreceEnergyText = string.Empty;
		if (curProgressVentLvl < 5)
		{
			ventDecreceEnergyText = "+" + infoClickManager.ventDecreceEnergy;
		}
		ventMenuItemsElmnts.energyTextGOArr[curVentIntType - 1].GetComponent<UILabel>().text = infoClickManager.ventEnergy + ventDecreceEnergyText;
		DisableActiveBtns();
	}

	/// <summary>
	/// The repair costs half the current upgrade price, for example 70 at level 8. Paying hides the
	/// broken image, resets vent_work, clears needRepair, restarts the fans and restores the menu.
	/// </summary>
	public void RepairVentBtn()
	{
		int num = PlayerPrefs.GetInt("Cash");
		int repairPrice = GetRepairPrice();
		if (num >= repairPrice)
		{
			GetCurBrokenVentImage().SetActive(value: false);
			infoClickManager.repairManager.vent_work = 0f;
			needRepair = false;
			StartVentilators();
			RecoverRepairMenuView();
			PlayerPrefs.SetInt("Cash", num - repairPrice);
			DisableActiveBtns();
		}
	}

	/// <summary>
	/// Indexes ventilationGO by tier, so it returns the same object SetVentilationImage shows for
	/// levels 0 to 30.
	/// </summary>
	public GameObject GetCurVentGO()
	{
		return ventilationGO[GetVentIntType()];
	}

	public GameObject GetCurBrokenVentImage()
	{
		return ventilationGO[GetVentIntType()].GetComponent<RoomItemsClicks>().brokenGO;
	}

	private int GetRepairPrice()
	{
		int num = GetUpgradePrice() / 2;
		return num;
	}

	/// <summary>
	/// After a fixed step at tier 1 or above, the current tier shows only its repair button, priced
	/// and enabled by cash. The active buttons of the other four tiers (indices 0 to 4) are
	/// disabled and remembered in tempBtnsStateList.
	/// </summary>
	private IEnumerator SetRepairMenuView()
	{
		yield return new WaitForFixedUpdate();
		NGUITools.SetActive(lowEnergyGO, state: false);
		int CUR_VENT_TYPE = GetVentIntType();
		int repairPrice = GetRepairPrice();
		if (CUR_VENT_TYPE > 0)
		{
			List<List<GameObject>> list = new List<List<GameObject>>();
			List<GameObject> ventTypeMenuBtns = ventMenuItemsElmnts.GetVentTypeMenuBtns(CUR_VENT_TYPE - 1);
			for (int i = 0; i < 5; i++)
			{
				if (i != CUR_VENT_TYPE - 1)
				{
					list.Add(ventMenuItemsElmnts.GetVentTypeMenuBtns(i));
				}
			}
			foreach (GameObject item in ventTypeMenuBtns)
			{
				if (item.name == "RepairButton")
				{
					NGUITools.SetActive(item, state: true);
					tempRepairBtn = item;
					item.transform.GetChild(0).Find("Label").GetComponent<UILabel>().text = TextsHolder.repairDollarText + repairPrice;
					if (PlayerPrefs.GetInt("Cash") >= repairPrice)
					{
						item.GetComponent<UIButton>().isEnabled = true;
					}
					else
					{
						item.GetComponent<UIButton>().isEnabled = false;
					}
				}
				else
				{
					NGUITools.SetActive(item, state: false);
				}
			}
			foreach (List<GameObject> item2 in list)
			{
				foreach (GameObject item3 in item2)
				{
					if (item3.activeInHierarchy)
					{
						tempBtnsStateList.Add(item3);
						item3.GetComponent<UIButton>().isEnabled = false;
					}
				}
			}
		}
	}

	/// <summary>
	/// Undoes SetRepairMenuView. IAP buttons come back enabled, unlock buttons only if "Cash"
	/// covers their price, and any other remembered button stays disabled.
	/// </summary>
	private void RecoverRepairMenuView()
	{
		int ventIntType = GetVentIntType();
		if (ventIntType > 0)
		{
			NGUITools.SetActive(tempRepairBtn, state: false);
			NGUITools.SetActive(ventMenuItemsElmnts.openUpgrBlockBtnGOArr[GetVentIntType() - 1], state: true);
			foreach (GameObject tempBtnsState in tempBtnsStateList)
			{
				if (tempBtnsState.name == "BuyWithIAPVentBtn")
				{
					tempBtnsState.GetComponent<UIButton>().isEnabled = true;
				}
				else if (tempBtnsState.name == "UnlockVentButton")
				{
					int num = PlayerPrefs.GetInt("Cash");
					if (num >= GetUnlockVentPriceByName(tempBtnsState.transform.parent.name))
					{
						tempBtnsState.GetComponent<UIButton>().isEnabled = true;
					}
				}
			}
			tempBtnsStateList.Clear();
			tempRepairBtn = null;
		}
		DisableActiveBtns();
	}

	/// <summary>
	/// Any unlisted name falls back to the price of entry 0.
	/// </summary>
	private int GetUnlockVentPriceByName(string ventName)
	{
		int result = ventilatorUnlockPrices[0];
		if (ventName == "SmallCarbonAirFilter")
		{
			result = ventilatorUnlockPrices[0];
		}
		else if (ventName == "MediumAirCarbonFilter")
		{
			result = ventilatorUnlockPrices[1];
		}
		else if (ventName == "LargeAirCarbonFilter")
		{
			result = ventilatorUnlockPrices[2];
		}
		else if (ventName == "CarbonHydroFilter")
		{
			result = ventilatorUnlockPrices[3];
		}
		else if (ventName == "LargeCarbonHydroFilter")
		{
			result = ventilatorUnlockPrices[4];
		}
		return result;
	}

	/// <summary>
	/// Each call schedules the low-energy check and registers the restore handler on the close
	/// button; RestoreActiveBtnsFromTempLists removes that handler.
	/// </summary>
	private void DisableActiveBtns()
	{
		StartCoroutine(_DisableActiveBtns());
		EventDelegate.Add(closeMenuBtn.onClick, RestoreActiveBtnsFromTempLists);
	}

	private IEnumerator _DisableActiveBtns()
	{
		yield return new WaitForFixedUpdate();
		// Acts only while used energy exceeds total energy. It disables every active, enabled
		// button of tiers 0 to 4, or for an "UpgradeBtns" container its enabled children, records
		// them and shows the low-energy warning.
		if (infoClickManager.totalEnergy < infoClickManager.usedEnergy)
		{
			for (int VENT_TYPE = 0; VENT_TYPE < 5; VENT_TYPE++)
			{
				foreach (GameObject btn in ventMenuItemsElmnts.GetVentTypeMenuBtns(VENT_TYPE))
				{
					if (!btn.activeInHierarchy)
					{
						continue;
					}
					print(string.Concat("TEST_TEST1: GetVentTypeMenuBtns(", VENT_TYPE, ") = ", ventMenuItemsElmnts.GetVentTypeMenuBtns(VENT_TYPE).Count));
					print("TEST_TEST2: btn name: " + btn.name + ", VentType: " + VENT_TYPE);
					if (btn.name != "UpgradeBtns")
					{
						if (btn.GetComponent<UIButton>().isEnabled)
						{
							tempActiveEnabledBtnsList.Add(btn);
							btn.GetComponent<UIButton>().isEnabled = false;
						}
						continue;
					}
					for (int i = 0; i < btn.transform.childCount; i++)
					{
						if (btn.transform.GetChild(i).GetComponent<UIButton>().isEnabled)
						{
							GameObject gameObject = btn.transform.GetChild(i).gameObject;
							tempActiveEnabledBtnsList.Add(gameObject);
							gameObject.GetComponent<UIButton>().isEnabled = false;
						}
					}
				}
			}
			NGUITools.SetActive(lowEnergyGO, state: true);
		}
	}

	/// <summary>
	/// Re-enables everything recorded by the low-energy check after a fixed step, clears the list,
	/// hides the warning and unsubscribes from the close button.
	/// </summary>
	public void RestoreActiveBtnsFromTempLists()
	{
		StartCoroutine(_RestoreActiveBtnsFromTempLists());
		EventDelegate.Remove(closeMenuBtn.onClick, RestoreActiveBtnsFromTempLists);
	}

	private IEnumerator _RestoreActiveBtnsFromTempLists()
	{
		yield return new WaitForFixedUpdate();
		foreach (GameObject tempActiveEnabledBtns in tempActiveEnabledBtnsList)
		{
			tempActiveEnabledBtns.GetComponent<UIButton>().isEnabled = true;
		}
		tempActiveEnabledBtnsList.Clear();
		NGUITools.SetActive(lowEnergyGO, state: false);
	}

	/// <summary>
	/// Baseline labels for tiers 1 to 5 at progress 0. The smell values 3, 8, 13, 23 and 33 match
	/// the bases in GetMaxAvailableSmell.
	/// </summary>
	private void SetParmsLblsToStartVals()
	{
		ventMenuItemsElmnts.smellTextGOArr[0].GetComponent<UILabel>().text = "[08F000]3[-]";
		ventMenuItemsElmnts.energyTextGOArr[0].GetComponent<UILabel>().text = "3";
		ventMenuItemsElmnts.SetVentLvlWeedProgress(0, 0);
		ventMenuItemsElmnts.smellTextGOArr[1].GetComponent<UILabel>().text = "[08F000]8[-]";
		ventMenuItemsElmnts.energyTextGOArr[1].GetComponent<UILabel>().text = "8";
		ventMenuItemsElmnts.SetVentLvlWeedProgress(0, 1);
		ventMenuItemsElmnts.smellTextGOArr[2].GetComponent<UILabel>().text = "[08F000]13[-]";
		ventMenuItemsElmnts.energyTextGOArr[2].GetComponent<UILabel>().text = "18";
		ventMenuItemsElmnts.SetVentLvlWeedProgress(0, 2);
		ventMenuItemsElmnts.smellTextGOArr[3].GetComponent<UILabel>().text = "[08F000]23[-]";
		ventMenuItemsElmnts.energyTextGOArr[3].GetComponent<UILabel>().text = "33";
		ventMenuItemsElmnts.SetVentLvlWeedProgress(0, 3);
		ventMenuItemsElmnts.smellTextGOArr[4].GetComponent<UILabel>().text = "[08F000]33[-]";
		ventMenuItemsElmnts.energyTextGOArr[4].GetComponent<UILabel>().text = "53";
		ventMenuItemsElmnts.SetVentLvlWeedProgress(0, 4);
	}

	/// <summary>
	/// The delay parameter shadows the smell-throttle field of the same name; it only sets how long
	/// to wait before closing the menu.
	/// </summary>
	private IEnumerator CloseVentMenu(float delay)
	{
		yield return new WaitForSeconds(delay);
		ventMenuItemsElmnts.CloseMenu();
	}
}
