using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class InfoClickManager : MonoBehaviour
{
	public GameObject recordOptionsGO;
	
	int upgradePrice = 0;
	int repairPrice = 0;
	
	string headerUpgradeText;
	string headerRepairText;


	public WhoIsInManager whoIsInManager;
	public DoorManager doorManager;
	public ReputationController reputationController;
	public RepairManager repairManager;
	
	[SerializeField]
	RoomPanelManager roomPanelManager;
	public ConditionerManager conditionerManager;
	public LampsManager lampsManager;
	public WaterPompsManager pompsManager;
	public TemperatureManager temperatureManager;
	public SmellManager smellManager;
	public GameObject smellInsectsUI;
	public ElectricShieldManager elShieldManager;
	GameObject Shop;
		
	Vector3 tmp;
	
	public static string itemForRepair;
	public static UserData user;
	public string itemName;

	public int totalEnergy;
	public int usedEnergy;
	public int pomp1Energy;
	public int pomp2Energy;
	public int pomp3Energy;
	public int pomp4Energy;
	public int pomp5Energy;
	[SerializeField]
	UILabel energyText;
	
	public int[] pompDecreseEnergyArr;
	public int[] pompEnergyArr;
	public int ventDecreceEnergy;
	public int ventEnergy;
	public int condDecreceEnergy;
	public int condEnergy;
	
	public int[] lampDecreseEnergyArr;
	public int[] lampEnergyArr;

	
	string speed;
	string prod;
	string en;
	string capa;
	string potpl;
	string infospeed;
	string infoprod;
	string infoen;
	string infocapa;
	string infopotpl;

	string headertemp;
	Text temp;

	
	[SerializeField]
	GameObject potPanels;
	
	public GameObject electricShield;
	public GameObject conditioner;
	public GameObject lamp;
	public GameObject tv;
	public GameObject recordDecks;
	public GameObject ventilation;
	public List<GameObject> potsGOArray = new List<GameObject>();
	public UIAtlasesHolder uiAtlasesHolder;
	public GameObject[] ventilatorsGOArr;
	public MenuForPotsController menuForPotsController;
	GameObject curPotMenuGO;
	GameObject curPotMenuType;
	/// <summary>
	/// Local position of the single upgrade button once the pot is at max level and the tool button
	/// is hidden.
	/// </summary>
	Vector2 btnCentrPos = new Vector2(268f, -1f);
	Vector2 potNameTopPos = new Vector2(-243.1f, 41.9f);
	
	public GameObject[] potsPlacesGOArr;
	public GameObject[] potsSpritesGOArr;
	
	List<GameObject> tempBtnsStateList = new List<GameObject>();
	
	public ScreenMessageCtrl screenMessageCtrl;
	public InGameButtons inGameButtons;
	
	
	[HideInInspector]
	public string clickedPotType;
	/// <summary>
	/// Shortcuts assume potsGOArray holds at least 5 pots in slot order.
	/// </summary>
	public GameObject pots1{get{return potsGOArray[0];}}
	public GameObject pots2{get{return potsGOArray[1];}}
	public GameObject pots3{get{return potsGOArray[2];}}
	public GameObject pots4{get{return potsGOArray[3];}}
	public GameObject pots5{get{return potsGOArray[4];}}
	
	GameObject tempRepairBtn;
	/// <summary>
	/// Shop is cached once here, and InfoClick reads it, so Start must have run before any info
	/// click.
	/// </summary>
	void Start () 
	{
		Shop = roomPanelManager.Shop;
	}
	
	/// <summary>
	/// Energy is recounted and the label rewritten on every physics step, not only when something
	/// changes.
	/// </summary>
	void FixedUpdate()
	{
		EnergyCounter();
	}
	void CountLampEnergy(int LAMP_GO_NUM)
	{
		if(lampsManager.lampsGOArr[LAMP_GO_NUM].activeInHierarchy && 
			!lampsManager.needRepairArr[LAMP_GO_NUM]){
		   int CUR_LAMP_LVL = lampsManager.GetCurLampLvl(LAMP_GO_NUM);
		   int CUR_PROGR_LAMP_LVL = lampsManager.GetProgressLampLvl(CUR_LAMP_LVL);
		   int LAMP_TYPE = lampsManager.GetLampIntType(LAMP_GO_NUM);
		   
		    if(LAMP_TYPE == 0)
			{
				lampDecreseEnergyArr[LAMP_GO_NUM] = 3;
				// Lamp draw is base + step × progress level, and each type's base equals the
				// previous type at full progress (5 levels). Type 0: 3 + 3×5 = 18, which is the
				// type 1 base; type 1 at progress 2 draws 18 + 4×2 = 26. A lamp that is inactive
				// or needs repair draws 0.
				lampEnergyArr[LAMP_GO_NUM] = 3 + lampDecreseEnergyArr[LAMP_GO_NUM] * CUR_PROGR_LAMP_LVL;
			}
			else if(LAMP_TYPE == 1)
			{
				lampDecreseEnergyArr[LAMP_GO_NUM] = 4;
				lampEnergyArr[LAMP_GO_NUM] = 18 + lampDecreseEnergyArr[LAMP_GO_NUM] * CUR_PROGR_LAMP_LVL;
			}
			else if(LAMP_TYPE == 2)
			{
				lampDecreseEnergyArr[LAMP_GO_NUM] = 5;
				lampEnergyArr[LAMP_GO_NUM] = 38 + lampDecreseEnergyArr[LAMP_GO_NUM] * CUR_PROGR_LAMP_LVL;
			}
			else if(LAMP_TYPE == 3)
			{
				lampDecreseEnergyArr[LAMP_GO_NUM] = 6;
				lampEnergyArr[LAMP_GO_NUM] = 63 + lampDecreseEnergyArr[LAMP_GO_NUM] * CUR_PROGR_LAMP_LVL;
			}
			else if(LAMP_TYPE == 4)
			{
				lampDecreseEnergyArr[LAMP_GO_NUM] = 7;
				lampEnergyArr[LAMP_GO_NUM] = 93 + lampDecreseEnergyArr[LAMP_GO_NUM] * CUR_PROGR_LAMP_LVL;
			}
		}else{
			lampEnergyArr[LAMP_GO_NUM] = 0;
		}
	}
	void CountPompEnergy(int POMP_GO_NUM)
	{
		if(pompsManager.pompsGOArr[POMP_GO_NUM].activeInHierarchy && 
			!pompsManager.needRepairArr[POMP_GO_NUM]){
			int CUR_POMP_LVL = pompsManager.GetCurPompLvl(POMP_GO_NUM);
			int CUR_PROGR_POMP_LVL = pompsManager.GetProgressPompLvl(CUR_POMP_LVL);
			int POMP_TYPE = pompsManager.GetPompIntType(POMP_GO_NUM);
			
			if(POMP_TYPE == 0)
			{
				pompDecreseEnergyArr[POMP_GO_NUM] = 1;
				// Pump bases follow the same chain as lamps: 3, 3+1×5=8, 8+2×5=18, 18+3×5=33,
				// 33+4×5=53. A type 2 pump at progress 3 draws 18 + 3×3 = 27.
				pompEnergyArr[POMP_GO_NUM] = 3 + pompDecreseEnergyArr[POMP_GO_NUM] * CUR_PROGR_POMP_LVL;
			}
			else if(POMP_TYPE == 1)
			{
				pompDecreseEnergyArr[POMP_GO_NUM] = 2;
				pompEnergyArr[POMP_GO_NUM] = 8 + pompDecreseEnergyArr[POMP_GO_NUM] * CUR_PROGR_POMP_LVL;
			}
			else if(POMP_TYPE == 2)
			{
				pompDecreseEnergyArr[POMP_GO_NUM] = 3;
				pompEnergyArr[POMP_GO_NUM] = 18 + pompDecreseEnergyArr[POMP_GO_NUM] * CUR_PROGR_POMP_LVL;
			}
			else if(POMP_TYPE == 3)
			{
				pompDecreseEnergyArr[POMP_GO_NUM] = 4;
				pompEnergyArr[POMP_GO_NUM] = 33 + pompDecreseEnergyArr[POMP_GO_NUM] * CUR_PROGR_POMP_LVL;
			}
			else if(POMP_TYPE == 4)
			{
				pompDecreseEnergyArr[POMP_GO_NUM] = 5;
				pompEnergyArr[POMP_GO_NUM] = 53 + pompDecreseEnergyArr[POMP_GO_NUM] * CUR_PROGR_POMP_LVL;
			}
		}else{
			pompEnergyArr[POMP_GO_NUM] = 0;
		}
	}
	public void EnergyCounter()
	{
		// Capacity comes only from the current electric shield level and is recomputed every call.
		totalEnergy = elShieldManager.GetMaxElectricLvl(elShieldManager.GetCurElShieldLvl());
		
		//VENT
		if(!smellManager.needRepair)
		{
			int CUR_VENT_LVL = smellManager.GetCurVentLvl();
			int CUR_PROGR_VENT_LVL = smellManager.GetProgressVentLvl(CUR_VENT_LVL);
			int VENT_TYPE = smellManager.GetVentIntType();
			
			// Type 0 draws nothing. Types 1–5 use the same base chain as pumps (3, 8, 18, 33, 53)
			// with steps 1–5, so type 3 at progress 2 draws 18 + 3×2 = 24.
			if(VENT_TYPE == 0)
			{
				ventDecreceEnergy = 0;
				ventEnergy = 0;
			}
			else if(VENT_TYPE == 1)
			{
				ventDecreceEnergy = 1;
				ventEnergy = 3 + ventDecreceEnergy * CUR_PROGR_VENT_LVL;
			}
			else if(VENT_TYPE == 2)
			{
				ventDecreceEnergy = 2;
				ventEnergy = 8 + ventDecreceEnergy * CUR_PROGR_VENT_LVL;
			}
			else if(VENT_TYPE == 3)
			{
				ventDecreceEnergy = 3;
				ventEnergy = 18 + ventDecreceEnergy * CUR_PROGR_VENT_LVL;
			}
			else if(VENT_TYPE == 4)
			{
				ventDecreceEnergy = 4;
				ventEnergy = 33 + ventDecreceEnergy * CUR_PROGR_VENT_LVL;
			}
			else if(VENT_TYPE == 5)
			{
				ventDecreceEnergy = 5;
				ventEnergy = 53 + ventDecreceEnergy * CUR_PROGR_VENT_LVL;
			}
		}else{
			ventEnergy = 0;
		}
		
		// Both loops assume lampsGOArr, pompsGOArr, their needRepairArr and both energy arrays
		// have at least 5 entries.
		for(int i=0; i<5; i++)
		{
			CountLampEnergy(i);
		}
		for(int i=0; i<5; i++)
		{
			CountPompEnergy(i);
		}
		
		//CONDITIONER
		if(!conditionerManager.needRepair)
		{
			int CUR_COND_LVL = conditionerManager.GetCurCondLvl();
			int CUR_PROGR_COND_LVL = conditionerManager.GetProgressCondLvl(CUR_COND_LVL);
			int COND_TYPE = conditionerManager.GetCondIntType();
			
			if(COND_TYPE == 1)
			{
				condDecreceEnergy = 1;
				// Step is 1 for type 1, so this equals 3 + condDecreceEnergy × progress, like the
				// other types.
				condEnergy = 3 + CUR_PROGR_COND_LVL;
			}
			else if(COND_TYPE == 2)
			{
				condDecreceEnergy = 2;
				condEnergy = 8 + condDecreceEnergy * CUR_PROGR_COND_LVL;
			}
			else if(COND_TYPE == 3)
			{
				condDecreceEnergy = 3;
				condEnergy = 18 + condDecreceEnergy * CUR_PROGR_COND_LVL;
			}
			else if(COND_TYPE == 4)
			{
				condDecreceEnergy = 4;
				condEnergy = 33 + condDecreceEnergy * CUR_PROGR_COND_LVL;
			}
			else if(COND_TYPE == 5)
			{
				condDecreceEnergy = 5;
				condEnergy = 53 + condDecreceEnergy * CUR_PROGR_COND_LVL;
			}
		}
		
		//GENERAL USED ENERGY
		usedEnergy = pompEnergyArr[0] + 
					 pompEnergyArr[1] + 
					 pompEnergyArr[2] + 
					 pompEnergyArr[3] + 
					 pompEnergyArr[4] + 
		              condEnergy + 
					 lampEnergyArr[0] + 
					 lampEnergyArr[1] + 
					 lampEnergyArr[2] + 
					 lampEnergyArr[3] +
					 lampEnergyArr[4] + 
		              ventEnergy;
		
		// Red once usage is within 1 of capacity: total 50 with 49 or 50 used shows red, 48 shows
		// white.
		if(totalEnergy - 1 <= usedEnergy){
			energyText.color = Color.red;
		}
		
		else{
			energyText.color = Color.white;	
		}
		
		energyText.text = usedEnergy.ToString() + "/" + totalEnergy.ToString();
	}
	public void InfoClickLastItem()
	{
		InfoClick(itemName);
	}
	public void InfoClick(string itemName) 
	{
		
		// Clears every text tagged "destroytext" before any check, so this runs even when the menu
		// then stays closed.
		GameObject [] destroytext = GameObject.FindGameObjectsWithTag("destroytext");
		foreach(GameObject CurText in destroytext)
		if(CurText != null)
		{
			CurText.GetComponent<Text>().text = string.Empty;
		}
		
		print("InfoClick 1");
		// && binds tighter than ||, so tutorial stages 1 and 7 open the menu even while the shop
		// or another NGUI panel is open.
		if(!Shop.activeInHierarchy && !Globals.NGUIOpened || Globals.TutorialStage == 1 || Globals.TutorialStage == 7)
		{
			Globals.whaitForTalk = true;
			Globals.NGUIOpened = true;
			this.itemName = itemName;
			print("InfoClick 2");
			Globals.SeedsUIOn = 0;
			Globals.PowerUIOn = 0;
			if(potPanels.activeInHierarchy) potPanels.SetActive(false);
			Globals.FreezeCam = 1;
			// Both prices depend on the stored level for itemName, but this.itemName is set above,
			// so the order matters. Integer halving: level 3 gives upgrade 80 and repair 40;
			// upgrade 20 gives repair 10.
			upgradePrice = GetPotUpgradePrice();
			repairPrice = upgradePrice/2;
			
			// Pump names also contain "Pots", so they are excluded explicitly.
			if(itemName.Contains("Pots") && !itemName.Contains("Pompe"))
			{
				if(itemName == "Pots1")
				{
					print("Pots1 menu opened");
					menuForPotsController.OpenMenuPot1();
				}
				else if(itemName == "Pots2")
				{
					menuForPotsController.OpenMenuPot2();
				}
				else if(itemName == "Pots3")
				{
					menuForPotsController.OpenMenuPot3();
				}
				else if(itemName == "Pots4")
				{
					menuForPotsController.OpenMenuPot4();
				}
				else if(itemName == "Pots5")
				{
					menuForPotsController.OpenMenuPot5();
				}
				
				// The menu object must be resolved before GetCurPotType, RefreshPotTypeMenuInfo
				// and the grid update, which all read curPotMenuGO.
				curPotMenuGO = GetCurPotMenu(itemName);
				int curPotsLvl = PlayerPrefs.GetInt(itemName);
				curPotMenuType = GetCurPotType();
				RefreshPotTypeMenuInfo();
				ShowLvlProgrWeedIcons(curPotsLvl);
				
				RecalculatePotsMenuGreed(curPotsLvl);
			}	
	   }
	}
	
	GameObject GetCurPotType()
	{
		GameObject curPotType = null;
		int curPotTypeNum = PlayerPrefs.GetInt(itemName + "Type");
		if(curPotTypeNum == 1)
			{
				curPotType = curPotMenuGO.GetComponent<PotsMenuItemsElmnts>().plasticPot_GO;
			}
			else if(curPotTypeNum == 2)
			{
				curPotType = curPotMenuGO.GetComponent<PotsMenuItemsElmnts>().ceramicPot_GO;
			}
			else if(curPotTypeNum == 3)
			{
				curPotType = curPotMenuGO.GetComponent<PotsMenuItemsElmnts>().smartPot_GO;
			}
			else if(curPotTypeNum == 4)
			{
				curPotType = curPotMenuGO.GetComponent<PotsMenuItemsElmnts>().airPot_GO;
			}
			else if(curPotTypeNum == 5)
			{
				curPotType = curPotMenuGO.GetComponent<PotsMenuItemsElmnts>().ultraPot_GO;
			}
		
		return curPotType;
	}
	GameObject GetCurPotMenu(string _itemName)
	{
		GameObject curPotMenu = null;
		if(_itemName == "Pots1")
		{
			curPotMenu = menuForPotsController.pot1Menu_GO;
		}
		else if(_itemName == "Pots2")
		{
			curPotMenu = menuForPotsController.pot2Menu_GO;
		}
		else if(_itemName == "Pots3")
		{
			curPotMenu = menuForPotsController.pot3Menu_GO;
		}
		else if(_itemName == "Pots4")
		{
			curPotMenu = menuForPotsController.pot4Menu_GO;
		}
		else if(_itemName == "Pots5")
		{
			curPotMenu = menuForPotsController.pot5Menu_GO;
		}
		
		return curPotMenu;
	}
	
	//Turn off some buttons
	void RecalculatePotsMenuGreed(int _potLvl)
	{
		PotsMenuItemsElmnts potsMenuItems = curPotMenuGO.GetComponent<PotsMenuItemsElmnts>();
		string clickedButtonUIParentType = string.Empty;
		int curPotType = PlayerPrefs.GetInt(itemName + "Type");
		
		if(UIButton.current != null)
		{
			clickedButtonUIParentType = UIButton.current.transform.parent.gameObject.name;
		}
		else if(curPotType == 1 || curPotType == 0)
		{
			clickedButtonUIParentType = "PlasticPot";
		}
		else if(curPotType == 2)
		{
			clickedButtonUIParentType = "CeramicPot";
		}
		else if(curPotType == 3)
		{
			clickedButtonUIParentType = "SmartPot";
		}
		else if(curPotType == 4)
		{
			clickedButtonUIParentType = "AirPot";
		}
		else if(curPotType == 5)
		{
			clickedButtonUIParentType = "UltraPot";
		}
		
		
		if(clickedButtonUIParentType == "PlasticPot")
		{
			SetPotsMenuGreed(potsMenuItems, 
			                 true, 
			                 true, 
			                 true, 
			                 true);
		}
		else if(clickedButtonUIParentType == "CeramicPot")
		{
			SetPotsMenuGreed(potsMenuItems, 
			                 false, 
			                 true, 
			                 true, 
			                 true);
		}
		else if(clickedButtonUIParentType == "SmartPot")
		{
			SetPotsMenuGreed(potsMenuItems, 
			                 false, 
			                 false, 
			                 true, 
			                 true);
		}
		else if(clickedButtonUIParentType == "AirPot")
		{
			SetPotsMenuGreed(potsMenuItems, 
			                 false, 
			                 false, 
			                 false, 
			                 true);
		}
		else if(clickedButtonUIParentType == "UltraPot")
		{
			SetPotsMenuGreed(potsMenuItems, 
			                 false, 
			                 false, 
			                 false, 
			                 false);
		}
		// The grid is repositioned after the toggles so the hidden entries leave no gaps, then
		// widget Start is re-run on the grid's children and the scroll view is reset.
		potsMenuItems.potsMenuUIGrid.Reposition();
		
			NGUITools.ExecuteAll<UIWidget>(potsMenuItems.potsMenuUIGrid.gameObject, "Start");
		
		UIScrollView uiScrollView = potsMenuItems.potsMenuUIGrid.transform.parent.GetComponent<UIScrollView>();
		uiScrollView.ResetPosition();
		// Never set back to false here, so once a non-plastic pot is shown the flag stays on for
		// this scroll view.
		if(curPotType != 1)
		{
			uiScrollView.disableDragIfFits = true;
		}
	}
	void SetPotsMenuGreed(PotsMenuItemsElmnts pmiElmnts, bool setOnPlastic, bool setOnCeramic, bool setOnSmart, bool setOnAir)
	{
		NGUITools.SetActive(pmiElmnts.plasticPot_GO, setOnPlastic);
		NGUITools.SetActive(pmiElmnts.ceramicPot_GO, setOnCeramic);
        NGUITools.SetActive(pmiElmnts.smartPot_GO, setOnSmart);
        NGUITools.SetActive(pmiElmnts.airPot_GO, setOnAir);
	}
	
	public int GetProgressPotLvl(int _potLvl){
		int progressPotLvl = GetProgressPotLvl(itemName, _potLvl);
		
		return progressPotLvl;
	}
	/// <summary>
	/// Each pot type covers a band of 5 levels: type t uses levels (t-1)×5 … t×5. Progress is the
	/// level within the band, so level 12 on type 3 gives 12 - 10 = 2. The boundary levels 5, 10,
	/// 15 and 20 belong to two bands; they give 5 for the lower type (band full) and 0 for the
	/// upper type (just unlocked). Type 0, or a boundary level with a non-adjacent type, gives 0.
	/// </summary>
	public int GetProgressPotLvl(string potName, int _potLvl){
		int progressPotLvl = 0;
		int curPotType = PlayerPrefs.GetInt(potName + "Type");
		
		if(curPotType > 0){
				// For levels off the boundaries no range check is made, so a level outside the
				// type's band gives a value outside 0–5.
				if( _potLvl != 5 && _potLvl != 10 && _potLvl != 15 && _potLvl != 20){
					progressPotLvl = _potLvl - (curPotType-1) * 5;
				}else if(_potLvl == 5){
					if(curPotType == 1){
						progressPotLvl = 5;
					}else if(curPotType == 2){
						progressPotLvl = 0;
					}
				}else if(_potLvl == 10){
					if(curPotType == 2){
						progressPotLvl = 5;
					}else if(curPotType == 3){
						progressPotLvl = 0;
					}
				}else if(_potLvl == 15){
					if(curPotType == 3){
						progressPotLvl = 5;
					}else if(curPotType == 4){
						progressPotLvl = 0;
					}
				}else if(_potLvl == 20){
					if(curPotType == 4){
						progressPotLvl = 5;
					}else if(curPotType == 5){
						progressPotLvl = 0;
					}
				}
		}
		return progressPotLvl;
	}
	void ShowLvlProgrWeedIcons(int _potLvl)
	{
		int curPotType = PlayerPrefs.GetInt(itemName + "Type");
		
		curPotMenuType = GetCurPotType();
		int progressPotLvl = GetProgressPotLvl(_potLvl);
		if(curPotType > 0)
		{
			PotTypeScrollElmnts curPotTypeScElmnts = curPotMenuType.GetComponent<PotTypeScrollElmnts>();
			curPotTypeScElmnts.SetPotLvlWeedProgress(progressPotLvl);
		}
	}
	
	
	
	
	
	
	public void OpenInfoPanel()
	{
		InfoClick(itemName);
	}
	
	public void OpenRepairPanel()
	{

	}


	
	/// <summary>
	/// forCash 1 spends one upgrade tool and, when none are left, opens the cash shop and returns
	/// without upgrading. forCash 0 deducts upgradePrice with no balance check. Any other value
	/// pays nothing but still upgrades.
	/// </summary>
	public void BuyUpdate(int forCash)
	{
		if(forCash == 1){
			if(PlayerPrefs.GetInt("UpgradeTool") <= 0){
				inGameButtons.BuyCash();
				CloseInfoPanel();
				return;
			}else{
				PlayerPrefs.SetInt("UpgradeTool", PlayerPrefs.GetInt("UpgradeTool")-1);
			}
				
		}
		if(forCash == 0)
		{
			PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash")-upgradePrice);
		}
		
		if(itemName == "ElectricShield(Clone)")
		{
			user.ElectricShield++;
			PlayerPrefs.SetInt("Energy", PlayerPrefs.GetInt("Energy")+10);
		}
		if(itemName.Contains("Pots") && !itemName.Contains("Pompe"))
		{
			PlayerPrefs.SetInt(itemName, PlayerPrefs.GetInt(itemName) + 1);
		}
		if(itemName.Contains("Pompe"))
		{
			PlayerPrefs.SetInt(itemName, PlayerPrefs.GetInt(itemName) + 1);
			// GameObject.Find only sees active objects, so the pump must be active and its parent
			// must carry WaterHeight.
			GameObject.Find(itemName).transform.parent.GetComponent<WaterHeight>().cancelDrain = true;
		}
		// Reopening rebuilds the panel so it shows the new level and price.
		OpenInfoPanel();
	}
	
	int GetPotUpgradePrice()
	{
		int curPotLvl = PlayerPrefs.GetInt(itemName);
		// Linear price: level 0 costs 20, level 7 costs 160. Reads the level stored under
		// itemName, so itemName must already be set.
		int upgrPrice = (20 + curPotLvl*20);
		
		return upgrPrice;
	}
	public void BuyUpdatePotForCash()
	{
		int curPotLvl = PlayerPrefs.GetInt(itemName);
		int curCash = PlayerPrefs.GetInt("Cash");
		upgradePrice = GetPotUpgradePrice();
		
		// Nothing happens when cash is short; the unlock buttons are then rechecked against the
		// reduced balance.
		if(curCash >= upgradePrice){
			curCash -= upgradePrice;
			PlayerPrefs.SetInt("Cash", curCash);
			_UpgradePot(curPotLvl);
			SetStateForUnlockPotBtns(curPotMenuGO.GetComponent<PotsMenuItemsElmnts>(), curCash);
		}
	}
	
	public void BuyUpdatePotUpgrTool()
	{
		int curPotLvl = PlayerPrefs.GetInt(itemName);
		int lvlNumToBuyWithTool = 1;
		int curPotTypeNum = PlayerPrefs.GetInt(itemName + "Type");
		
		// Tool cost grows by 2 per type (1, 3, 5, 7, 9, i.e. 2×type - 1); type 0 keeps the default
		// of 1.
		if (curPotTypeNum == 1)
		{
			lvlNumToBuyWithTool = 1;
		}
		else if(curPotTypeNum == 2)
		{
			lvlNumToBuyWithTool = 3;
		}
		else if(curPotTypeNum == 3)
		{
			lvlNumToBuyWithTool = 5;
		}
		else if(curPotTypeNum == 4)
		{
			lvlNumToBuyWithTool = 7;
		}
		else if(curPotTypeNum == 5)
		{
			lvlNumToBuyWithTool = 9;
		}
		int curPotUpgrTool = PlayerPrefs.GetInt("UpgradeTool");
		
		// Short of tools: the panel is closed, the cash shop opened, and the pot menu closed a
		// moment later.
		if(curPotUpgrTool < lvlNumToBuyWithTool){
			CloseInfoPanel();
			inGameButtons.BuyCash();
			StartCoroutine(ClosePotMenu(0.01f));
		}else{
			PlayerPrefs.SetInt("UpgradeTool", PlayerPrefs.GetInt("UpgradeTool") - lvlNumToBuyWithTool);
			_UpgradePot(curPotLvl);
		}
	}
	
	
	void _UpgradePot(int _potLvl)
	{
		// Priced from the level before the increment below, so upgradePrice holds the cost of the
		// upgrade just made.
		upgradePrice = GetPotUpgradePrice();
		if(itemName.Contains("Pots") && !itemName.Contains("Pompe"))
		{
			_potLvl = _potLvl + 1;
			PlayerPrefs.SetInt(itemName, _potLvl);
		}
		// Unknown names map to index 0, so this touches the first pot when itemName is not
		// Pots1–Pots5.
		int POTS_NUM = GetPotNumByName(itemName);
		
        int progressPotLvl = GetProgressPotLvl(_potLvl);
		
		potsGOArray[POTS_NUM].GetComponent<PotInfo>().SetOnPotWeedIcon(progressPotLvl);
		
		ShowLvlProgrWeedIcons(_potLvl);
		
		RefreshPotMenuInfoAfterUpgrade();
	}

	/// <summary>
	/// Picks the current and next tier panels from the level band. On the boundary levels 5, 10, 15
	/// and 20 the stored type decides whether the pot is a full lower tier or a fresh upper one. At
	/// level 21 or more there is no next tier, and nextPotTypeScrollElms stays null.
	/// </summary>
	void RefreshPotMenuInfoAfterUpgrade()
	{
		int curPotLvl = PlayerPrefs.GetInt(itemName);
		int nextLVLPotPrice = 0;
		PotsMenuItemsElmnts potsMenuItemsElm = curPotMenuGO.GetComponent<PotsMenuItemsElmnts>();
		
		PotTypeScrollElmnts curPotTypeScrollElms = null;
		PotTypeScrollElmnts nextPotTypeScrollElms = null;
		int curPotTypeNum = PlayerPrefs.GetInt(itemName + "Type");
		
		if(curPotLvl >= 0 && curPotLvl < 5)
		{
			curPotTypeScrollElms = potsMenuItemsElm.plasticPot_GO.GetComponent<PotTypeScrollElmnts>();
			nextPotTypeScrollElms = potsMenuItemsElm.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>();
		}
		else if(curPotLvl == 5)
		{
			if(curPotTypeNum == 1)
			{
				curPotTypeScrollElms = potsMenuItemsElm.plasticPot_GO.GetComponent<PotTypeScrollElmnts>();
				nextPotTypeScrollElms = potsMenuItemsElm.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>();
				nextLVLPotPrice = RemoteValuesHolder.unlockCeramicPotPrice;
			}else if(curPotTypeNum == 2)
			{
				curPotTypeScrollElms = potsMenuItemsElm.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>();
				nextPotTypeScrollElms = potsMenuItemsElm.smartPot_GO.GetComponent<PotTypeScrollElmnts>();
			}
		}
		else if(curPotLvl >= 6 && curPotLvl < 10)
		{
			curPotTypeScrollElms = potsMenuItemsElm.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>();
			nextPotTypeScrollElms = potsMenuItemsElm.smartPot_GO.GetComponent<PotTypeScrollElmnts>();
		}else if(curPotLvl == 10)
		{
			if(curPotTypeNum == 2)
			{
				curPotTypeScrollElms = potsMenuItemsElm.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>();
				nextPotTypeScrollElms = potsMenuItemsElm.smartPot_GO.GetComponent<PotTypeScrollElmnts>();
				nextLVLPotPrice = RemoteValuesHolder.unlockSmartPotPrice;
			}else if(curPotTypeNum == 3)
			{
				curPotTypeScrollElms = potsMenuItemsElm.smartPot_GO.GetComponent<PotTypeScrollElmnts>();
				nextPotTypeScrollElms = potsMenuItemsElm.airPot_GO.GetComponent<PotTypeScrollElmnts>();
			}
			
		}
		else if(curPotLvl >= 11 && curPotLvl < 15)
		{
			curPotTypeScrollElms = potsMenuItemsElm.smartPot_GO.GetComponent<PotTypeScrollElmnts>();
			nextPotTypeScrollElms = potsMenuItemsElm.airPot_GO.GetComponent<PotTypeScrollElmnts>();
		}
		else if(curPotLvl == 15)
		{
			if(curPotTypeNum == 3)
			{
				curPotTypeScrollElms = potsMenuItemsElm.smartPot_GO.GetComponent<PotTypeScrollElmnts>();
				nextPotTypeScrollElms = potsMenuItemsElm.airPot_GO.GetComponent<PotTypeScrollElmnts>();
				nextLVLPotPrice = RemoteValuesHolder.unlockAirPotPrice;
			}else if(curPotTypeNum == 4)
			{
				curPotTypeScrollElms = potsMenuItemsElm.airPot_GO.GetComponent<PotTypeScrollElmnts>();
				nextPotTypeScrollElms = potsMenuItemsElm.ultraPot_GO.GetComponent<PotTypeScrollElmnts>();
			}
			
		} 
		else if(curPotLvl >= 16 && curPotLvl < 20)
		{
			curPotTypeScrollElms = potsMenuItemsElm.airPot_GO.GetComponent<PotTypeScrollElmnts>();
			nextPotTypeScrollElms = potsMenuItemsElm.ultraPot_GO.GetComponent<PotTypeScrollElmnts>();
		} 
		else if(curPotLvl == 20)
		{
			if(curPotTypeNum == 4)
			{
				curPotTypeScrollElms = potsMenuItemsElm.airPot_GO.GetComponent<PotTypeScrollElmnts>();
				nextPotTypeScrollElms = potsMenuItemsElm.ultraPot_GO.GetComponent<PotTypeScrollElmnts>();
				nextLVLPotPrice = RemoteValuesHolder.unlockUltraPotPrice;
			}else if(curPotTypeNum == 5)
			{
				curPotTypeScrollElms = potsMenuItemsElm.ultraPot_GO.GetComponent<PotTypeScrollElmnts>();
			}
			
		}else if(curPotLvl >= 21)
		{
			curPotTypeScrollElms = potsMenuItemsElm.ultraPot_GO.GetComponent<PotTypeScrollElmnts>();
		}
		
		bool maxPot = false;
		// Max is reached at the top of the current type's band, or at level 25 and above. Level 10
		// on a type 2 pot is max; level 10 on type 3 is not.
		if(curPotLvl == 5 && curPotTypeNum == 1 ||
		   curPotLvl == 10 && curPotTypeNum == 2 ||
		   curPotLvl == 15 && curPotTypeNum == 3 ||
		   curPotLvl == 20 && curPotTypeNum == 4 ||
		   curPotLvl >= 25)
		{
			maxPot = true;
		}else{
			maxPot = false;
		}
		
		UILabel potProductivityLBL = curPotTypeScrollElms.productivityText_GO.GetComponent<UILabel>();
		if(!maxPot){
			potProductivityLBL.color = new Color(255f/255f, 255f/255f, 255f/255f);
			// 5% productivity per level: level 7 shows 135% with the next +5% in the second
			// colour. Bracketed hex codes are NGUI colour tags and [-] ends a colour.
			string productiv = "[08F000]" + (100 + curPotLvl*5).ToString() + "% [-][F1FF00]+5%[-]";
			potProductivityLBL.text =  productiv;
			
			
			SetUpgrBtnPrice(curPotTypeScrollElms);
			if(curPotTypeScrollElms.progressIconsBlock_GO.activeInHierarchy && curPotTypeScrollElms.progressIconList.Count > 0){
				int CUR_POT_TYPE = PlayerPrefs.GetInt(itemName + "Type");
				// The icon at the current progress index starts blinking as the next step. Level 7
				// on type 2 gives index 2.
				int indexPotProcessIcon = curPotLvl-(CUR_POT_TYPE-1)*5;
				if(indexPotProcessIcon >= 0){
					GameObject potLvlIconGO = curPotTypeScrollElms.progressIconList[indexPotProcessIcon];
					NGUITools.SetActive(potLvlIconGO, true);
					potLvlIconGO.GetComponent<TweenColor>().enabled = true;
				}
			}
		}else{// MAX lvl reached
			bool unlockNextPotTypeIsActive = false;
			int curPotType = PlayerPrefs.GetInt(itemName + "Type");
			int playerLvl = PlayerPrefs.GetInt("Level");
			string reachLvlWithNextPot = string.Empty;
			
			// Player level gates the next type: plastic → ceramic at 3, ceramic → smart at 6,
			// smart → air at 10, air → ultra at 15. Ultra has no next type. These thresholds match
			// the bands in RefreshPotTypeMenuInfo.
			if(curPotType == 1)
			{
				if(playerLvl >= 3){
					unlockNextPotTypeIsActive = true;
				}else{
					unlockNextPotTypeIsActive = false;
					reachLvlWithNextPot = TextsHolder.orWaitForLvl3Text;
				}	
			}else if(curPotType == 2)
			{
				if(playerLvl >= 6){
					unlockNextPotTypeIsActive = true;
				}else{
					unlockNextPotTypeIsActive = false;
					reachLvlWithNextPot = TextsHolder.orWaitForLvl6Text;
				}	
			}else if(curPotType == 3)
			{
				if(playerLvl >= 10){
					unlockNextPotTypeIsActive = true;
				}else{
					unlockNextPotTypeIsActive = false;
					reachLvlWithNextPot = TextsHolder.orWaitForLvl10Text;
				}	
			}else if(curPotType == 4)
			{
				if(playerLvl >= 15){
					unlockNextPotTypeIsActive = true;
				}else{
					unlockNextPotTypeIsActive = false;
					reachLvlWithNextPot = TextsHolder.orWaitForLvl15Text;
				}	
			}else if(curPotType == 5)
			{
				unlockNextPotTypeIsActive = false;
			}
			
			
			if(unlockNextPotTypeIsActive)
			{
				RefreshPotTypeMenuInfo();
			}else if(curPotLvl < 25){
				NGUITools.SetActive(nextPotTypeScrollElms.nextLvlRequiredLbl_GO, true);
				nextPotTypeScrollElms.nextLvlRequiredLbl_GO.GetComponent<UILabel>().text = reachLvlWithNextPot;
			}
			NGUITools.SetActive(curPotTypeScrollElms.upgradeBtnsBlock_GO, true);
			NGUITools.SetActive(curPotTypeScrollElms.upgradeBtnWithCash_GO, true);
			curPotTypeScrollElms.upgradeBtnWithCash_GO.transform.GetChild(0).Find("Label").GetComponent<UILabel>().text = TextsHolder.maxLvlText;
			NGUITools.SetActive(curPotTypeScrollElms.upgradeBtnWithTool_GO, false);
			curPotTypeScrollElms.upgradeBtnWithCash_GO.transform.localPosition = btnCentrPos;
			curPotTypeScrollElms.upgradeBtnWithCash_GO.GetComponent<UIButton>().isEnabled = false;
			NGUITools.SetActive(curPotTypeScrollElms.openUpgradeBlockBtn_GO, false);
			potProductivityLBL.color = new Color(255f/255f, 255f/255f, 255f/255f);
			potProductivityLBL.text = "[08F000]" + (100 + curPotLvl*5).ToString() + "% [-]";
		}
		
		if(curPotTypeScrollElms.progressIconsBlock_GO.activeInHierarchy && curPotTypeScrollElms.progressIconList.Count > 0){
			int CUR_POT_TYPE = PlayerPrefs.GetInt(itemName + "Type");
			// One index below the blinking icon: the previous step stops blinking and is set to
			// plain white. Level 7 on type 2 freezes index 1.
			int indexPotProcessIcon = curPotLvl-(CUR_POT_TYPE-1)*5 - 1;
			if(indexPotProcessIcon >= 0){
				GameObject potLvlIconGO = curPotTypeScrollElms.progressIconList[indexPotProcessIcon];
				potLvlIconGO.GetComponent<TweenColor>().enabled = false;
				potLvlIconGO.GetComponent<UIWidget>().color = new Color(255/255f, 255/255f, 255/255f);
			}
		}
	}
	
	/// <summary>
	/// Only unlock buttons that are currently visible are updated, and each is enabled exactly when
	/// the given cash covers its price. The plastic tier is not covered here.
	/// </summary>
	void SetStateForUnlockPotBtns(PotsMenuItemsElmnts potsMenuItemsElms, int curCashAmount)
	{
		GameObject ceramPotUnlockPotBtn = potsMenuItemsElms.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().unlockPotBtn_GO;
		GameObject smartPotUnlockPotBtn = potsMenuItemsElms.smartPot_GO.GetComponent<PotTypeScrollElmnts>().unlockPotBtn_GO;
		GameObject airPotUnlockPotBtn = potsMenuItemsElms.airPot_GO.GetComponent<PotTypeScrollElmnts>().unlockPotBtn_GO;
		GameObject ultraPotUnlockPotBtn = potsMenuItemsElms.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().unlockPotBtn_GO;
		
		if(ceramPotUnlockPotBtn.activeInHierarchy)
		{
			if(curCashAmount >= RemoteValuesHolder.unlockCeramicPotPrice)
			{
				ceramPotUnlockPotBtn.GetComponent<UIButton>().isEnabled = true;
			}else
			{
				ceramPotUnlockPotBtn.GetComponent<UIButton>().isEnabled = false;
			}
		}
		
		if(smartPotUnlockPotBtn.activeInHierarchy)
		{
			if(curCashAmount >= RemoteValuesHolder.unlockSmartPotPrice)
			{
				smartPotUnlockPotBtn.GetComponent<UIButton>().isEnabled = true;
			}else
			{
				smartPotUnlockPotBtn.GetComponent<UIButton>().isEnabled = false;
			}
		}
		
		if(airPotUnlockPotBtn.activeInHierarchy)
		{
			if(curCashAmount >= RemoteValuesHolder.unlockAirPotPrice)
			{
				airPotUnlockPotBtn.GetComponent<UIButton>().isEnabled = true;
			}else
			{
				airPotUnlockPotBtn.GetComponent<UIButton>().isEnabled = false;
			}
		}
		
		if(ultraPotUnlockPotBtn.activeInHierarchy)
		{
			if(curCashAmount >= RemoteValuesHolder.unlockUltraPotPrice)
			{
				ultraPotUnlockPotBtn.GetComponent<UIButton>().isEnabled = true;
			}else
			{
				ultraPotUnlockPotBtn.GetComponent<UIButton>().isEnabled = false;
			}
		}
	}
	
	
	/// <summary>
	/// Tutorial skip always makes Pots1 a plastic pot at level 1, whatever was stored before.
	/// </summary>
	public void UnlockPotFromSkipTutorBtn()
	{
		itemName = "Pots1";
		int CURPOT_NUM = GetPotNumByName(itemName);
		int curPotTypeNum = 1;
		int curPotLvl = 1;
		
		potsPlacesGOArr[CURPOT_NUM].SetActive(false);
		potsSpritesGOArr[CURPOT_NUM].SetActive(true);
		potsGOArray[CURPOT_NUM].SetActive(true);
		
		// Reveals the next empty slot only when the pot in that slot is not already active.
		if(CURPOT_NUM+1 < potsPlacesGOArr.Length && !potsGOArray[CURPOT_NUM+1].activeInHierarchy)
		{
			potsPlacesGOArr[CURPOT_NUM+1].SetActive(true);
		}
		
		if(!lampsManager.lampsGOArr[CURPOT_NUM].activeInHierarchy)
		{
			lampsManager.lampsGOArr[CURPOT_NUM].SetActive(true);
			lampsManager.SetEmptyLampImage(CURPOT_NUM);
		}
		
		potsSpritesGOArr[CURPOT_NUM].GetComponent<SpriteRenderer>().sprite = uiAtlasesHolder.roomItemsAtlas[GetPotTypeNameByNum(curPotTypeNum)];
			
		PotsMenuItemsElmnts potsMenuItemsEl = pots1.GetComponent<PotsMenuItemsElmnts>();
		
		PlayerPrefs.SetInt(itemName + "Type", curPotTypeNum);
		PlayerPrefs.SetInt(itemName, curPotLvl);
		potsGOArray[CURPOT_NUM].GetComponent<PotInfo>().SetOnPotWeedIcon(0);
	}
	
	/// <summary>
	/// Writes only the type; the stored level under potName is left as it is.
	/// </summary>
	public void UnlockPotForOldUsers(string potName, int potLvl, int potType){
		int CURPOT_NUM = GetPotNumByName(potName);
		
		potsPlacesGOArr[CURPOT_NUM].SetActive(false);
		potsSpritesGOArr[CURPOT_NUM].SetActive(true);
		potsGOArray[CURPOT_NUM].SetActive(true);
		
		if(CURPOT_NUM+1 < potsPlacesGOArr.Length && !potsGOArray[CURPOT_NUM+1].activeInHierarchy)
		{
			potsPlacesGOArr[CURPOT_NUM+1].SetActive(true);
		}
		
		if(!lampsManager.lampsGOArr[CURPOT_NUM].activeInHierarchy)
		{
			lampsManager.lampsGOArr[CURPOT_NUM].SetActive(true);
		}
		
		potsSpritesGOArr[CURPOT_NUM].GetComponent<SpriteRenderer>().sprite = uiAtlasesHolder.roomItemsAtlas[GetPotTypeNameByNum(potType)];
			
		PotsMenuItemsElmnts potsMenuItemsEl = pots1.GetComponent<PotsMenuItemsElmnts>();
		
		PlayerPrefs.SetInt(potName + "Type", potType);
		
		// GetProgressPotLvl(int) reads the type stored under itemName, not potName.
		potsGOArray[CURPOT_NUM].GetComponent<PotInfo>().SetOnPotWeedIcon(GetProgressPotLvl(potLvl));
	}
	
	public void UnlockPotBtn()
	{
		int curCash = PlayerPrefs.GetInt("Cash");
		int curPotTypeNum = 0;
		int curPotLvl = PlayerPrefs.GetInt(itemName);
		
		int unlockPotPrice = RemoteValuesHolder.unlockPlasticPotPrice; 
		
		PotsMenuItemsElmnts potsMenuItemsEl = curPotMenuGO.GetComponent<PotsMenuItemsElmnts>();
		
		PotTypeScrollElmnts curPotsScrElms = null;
		
		int newPotLvl = curPotLvl;
		
		int potNum = GetPotNumByName(itemName);
		
		// The tier comes from the clicked button's parent name, so it must be one of PlasticPot,
		// CeramicPot, SmartPot, AirPot or UltraPot. Any other name leaves curPotsScrElms null and
		// the type at 0.
		string curPotType = UIButton.current.transform.parent.gameObject.name;
		
		
		if(curCash >= GetUnlockPotPriceByName(curPotType))
		{
			if(curPotType == "PlasticPot")
			{
				unlockPotPrice = RemoteValuesHolder.unlockPlasticPotPrice;
				curPotsScrElms = potsMenuItemsEl.plasticPot_GO.GetComponent<PotTypeScrollElmnts>();
				curPotTypeNum = 1;
				// Each unlock starts the pot at the bottom of the new type's band (0, 5, 10, 15,
				// 20), so progress is 0.
				newPotLvl = 0;
			}
			else if(curPotType == "CeramicPot")
			{
				unlockPotPrice = RemoteValuesHolder.unlockCeramicPotPrice;
				curPotsScrElms = potsMenuItemsEl.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>();
				curPotTypeNum = 2;
				newPotLvl = 5;
			}
			else if(curPotType == "SmartPot")
			{
				unlockPotPrice = RemoteValuesHolder.unlockSmartPotPrice;
				curPotsScrElms = potsMenuItemsEl.smartPot_GO.GetComponent<PotTypeScrollElmnts>();
				curPotTypeNum = 3;
				newPotLvl = 10;
			}
			else if(curPotType == "AirPot")
			{
				unlockPotPrice = RemoteValuesHolder.unlockAirPotPrice;
				curPotsScrElms = potsMenuItemsEl.airPot_GO.GetComponent<PotTypeScrollElmnts>();
				curPotTypeNum = 4;
				newPotLvl = 15;
			}
			else if(curPotType == "UltraPot")
			{
				unlockPotPrice = RemoteValuesHolder.unlockUltraPotPrice;
				curPotsScrElms = potsMenuItemsEl.ultraPot_GO.GetComponent<PotTypeScrollElmnts>();
				curPotTypeNum = 5;
				newPotLvl = 20;
			}
			
			potsPlacesGOArr[potNum].SetActive(false);
			potsSpritesGOArr[potNum].SetActive(true);
			potsGOArray[potNum].SetActive(true);
			
			if(potNum+1 < potsPlacesGOArr.Length && !potsGOArray[potNum+1].activeInHierarchy)
			{
				potsPlacesGOArr[potNum+1].SetActive(true);
			}
			
			if(!lampsManager.lampsGOArr[potNum].activeInHierarchy)
			{
				lampsManager.lampsGOArr[potNum].SetActive(true);
				lampsManager.SetEmptyLampImage(potNum);
			}
			
			potsSpritesGOArr[potNum].GetComponent<SpriteRenderer>().sprite = uiAtlasesHolder.roomItemsAtlas[GetPotTypeNameByNum(curPotTypeNum)];
			curCash = curCash - unlockPotPrice;
			PlayerPrefs.SetInt("Cash", curCash);
			PlayerPrefs.SetInt(itemName + "Type", curPotTypeNum);
			
			
			curPotLvl = newPotLvl;
			PlayerPrefs.SetInt(itemName, curPotLvl);
			
			NGUITools.SetActive(curPotsScrElms.progressIconsBlock_GO, true);
			NGUITools.SetActive(curPotsScrElms.productivityText_GO, true);
			SetProductTextInPotMenu(curPotsScrElms, curPotLvl);
			NGUITools.SetActive(curPotsScrElms.iconDiagram_GO, true);
			NGUITools.SetActive(curPotsScrElms.openUpgradeBlockBtn_GO, true);
			
			NGUITools.SetActive(curPotsScrElms.seedBagIcon_GO, false);
			NGUITools.SetActive(curPotsScrElms.unlockPotBtn_GO, false);
			GameObject curPotBtnGO = potsGOArray[potNum];
			// UIButton.current is still the unlock button here, so the grid hides the tiers below
			// the one just bought.
			RecalculatePotsMenuGreed(curPotLvl);
	
			SetStateForUnlockPotBtns(potsMenuItemsEl, curCash);
			curPotBtnGO.GetComponent<PotInfo>().SetOnPotWeedIcon(0);
			StartCoroutine(ClosePotMenu(0.15f));
		}
	}
	
	/// <summary>
	/// No cash is charged on this path, and the tier comes from clickedPotType, which must be set
	/// beforehand. PlasticPot is not handled.
	/// </summary>
	public void UnlockPotIAPBtn()
	{
		Debug.Log("UnlockPotIAPBtn 0");
		
		int curPotTypeNum = 0;
		int curPotLvl = PlayerPrefs.GetInt(itemName);
		int newPotLvl = curPotLvl;
		int potNum = GetPotNumByName(itemName);
		Debug.Log("UnlockPotIAPBtn 1 " + itemName);
		if(itemName != null && itemName != string.Empty)
		{
		
			PotsMenuItemsElmnts potsMenuItemsEl = curPotMenuGO.GetComponent<PotsMenuItemsElmnts>();
			PotTypeScrollElmnts curPotsScrElms = null;
			newPotLvl = curPotLvl;
			if(clickedPotType == "CeramicPot")
			{
				curPotsScrElms = potsMenuItemsEl.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>();
				curPotTypeNum = 2;
				newPotLvl = 5;
			}
			else if(clickedPotType == "SmartPot")
			{
				curPotsScrElms = potsMenuItemsEl.smartPot_GO.GetComponent<PotTypeScrollElmnts>();
				curPotTypeNum = 3;
				newPotLvl = 10;
			}
			else if(clickedPotType == "AirPot")
			{
				curPotsScrElms = potsMenuItemsEl.airPot_GO.GetComponent<PotTypeScrollElmnts>();
				curPotTypeNum = 4;
				newPotLvl = 15;
			}
			else if(clickedPotType == "UltraPot")
			{
				curPotsScrElms = potsMenuItemsEl.ultraPot_GO.GetComponent<PotTypeScrollElmnts>();
				curPotTypeNum = 5;
				newPotLvl = 20;
			}
			
			potsPlacesGOArr[potNum].SetActive(false);
			potsSpritesGOArr[potNum].SetActive(true);
			potsGOArray[potNum].SetActive(true);
			
			if(potNum+1 < potsPlacesGOArr.Length && !potsGOArray[potNum+1].activeInHierarchy)
			{
				potsPlacesGOArr[potNum+1].SetActive(true);
			}
			
			if(!lampsManager.lampsGOArr[potNum].activeInHierarchy)
			{
				lampsManager.lampsGOArr[potNum].SetActive(true);
				lampsManager.SetEmptyLampImage(potNum);
			}
		
			potsSpritesGOArr[potNum].GetComponent<SpriteRenderer>().sprite = uiAtlasesHolder.roomItemsAtlas[GetPotTypeNameByNum(curPotTypeNum)];
			PlayerPrefs.SetInt(itemName + "Type", curPotTypeNum);
			
			
			curPotLvl = newPotLvl;
			PlayerPrefs.SetInt(itemName, curPotLvl);
			
			NGUITools.SetActive(curPotsScrElms.progressIconsBlock_GO, true);
			NGUITools.SetActive(curPotsScrElms.productivityText_GO, true);
			SetProductTextInPotMenu(curPotsScrElms, curPotLvl);
			NGUITools.SetActive(curPotsScrElms.iconDiagram_GO, true);
			NGUITools.SetActive(curPotsScrElms.openUpgradeBlockBtn_GO, true);
			NGUITools.SetActive(curPotsScrElms.seedBagIcon_GO, false);
			NGUITools.SetActive(curPotsScrElms.unlockPotBtn_GO, false);
			NGUITools.SetActive(curPotsScrElms.buyBtnWithIAP_GO, false);
			// Clearing the current button makes RecalculatePotsMenuGreed fall back to the newly
			// stored type instead of the clicked button's parent name.
			UIButton.current = null;
			GameObject curPotBtnGO = potsGOArray[potNum];
			
			RecalculatePotsMenuGreed(curPotLvl);
			SetStateForUnlockPotBtns(potsMenuItemsEl, PlayerPrefs.GetInt("Cash"));
			curPotBtnGO.GetComponent<PotInfo>().SetOnPotWeedIcon(0);
			StartCoroutine(ClosePotMenu(0.35f));
		}
	}
	
	/// <summary>
	/// Keys into roomItemsAtlas. 0 is the empty place sprite, and unknown numbers give an empty
	/// key.
	/// </summary>
	public string GetPotTypeNameByNum(int potNum)
	{
		string potTypeName = string.Empty;
		if(potNum == 0)
		{
			potTypeName = "PotPlace";
		}else if(potNum == 1)
		{
			potTypeName = "PotPlastic";
		}else if(potNum == 2)
		{
			potTypeName = "PotCeramic";
		}else if(potNum == 3)
		{
			potTypeName = "PotSmart";
		}else if(potNum == 4)
		{
			potTypeName = "PotAir";
		}else if(potNum == 5)
		{
			potTypeName = "PotUltra";
		}
		
		return potTypeName;
	}
	
	/// <summary>
	/// Any name other than Pots1–Pots5, pump names included, returns 0.
	/// </summary>
	public int GetPotNumByName(string ITEM_NAME)
	{
		int POTS_NUM = 0;
		
		if(ITEM_NAME == "Pots1")
		{ 
			POTS_NUM = 0;
		}
		else if(ITEM_NAME == "Pots2")
		{
			POTS_NUM = 1;
		}
		else if(ITEM_NAME == "Pots3")
		{
			POTS_NUM = 2;
		}
		else if(ITEM_NAME == "Pots4")
		{
			POTS_NUM = 3;
		}
		else if(ITEM_NAME == "Pots5")
		{
			POTS_NUM = 4;
		}else{
			POTS_NUM = 0;
		}
		return POTS_NUM;
	}
	
	
	/// <summary>
	/// Shows the unlock button with its price and hides the upgrade, IAP and requirement elements.
	/// The button is disabled while cash is below the price.
	/// </summary>
	void OpenUnlockMenuView(PotTypeScrollElmnts nextPotTypeScrEl, int unlNextPotTypePrice)
	{
		nextPotTypeScrEl.unlockPotBtn_GO.SetActive(true);
		nextPotTypeScrEl.unlockPotBtn_GO.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = TextsHolder.buyDollarText + unlNextPotTypePrice.ToString();
		NGUITools.SetActive(nextPotTypeScrEl.nextLvlRequiredLbl_GO, false);
		NGUITools.SetActive(nextPotTypeScrEl.upgradeBtnsBlock_GO, false);
		NGUITools.SetActive(nextPotTypeScrEl.upgradeBtnWithCash_GO, false);
		NGUITools.SetActive(nextPotTypeScrEl.upgradeBtnWithTool_GO, false);
		NGUITools.SetActive(nextPotTypeScrEl.buyBtnWithIAP_GO, false);
		
		if(PlayerPrefs.GetInt("Cash") < unlNextPotTypePrice)
		{
			nextPotTypeScrEl.unlockPotBtn_GO.GetComponent<UIButton>().isEnabled = false;
		}else
		{
			nextPotTypeScrEl.unlockPotBtn_GO.GetComponent<UIButton>().isEnabled = true;
		}
	}
	
	public void OpenUpgradeBlockPlastBtn()
	{
		PotTypeScrollElmnts curPotTypeScrollElm = curPotMenuGO.GetComponent<PotsMenuItemsElmnts>().plasticPot_GO.GetComponent<PotTypeScrollElmnts>();
		OpenUpgradeBlock(curPotTypeScrollElm);
	}
	public void OpenUpgradeBlockCerBtn()
	{
		PotTypeScrollElmnts curPotTypeScrollElm = curPotMenuGO.GetComponent<PotsMenuItemsElmnts>().ceramicPot_GO.GetComponent<PotTypeScrollElmnts>();
		OpenUpgradeBlock(curPotTypeScrollElm);
	}
	public void OpenUpgradeBlockSmartBtn()
	{
		PotTypeScrollElmnts curPotTypeScrollElm = curPotMenuGO.GetComponent<PotsMenuItemsElmnts>().smartPot_GO.GetComponent<PotTypeScrollElmnts>();
		OpenUpgradeBlock(curPotTypeScrollElm);
	}
	public void OpenUpgradeBlockAirBtn()
	{
		PotTypeScrollElmnts curPotTypeScrollElm = curPotMenuGO.GetComponent<PotsMenuItemsElmnts>().airPot_GO.GetComponent<PotTypeScrollElmnts>();
		OpenUpgradeBlock(curPotTypeScrollElm);
	}
	public void OpenUpgradeBlockUltraBtn()
	{
		PotTypeScrollElmnts curPotTypeScrollElm = curPotMenuGO.GetComponent<PotsMenuItemsElmnts>().ultraPot_GO.GetComponent<PotTypeScrollElmnts>();
		OpenUpgradeBlock(curPotTypeScrollElm);
	}
	
	void OpenUpgradeBlock(PotTypeScrollElmnts curPotTypeScrElms)
	{
		int curPotLvl = PlayerPrefs.GetInt(itemName);
		NGUITools.SetActive(curPotTypeScrElms.upgradeBtnsBlock_GO, true);
		NGUITools.SetActive(curPotTypeScrElms.openUpgradeBlockBtn_GO, false);
		SetUpgrBtnPrice(curPotTypeScrElms);
		RefreshPotMenuInfoAfterUpgrade();
	}
	
	void SetUpgrBtnPrice(PotTypeScrollElmnts potTypeScrEl)
	
	{
		// This local hides the upgradePrice field; the field is not updated here.
		int upgradePrice = GetPotUpgradePrice();
		potTypeScrEl.upgradeBtnWithCash_GO.transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "$" + upgradePrice.ToString();
		if(PlayerPrefs.GetInt("Cash") < upgradePrice)
		{
			potTypeScrEl.upgradeBtnWithCash_GO.GetComponent<UIButton>().isEnabled = false;
		}else
		{
			potTypeScrEl.upgradeBtnWithCash_GO.GetComponent<UIButton>().isEnabled = true;
		}
	}
	public void RefreshPotTypeMenuInfo()
	{
		int curPotLvl = PlayerPrefs.GetInt(itemName);
		
		int curPotTypeNum = PlayerPrefs.GetInt(itemName + "Type");
		// Progress within the type's band, same as GetProgressPotLvl away from the boundaries:
		// level 12 on type 3 gives 2.
		int potUpgrLvl = curPotLvl - (curPotTypeNum-1) * 5;
		
		PotsMenuItemsElmnts potsMenuItemsEl = curPotMenuGO.GetComponent<PotsMenuItemsElmnts>();
		
		PotTypeScrollElmnts plasticPot = potsMenuItemsEl.plasticPot_GO.GetComponent<PotTypeScrollElmnts>();
		PotTypeScrollElmnts ceramicPot = potsMenuItemsEl.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>();
		PotTypeScrollElmnts smartPot = potsMenuItemsEl.smartPot_GO.GetComponent<PotTypeScrollElmnts>();
		PotTypeScrollElmnts airPot = potsMenuItemsEl.airPot_GO.GetComponent<PotTypeScrollElmnts>();
		PotTypeScrollElmnts ultraPot = potsMenuItemsEl.ultraPot_GO.GetComponent<PotTypeScrollElmnts>();
		int playerLvl = PlayerPrefs.GetInt("Level");
		
		// Player level bands decide which tiers offer unlocking: plastic below 3, ceramic from 3,
		// smart from 6, air from 10, ultra from 15. Within a band, tiers below the owned type are
		// hidden, the owned type gets its upgrade or max view, and unlock views go to the rest.
		if(playerLvl >= 0 && playerLvl < 3){
			// Below player level 3 the plastic unlock view appears only for an empty slot (type
			// 0).
			if(curPotTypeNum == 0)
			{
				OpenUnlockMenuView(plasticPot, RemoteValuesHolder.unlockPlasticPotPrice);
				SetProductTextInPotMenu(plasticPot, curPotLvl);
			}
			
				print("curPotType!!!!!!!!: " + curPotTypeNum);
				if(curPotTypeNum == 1)
				{
					SetPotMenuView(plasticPot, curPotLvl, potUpgrLvl);
				}
				if(curPotTypeNum == 2)
				{
					SetPotMenuView(ceramicPot, curPotLvl, potUpgrLvl);
				}
				if(curPotTypeNum == 3)
				{
					SetPotMenuView(smartPot, curPotLvl, potUpgrLvl);
				}
				if(curPotTypeNum == 4)
				{
					SetPotMenuView(airPot, curPotLvl, potUpgrLvl);
				}
				if(curPotTypeNum == 5)
				{
					SetPotMenuView(ultraPot, curPotLvl, potUpgrLvl);
				}
		}else if(playerLvl >= 3 && playerLvl < 6){
			OpenUnlockMenuView(plasticPot, RemoteValuesHolder.unlockPlasticPotPrice);
			OpenUnlockMenuView(ceramicPot, RemoteValuesHolder.unlockCeramicPotPrice);
			
			if(curPotTypeNum == 1)
			{
				SetPotMenuView(plasticPot, curPotLvl, potUpgrLvl);
			}else if(curPotTypeNum > 1)
			{
				NGUITools.SetActive(potsMenuItemsEl.plasticPot_GO, false);
			}
			
			if(curPotTypeNum == 2)
			{
				SetPotMenuView(ceramicPot, curPotLvl, potUpgrLvl);
			}
	    }else if(playerLvl >= 6 && playerLvl < 10){
			OpenUnlockMenuView(plasticPot, RemoteValuesHolder.unlockPlasticPotPrice);
			OpenUnlockMenuView(ceramicPot, RemoteValuesHolder.unlockCeramicPotPrice);
			OpenUnlockMenuView(smartPot, RemoteValuesHolder.unlockSmartPotPrice);
			
			if(curPotTypeNum == 1)
			{
				SetPotMenuView(plasticPot, curPotLvl, potUpgrLvl);
			}else if(curPotTypeNum > 1)
			{
				NGUITools.SetActive(potsMenuItemsEl.plasticPot_GO, false);
			}
			
			if(curPotTypeNum == 2)
			{
				SetPotMenuView(ceramicPot, curPotLvl, potUpgrLvl);
			}else if(curPotTypeNum > 2)
			{
				NGUITools.SetActive(potsMenuItemsEl.ceramicPot_GO, false);
			}
			
			if(curPotTypeNum == 3)
			{
				SetPotMenuView(smartPot, curPotLvl, potUpgrLvl);
			}
			if(curPotTypeNum == 4)
			{
				SetPotMenuView(airPot, curPotLvl, potUpgrLvl);
			}
			if(curPotTypeNum == 5)
			{
				SetPotMenuView(ultraPot, curPotLvl, potUpgrLvl);
			}
			
	    }else if(playerLvl >= 10 && playerLvl < 15){
			OpenUnlockMenuView(plasticPot, RemoteValuesHolder.unlockPlasticPotPrice);
			OpenUnlockMenuView(ceramicPot, RemoteValuesHolder.unlockCeramicPotPrice);
			OpenUnlockMenuView(smartPot, RemoteValuesHolder.unlockSmartPotPrice);
			OpenUnlockMenuView(airPot, RemoteValuesHolder.unlockAirPotPrice);
			
			if(curPotTypeNum == 1)
			{
				SetPotMenuView(plasticPot, curPotLvl, potUpgrLvl);
			}else if(curPotTypeNum > 1)
			{
				NGUITools.SetActive(potsMenuItemsEl.plasticPot_GO, false);
			}
			
			if(curPotTypeNum == 2)
			{
				SetPotMenuView(ceramicPot, curPotLvl, potUpgrLvl);
			}else if(curPotTypeNum > 2)
			{
				NGUITools.SetActive(potsMenuItemsEl.ceramicPot_GO, false);
			}
			
			if(curPotTypeNum == 3)
			{
				SetPotMenuView(smartPot, curPotLvl, potUpgrLvl);
			}else if(curPotTypeNum > 3)
			{
				NGUITools.SetActive(potsMenuItemsEl.smartPot_GO, false);
			}
			
			if(curPotTypeNum == 4)
			{
				SetPotMenuView(airPot, curPotLvl, potUpgrLvl);
			}
			if(curPotTypeNum == 5)
			{
				SetPotMenuView(ultraPot, curPotLvl, potUpgrLvl);
			}
			
	    }else if(playerLvl >= 15){
			OpenUnlockMenuView(plasticPot, RemoteValuesHolder.unlockPlasticPotPrice);
			OpenUnlockMenuView(ceramicPot, RemoteValuesHolder.unlockCeramicPotPrice);
			OpenUnlockMenuView(smartPot, RemoteValuesHolder.unlockSmartPotPrice);
			OpenUnlockMenuView(airPot, RemoteValuesHolder.unlockAirPotPrice);
			OpenUnlockMenuView(ultraPot, RemoteValuesHolder.unlockUltraPotPrice);
			
			if(curPotTypeNum == 1)
			{
				SetPotMenuView(plasticPot, curPotLvl, potUpgrLvl);
			}else if(curPotTypeNum > 1)
			{
				NGUITools.SetActive(potsMenuItemsEl.plasticPot_GO, false);
			}
			
			if(curPotTypeNum == 2)
			{
				SetPotMenuView(ceramicPot, curPotLvl, potUpgrLvl);
			}else if(curPotTypeNum > 2)
			{
				NGUITools.SetActive(potsMenuItemsEl.ceramicPot_GO, false);
			}
			
			if(curPotTypeNum == 3)
			{
				SetPotMenuView(smartPot, curPotLvl, potUpgrLvl);
			}else if(curPotTypeNum > 3)
			{
				NGUITools.SetActive(potsMenuItemsEl.smartPot_GO, false);
			}
			
			if(curPotTypeNum == 4)
			{
				SetPotMenuView(airPot, curPotLvl, potUpgrLvl);
			}else if(curPotTypeNum > 4)
			{
				NGUITools.SetActive(potsMenuItemsEl.airPot_GO, false);
			}
			
			if(curPotTypeNum == 5)
			{
				SetPotMenuView(ultraPot, curPotLvl, potUpgrLvl);
			}
		}
		
			print("IsOpenRepairButton 1");
			// The repair view replaces the upgrade controls when the item is broken. It runs as a
			// coroutine so it applies after the views set above.
			if(IsOpenRepairButton())
			{
				print("IsOpenRepairButton 2");
				StartCoroutine(SetRepairMenuView());
			}
	}
	void SetPotMenuView(PotTypeScrollElmnts POT_TYPE, int _potLvl, int potUpgrLvl)
	{
		foreach(GameObject curProgrIcon in POT_TYPE.progressIconList){
			curProgrIcon.GetComponent<TweenColor>().enabled = false;
		}
		
		SetProductTextInPotMenu(POT_TYPE, _potLvl);
		
		// Progress 0–4 still has upgrades left; 5 or more shows the max-level view with a single
		// disabled centred button.
		if(potUpgrLvl >= 0 && potUpgrLvl < 5)
	   {
			SetUpgradePotMenuView(POT_TYPE);
	   }else if(potUpgrLvl >= 5){
			SetMaxLvlPotMenuView(POT_TYPE);
	   }
	}
	void SetUpgradePotMenuView(PotTypeScrollElmnts potTypeScrollElmnts)
	{
		NGUITools.SetActive(potTypeScrollElmnts.unlockPotBtn_GO, false);
		NGUITools.SetActive(potTypeScrollElmnts.upgradeBtnsBlock_GO, false);
		NGUITools.SetActive(potTypeScrollElmnts.seedBagIcon_GO, false);
		NGUITools.SetActive(potTypeScrollElmnts.iconDiagram_GO, true);
		NGUITools.SetActive(potTypeScrollElmnts.productivityText_GO, true);
		NGUITools.SetActive(potTypeScrollElmnts.progressIconsBlock_GO, true);
		NGUITools.SetActive(potTypeScrollElmnts.openUpgradeBlockBtn_GO, true);
		NGUITools.SetActive(potTypeScrollElmnts.buyBtnWithIAP_GO, false);
		NGUITools.SetActive(potTypeScrollElmnts.nextLvlRequiredLbl_GO, false);
	}
	void SetMaxLvlPotMenuView(PotTypeScrollElmnts potTypeScrollElmnts)
	{
		NGUITools.SetActive(potTypeScrollElmnts.unlockPotBtn_GO, false);
		NGUITools.SetActive(potTypeScrollElmnts.openUpgradeBlockBtn_GO, false);
		NGUITools.SetActive(potTypeScrollElmnts.buyBtnWithIAP_GO, false);
		NGUITools.SetActive(potTypeScrollElmnts.upgradeBtnsBlock_GO, true);
		NGUITools.SetActive(potTypeScrollElmnts.seedBagIcon_GO, false);
		NGUITools.SetActive(potTypeScrollElmnts.upgradeBtnWithCash_GO, true);
		NGUITools.SetActive(potTypeScrollElmnts.iconDiagram_GO, true);
		NGUITools.SetActive(potTypeScrollElmnts.productivityText_GO, true);
		NGUITools.SetActive(potTypeScrollElmnts.progressIconsBlock_GO, true);
		potTypeScrollElmnts.upgradeBtnWithCash_GO.transform.GetChild(0).Find("Label").GetComponent<UILabel>().text = TextsHolder.maxLvlText;
		NGUITools.SetActive(potTypeScrollElmnts.upgradeBtnWithTool_GO, false);
		potTypeScrollElmnts.upgradeBtnWithCash_GO.transform.localPosition = btnCentrPos;
		potTypeScrollElmnts.upgradeBtnWithCash_GO.GetComponent<UIButton>().isEnabled = false;
		NGUITools.SetActive(potTypeScrollElmnts.nextLvlRequiredLbl_GO, false);
	}
	
	
	/// <summary>
	/// Work below runs after the next fixed update, not in the calling frame. In the current tier
	/// only RepairButton stays visible, enabled when cash covers repairPrice. Visible buttons in
	/// higher tiers are disabled and recorded so RecoverRepairMenuView can restore them.
	/// </summary>
	IEnumerator SetRepairMenuView(){
		yield return new WaitForFixedUpdate();
		
		int CUR_POT_Type = PlayerPrefs.GetInt(itemName + "Type");
		PotsMenuItemsElmnts potsMenuItemsElm = curPotMenuGO.GetComponent<PotsMenuItemsElmnts>();
		List<List<GameObject>> btnsMenusList = new List<List<GameObject>>();
		
		List<GameObject> curMenuBtns = new List<GameObject>();
		List<GameObject> allPlasticMenuBtns = new List<GameObject>();
		List<GameObject> allCeramicMenuBtns = new List<GameObject>();
		List<GameObject> allSmartMenuBtns = new List<GameObject>();
		List<GameObject> allAirMenuBtns = new List<GameObject>();
		List<GameObject> allUltraMenuBtns = new List<GameObject>();
		
		if(CUR_POT_Type == 1){
			allPlasticMenuBtns = potsMenuItemsElm.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().allCurScrElmButtons;
			curMenuBtns = allPlasticMenuBtns;
			allCeramicMenuBtns = potsMenuItemsElm.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().allCurScrElmButtons;
			btnsMenusList.Add(allCeramicMenuBtns);
			allSmartMenuBtns = potsMenuItemsElm.smartPot_GO.GetComponent<PotTypeScrollElmnts>().allCurScrElmButtons;
			btnsMenusList.Add(allSmartMenuBtns);
			allAirMenuBtns = potsMenuItemsElm.airPot_GO.GetComponent<PotTypeScrollElmnts>().allCurScrElmButtons;
			btnsMenusList.Add(allAirMenuBtns);
			allUltraMenuBtns = potsMenuItemsElm.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().allCurScrElmButtons;
			btnsMenusList.Add(allUltraMenuBtns);
		}
		if(CUR_POT_Type == 2){
			allCeramicMenuBtns = potsMenuItemsElm.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().allCurScrElmButtons;
			curMenuBtns = allCeramicMenuBtns;
			allSmartMenuBtns = potsMenuItemsElm.smartPot_GO.GetComponent<PotTypeScrollElmnts>().allCurScrElmButtons;
			btnsMenusList.Add(allSmartMenuBtns);
			allAirMenuBtns = potsMenuItemsElm.airPot_GO.GetComponent<PotTypeScrollElmnts>().allCurScrElmButtons;
			btnsMenusList.Add(allAirMenuBtns);
			allUltraMenuBtns = potsMenuItemsElm.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().allCurScrElmButtons;
			btnsMenusList.Add(allUltraMenuBtns);
		}
		if(CUR_POT_Type == 3){
			allSmartMenuBtns = potsMenuItemsElm.smartPot_GO.GetComponent<PotTypeScrollElmnts>().allCurScrElmButtons;
			curMenuBtns = allSmartMenuBtns;
			allAirMenuBtns = potsMenuItemsElm.airPot_GO.GetComponent<PotTypeScrollElmnts>().allCurScrElmButtons;
			btnsMenusList.Add(allAirMenuBtns);
			allUltraMenuBtns = potsMenuItemsElm.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().allCurScrElmButtons;
			btnsMenusList.Add(allUltraMenuBtns);
		}
		if(CUR_POT_Type == 4){
			allAirMenuBtns = potsMenuItemsElm.airPot_GO.GetComponent<PotTypeScrollElmnts>().allCurScrElmButtons;
			curMenuBtns = allAirMenuBtns;
			allUltraMenuBtns = potsMenuItemsElm.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().allCurScrElmButtons;
			btnsMenusList.Add(allUltraMenuBtns);
		}
		if(CUR_POT_Type == 5){
			allUltraMenuBtns = potsMenuItemsElm.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().allCurScrElmButtons;
			curMenuBtns = allUltraMenuBtns;
		}
		foreach(GameObject btnGO in curMenuBtns)
		{
			if(btnGO.name == "RepairButton"){
				NGUITools.SetActive(btnGO, true);
				tempRepairBtn = btnGO;
				if(PlayerPrefs.GetInt("Cash") >= repairPrice)
				{
					btnGO.GetComponent<UIButton>().isEnabled = true;
				}else{
					btnGO.GetComponent<UIButton>().isEnabled = false;
				}
			}else{
				NGUITools.SetActive(btnGO, false);
			}
		}
		
		foreach(List<GameObject> menuListType in btnsMenusList)
		{
			foreach(GameObject btnGO in menuListType)
			{
				if(btnGO.activeInHierarchy){
					tempBtnsStateList.Add(btnGO);
					btnGO.GetComponent<UIButton>().isEnabled = false;
				}
			}
		}
	}
	/// <summary>
	/// Needs a prior SetRepairMenuView; otherwise tempRepairBtn is null. IAP buttons are re-enabled
	/// unconditionally, unlock buttons only when affordable, and other recorded buttons stay
	/// disabled.
	/// </summary>
	void RecoverRepairMenuView()
	{
		NGUITools.SetActive(tempRepairBtn, false);
		NGUITools.SetActive(tempRepairBtn.transform.parent.GetComponent<PotTypeScrollElmnts>().openUpgradeBlockBtn_GO, true);
		foreach(GameObject btnGO in tempBtnsStateList)
		{
			if(btnGO.name == "BuyWithIAPPotBtn")
			{
				btnGO.GetComponent<UIButton>().isEnabled = true;
			}else if(btnGO.name == "UnlockPotButton")
			{
				int curCash = PlayerPrefs.GetInt("Cash");
				int unlockPotPrice = GetUnlockPotPriceByName(btnGO.transform.parent.name);
				if(curCash >= unlockPotPrice)
				{
					btnGO.GetComponent<UIButton>().isEnabled = true;
				}
			}
		}
		tempBtnsStateList.Clear();
		tempRepairBtn = null;
	}
	
	/// <summary>
	/// Unknown names fall back to the plastic price.
	/// </summary>
	int GetUnlockPotPriceByName(string potName)
	{
		int price = RemoteValuesHolder.unlockPlasticPotPrice; 
		
		if(potName == "PlasticPot"){
			price = RemoteValuesHolder.unlockPlasticPotPrice;
		}else if(potName == "CeramicPot"){
			price = RemoteValuesHolder.unlockCeramicPotPrice;
		}else if(potName == "SmartPot"){
			price = RemoteValuesHolder.unlockSmartPotPrice;
		}else if(potName == "AirPot"){
			price = RemoteValuesHolder.unlockAirPotPrice;
		}else if(potName == "UltraPot"){
			price = RemoteValuesHolder.unlockUltraPotPrice;
		}
		
		return price;
	}
	
	void SetProductTextInPotMenu(PotTypeScrollElmnts potTypeScrollElmnts, int potLVL)
	{
		UILabel potProductivityLBL = potTypeScrollElmnts.productivityText_GO.GetComponent<UILabel>();
		potProductivityLBL.color = new Color(255f/255f, 255f/255f, 255f/255f);
		string productiv = "[08F000]" + (100 + potLVL*5).ToString() + "%[-]";
		if(potLVL == 0)
		{
			productiv = "[08F000]100%[-]";
		}
		potProductivityLBL.text = productiv;
		print("Productivity potLVL: " + potLVL);
	}
	void SetProductTextInPotMenu(PotTypeScrollElmnts potTypeScrollElmnts, int potLVL, int neededValue)
	{
		UILabel potProductivityLBL = potTypeScrollElmnts.productivityText_GO.GetComponent<UILabel>();
		potProductivityLBL.color = new Color(255f/255f, 255f/255f, 255f/255f);
		// Adds neededValue directly as a percentage instead of deriving it from the level.
		string productiv = "[08F000]" + (100 + neededValue).ToString() + "%[-]";
		if(potLVL == 0)
		{
			productiv = "[08F000]100%[-]";
		}
		potProductivityLBL.text = productiv;
	}
	
	
	
	
	/// <summary>
	/// Cash is deducted without a balance check here; the repair button is enabled only when cash
	/// covers repairPrice.
	/// </summary>
	public void BuyRepair()
	{
		int curCash = PlayerPrefs.GetInt("Cash");
		PlayerPrefs.SetInt("Cash", curCash - repairPrice);
		if(itemName == "Pots1")
		{
			// For Pots1 the name is replaced by the current pot's object name before the matches
			// below, so only a CurrentPot named like Pots1–Pots5 gets repaired.
			itemName = Globals.CurrentPot.name;
		}
		
		if (Globals.NGUIOpened){
			if(itemName == "Pots1")pots1.GetComponent<PotInfo>().Repaired("Pot1", false, 0);
			if(itemName == "Pots2") pots2.GetComponent<PotInfo>().Repaired("Pot2", false, 1);
			if(itemName == "Pots3")	pots3.GetComponent<PotInfo>().Repaired("Pot3", false, 2);
			if(itemName == "Pots4") pots4.GetComponent<PotInfo>().Repaired("Pot4", false, 3);
			if(itemName == "Pots5") pots5.GetComponent<PotInfo>().Repaired("Pot5", false, 4);
			
			RecoverRepairMenuView();
			RefreshPotTypeMenuInfo();
		}
		
		if (!Globals.NGUIOpened)
		{
			OpenInfoPanel();
		}
	}
	/// <summary>
	/// Any name other than PompePots1–4 returns pomp5Energy.
	/// </summary>
	int whatPompeEnergy()
	{
		if(itemName == "PompePots1") 
	   	{
			return pomp1Energy;
	   	}
		else if(itemName == "PompePots2") 
		{
			return pomp2Energy;
	    }
		else if(itemName == "PompePots3") 
		{
			return pomp3Energy;
	    }
		else if(itemName == "PompePots4") 
		{
			return pomp4Energy;
	    }else return pomp5Energy;
	}
	/// <summary>
	/// Unmatched names read the first pump's step.
	/// </summary>
	int whatPompeDecreceEnergy()
	{
		int ret = 0;
		
		if(itemName == "PompePots1") 
	   	{
			ret = pompDecreseEnergyArr[0];
	   	}
		else if(itemName == "PompePots2") 
		{
			ret = pompDecreseEnergyArr[1];
	    }
		else if(itemName == "PompePots3") 
		{
			ret = pompDecreseEnergyArr[2];
	    }
		else if(itemName == "PompePots4") 
		{
			ret = pompDecreseEnergyArr[3];
	    }
		else if(itemName == "PompePots5") 
		{
			ret = pompDecreseEnergyArr[4];
	    }else
		{
			ret = pompDecreseEnergyArr[0];
		}
		
		return ret;
	}
	
	bool IsOpenRepairButton()
	{
		bool ret = false;
		// Only a name containing Pompe but not Pots takes this branch. It counts as broken when
		// the stored float equals exactly 1000.
		if(!itemName.Contains("Pots") && itemName.Contains("Pompe"))
		{
			if(PlayerPrefs.GetFloat("Item" + itemName) != 1000)
			{
				ret = false;
			}else{
				ret = true;
			}
		}
		else if(itemName == "Ventilator")
		{
			GameObject activeVentGO = null;
			
			// Uses the first active ventilator; at least one must be active or activeVentGO stays
			// null.
			foreach(GameObject curVentGO in ventilatorsGOArr)
			{
				if(curVentGO.activeInHierarchy)
				{
					activeVentGO = curVentGO;
					break;
				}
			}
			if(activeVentGO.GetComponent<RoomItemsClicks>().brokenGO.activeInHierarchy)
			{
				ret = true;
			}else{
				ret = false;
			}
		}else{
			// Any other name is treated as a pot, with unknown names mapped to index 0. An
			// inactive pot never reports broken.
			GameObject CUR_POT_GO = potsGOArray[GetPotNumByName(itemName)];
			if(CUR_POT_GO.activeInHierarchy)
			{
				ret = CUR_POT_GO.GetComponent<PotInfo>().isCurPotBroken;
			}else{
				ret = false;
			}
		}
		return ret;
	}
	
	/// <summary>
	/// The menu is closed only while NGUI is marked open, but the camera freeze and the talk wait
	/// are always released.
	/// </summary>
	public void CloseInfoPanel()
	  	{
		if(Globals.NGUIOpened)
			{
				curPotMenuGO.GetComponent<PotsMenuItemsElmnts>().CloseMenu();
			}
				
				Globals.whaitForTalk = false;
				Globals.FreezeCam = 0;
	    	
	  	}
	
	/// <summary>
	/// Delayed close lets the triggering button and any shop opened in the same frame finish first.
	/// Callers use 0.01–0.35 seconds.
	/// </summary>
	IEnumerator ClosePotMenu(float delay)
	{
		yield return new WaitForSeconds(delay);
		curPotMenuGO.GetComponent<PotsMenuItemsElmnts>().CloseMenu();
	}
}
