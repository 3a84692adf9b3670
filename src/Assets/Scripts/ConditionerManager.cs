/*
 * Runs the air-conditioner side of the game. One saved number, the "ConditionerLvl" PlayerPrefs
 * value, capped at 30, drives all of it: the conditioner type (1–5, in bands of six levels), the
 * progress within a band (0–5), the cooling value, the upgrade price and the repair price. A
 * player action enters through InfoClick, which resets the scroll menu's labels, works out which
 * items can be unlocked from the game level and the current type, fills in prices, and may switch
 * to a repair view. Menu buttons then call the unlock, upgrade and repair handlers. Each handler
 * writes PlayerPrefs and refreshes prices and button states. Several label and button updates are
 * deferred one fixed update through coroutines. Buttons disabled for repair or low energy are kept
 * in lists so they can be re-enabled later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ConditionerManager : MonoBehaviour
{
    /// <summary>
    /// Entry i (for i ≥ 1) marks whether scroll item i-1, the item for type i, may be unlocked with
    /// cash. Entry 0 triggers a first pass over every item. SetUnlockableScrollItems rewrites all
    /// six entries on each call.
    /// </summary>
    private bool[] scrollItemUnlockableArray = { true, false, false, false, false, false };

    //these 6 ypos variables is used to ajust everything in ScrollMenuItem to menu middle or menu top based on unlock btn position.
    private float topMenuCondNameYpos = 42.1f;
    private float topMenuTextsYpos = 7.6f;
    private float topMenuIconsYpos = 6.4f;
    private float centerMenuCondNameYpos = 8.2f;
    /// <summary>
    /// This is the only one of these positions read in this class: the cash upgrade button is moved
    /// to this Y value when it shows the max-level text.
    /// </summary>
    private float centerMenuTextsYpos = -3.7f;
    private float centerMenuIconsYpos = -4.9f;

    [SerializeField]
    private InfoClickManager infoClickManager;

    /// <summary>
    /// While true, GetCoolLvl returns 0, Init shows the broken overlay, and InfoClick opens the
    /// repair view. RepairCondBtn sets it back to false.
    /// </summary>
    public bool needRepair = false;
    /// <summary>
    /// Indexed directly by conditioner type 0–5, so it needs six entries, with index 0 standing for
    /// type 0. The menu arrays, by contrast, are indexed by type minus one.
    /// </summary>
    public GameObject[] conditionerGOArr;
    /// <summary>
    /// SetCondUnlockPrices fills indices 0–4 from remote values. It then reads one price per unlock
    /// button, so this array must be at least as long as unlockBtnGOArr.
    /// </summary>
    public int[] conditionerUnlockPrices;

    [SerializeField]
    private GameObject menuCondNGUI_GO;
    [SerializeField]
    private GameObject[] condScrollMenuItems;
    [SerializeField]
    private UIGrid condMenuUIGrid;

    public CondMenuItemsElmnts condMenuItemsElmnts;

    /// <summary>
    /// Set by SetRepairMenuView to the current item's repair button. RecoverRepairMenuView hides it
    /// and sets this back to null.
    /// </summary>
    private GameObject tempRepairBtn;
    /// <summary>
    /// Buttons of the other items that were active and got disabled while the repair view was
    /// shown. RecoverRepairMenuView re-enables some of them and then clears the list.
    /// </summary>
    private List<GameObject> tempBtnsStateList = new List<GameObject>();

    [SerializeField]
    private UIButton closeMenuBtn;

    [SerializeField]
    private GameObject lowEnergyGO;
    /// <summary>
    /// Buttons that _DisableActiveBtns disabled because of low energy.
    /// _RestoreActiveBtnsFromTempLists re-enables every one of them and clears the list.
    /// </summary>
    private List<GameObject> tempActiveEnabledBtnsList = new List<GameObject>();




    //START/////////////////////
    private bool isInited = false;

    void Start ()
    {
        // Shows the model for the saved type. With no saved level the type is 0, so
        // conditionerGOArr[0] is shown.
        SetConditionerImage(GetCondIntType());   
	}

    /// <summary>
    /// FixedUpdate calls Init on every physics step, but the isInited flag limits the work to the
    /// first call. Prices and the repair state are therefore applied on the first fixed update, not
    /// in Start.
    /// </summary>
    void FixedUpdate() { Init(); }
    void Init()
    {
        if (!isInited)
        {
            // Besides copying the remote prices, this sets each unlock button's label and enabled
            // state and starts the low-energy check.
            SetCondUnlockPrices();

            if (needRepair)
            {
                // A needRepair value that is already true at this point turns on the broken
                // overlay and stops the glow rotation of the current model.
                StopConditioners(); 
            }

            isInited = true;
        }
    }
    //START/////////////////////




    #region COND_COOL_LVL_CALCULATIONS
    private int GetCoolLvl(int COND_LVL)
    {
        // The type is read from the saved level, not from COND_LVL, so a call for a level one step
        // ahead still uses the current type's base and step. Example: type 3 at level 15 gives
        // progress 2, so 25 + 2*5 = 35.
        int COOL_LVL = 0;
        int PROGRESS_LVL = GetProgressCondLvl(COND_LVL);
        int COND_INT_TYPE = GetCondIntType();
        // Type 0 (nothing unlocked) and a pending repair both leave the result at 0.
        if (COND_INT_TYPE != 0)
        {
            if (!needRepair)
            {
                if (COND_INT_TYPE == 1)
                {
                    COOL_LVL = 5 + PROGRESS_LVL;
                }
                else if (COND_INT_TYPE == 2)
                {
                    COOL_LVL = 10 + PROGRESS_LVL * 3;
                }
                else if (COND_INT_TYPE == 3)
                {
                    COOL_LVL = 25 + PROGRESS_LVL * 5;
                }
                else if (COND_INT_TYPE == 4)
                {
                    COOL_LVL = 50 + PROGRESS_LVL * 8;
                }
                else if (COND_INT_TYPE == 5)
                {
                    COOL_LVL = 90 + PROGRESS_LVL * 12;
                }
            }
        }

        return COOL_LVL;
    }
    public int GetCurCondLvl()
    {
        int CondLvl = 0;
        // When the key is missing, 0 is written, so later HasKey checks, such as the one in
        // GetCondIntType, succeed.
        if (PlayerPrefs.HasKey("ConditionerLvl"))
        {
            CondLvl = PlayerPrefs.GetInt("ConditionerLvl");
        }
        else
        {
            SetConditionerLvl(CondLvl);
        }

        return CondLvl;
    }
    public void SetConditionerLvl(int newLvlNum)
    {
        // Only the upper bound is clamped; a negative value is stored unchanged.
        if (newLvlNum > 30)
        {
            newLvlNum = 30;
        }

        PlayerPrefs.SetInt("ConditionerLvl", newLvlNum);
    }

    /// <summary>
    /// Recomputed from PlayerPrefs on every read, so it follows upgrades and repairs at once.
    /// </summary>
    public int CoolLvl
    {
        get {
            int CUR_COND_LVL = GetCurCondLvl();
            int COOL_LVL = GetCoolLvl(CUR_COND_LVL);
            return COOL_LVL;
        }
    }
    #endregion //COND_COOL_LVL_CALCULATIONS




    #region COND_GAME_OBJECT_STUFF
    //return int: 1 = SmallAirConditioner, 2 = AirConditionerSnow, 3 = AirConditionerWinter, 4 = AirCanabizzzv1500, 5 = AirCanabizzzv3000
    public int GetCondIntType()
    {
        // Level bands: 1–6 give type 1, 7–12 give type 2, 13–18 give type 3, 19–24 give type 4,
        // and 25 and up give type 5. A level of 0 or below, or a missing key, gives type 0.
        // Example: level 13 gives type 3.
        int CondIntType = 0;
        if (PlayerPrefs.HasKey("ConditionerLvl"))
        {
            int CondLvl = GetCurCondLvl();
            if (CondLvl > 0 && CondLvl <= 6)
            {
                CondIntType = 1;
            }
            else if (CondLvl > 6 && CondLvl <= 12)
            {
                CondIntType = 2;
            }
            else if (CondLvl > 12 && CondLvl <= 18)
            {
                CondIntType = 3;
            }
            else if (CondLvl > 18 && CondLvl <= 24)
            {
                CondIntType = 4;
            }
            else if (CondLvl > 24)
            {
                CondIntType = 5;
            }
        }
        return CondIntType;
    }

    private void SetConditionerImage(int COND_TYPE)
    {
        HideAllConditioners();
        // COND_TYPE is used directly as the index, which is why conditionerGOArr carries a slot
        // for type 0.
        conditionerGOArr[COND_TYPE].SetActive(true);
    }

    private void HideAllConditioners()
    {
        // Only models that are active in the hierarchy are switched off.
        foreach(GameObject cond in conditionerGOArr)
        {
            if (cond.activeInHierarchy)
            {
                cond.SetActive(false);
            }
        }
    }
    #endregion //COND_GAME_OBJECT_STUFF





    //catch cond info button click
    string pressedCondName = string.Empty;
    public void InfoClick(GameObject itemCondGO)
    {
        // The shared NGUIOpened flag makes a second click while a menu is open do nothing. The
        // menu's close path has to reset it.
        if (!Globals.NGUIOpened)
        {
            Globals.whaitForTalk = true;
            Globals.NGUIOpened = true;
            pressedCondName = itemCondGO.name;
            // A missing "Level" key reads as 0, which the unlock rules treat as the lowest game
            // level.
            int BALOON_GAME_LVL = PlayerPrefs.GetInt("Level");

            NGUITools.SetActive(menuCondNGUI_GO, true);
            infoClickManager.inGameButtons.CloseMenus();


            //unlock cond menu object for purchase
            if (pressedCondName == "Conditioner0")
            {

            }
            else if (pressedCondName == "Conditioner1")
            {

            }
            else if (pressedCondName == "Conditioner2")
            {
                NGUITools.SetActive(condScrollMenuItems[0], false);
            }
            else if (pressedCondName == "Conditioner3")
            {
                for (int i = 0; i <= 1; i++)
                {
                    NGUITools.SetActive(condScrollMenuItems[i], false);
                }
            }
            else if (pressedCondName == "Conditioner4")
            {
                for (int i = 0; i <= 2; i++)
                {
                    NGUITools.SetActive(condScrollMenuItems[i], false);
                }
            }
            else if (pressedCondName == "Conditioner5")
            {
                for (int i = 0; i <= 3; i++)
                {
                    NGUITools.SetActive(condScrollMenuItems[i], false);
                }
            }

            int CUR_COND_INT_TYPE = GetCondIntType();
            int LV_FOR_SET_COOL_ENERGY_TEXTS = 1;
            if (CUR_COND_INT_TYPE > 0)
            {
                LV_FOR_SET_COOL_ENERGY_TEXTS = CUR_COND_INT_TYPE;
            }

            // Every item's cool and energy labels and its progress display go back to their base
            // values before the current item's real values are written below.
            SetParmsLblsToStartVals();




            for (int i = 0; i < condMenuItemsElmnts.coolTextGOArr.Length; i++)
            {
                string coolVal = condMenuItemsElmnts.coolTextGOArr[i].GetComponent<UILabel>().text;
                condMenuItemsElmnts.coolTextGOArr[i].GetComponent<UILabel>().text = "[00D2F0]" + coolVal + "[-]";
            }


            // Order matters. The first call decides which buttons are visible, the second writes
            // the current item's upgrade price, and the third writes unlock prices and their
            // enabled state, based on the buttons set up before it.
            SetUnlockableScrollItems(BALOON_GAME_LVL);
            SetCondUpgradePrice();
            SetCondUnlockPrices();

            if (needRepair)
            {
                // The repair view is applied after the next fixed update, when it replaces the
                // current item's buttons with a repair button.
                StartCoroutine(SetRepairMenuView());
            }
            RecalcScrollItemsPoses();

            UIScrollView a = condMenuUIGrid.transform.parent.GetComponent<UIScrollView>();
            // Drag is switched off when the content fits only when the clicked object is
            // Conditioner2 or later, which are the cases where leading items were hidden.
            if (pressedCondName != "Conditioner0" && pressedCondName != "Conditioner1")
            {
                a.disableDragIfFits = true;
            }
        }
    }


    private void RecalcScrollItemsPoses()
    {
        // Repositions the grid after items were shown or hidden. Start is then run again on every
        // UIWidget under the grid, and the scroll view is snapped back to its start.
        condMenuUIGrid.Reposition();
        NGUITools.ExecuteAll<UIWidget>(condMenuUIGrid.gameObject, "Start");
        UIScrollView a = condMenuUIGrid.transform.parent.GetComponent<UIScrollView>();
        a.ResetPosition();
    }



    private void SetUnlockableScrollItems(int GAME_LVL)
    {
        // Fills scrollItemUnlockableArray and then drives every item's buttons from it and from
        // the current type and progress.
        int COND_TYPE = GetCondIntType();
        int CUR_COND_LVL = GetCurCondLvl();
        int PROGRESS_COND_LVL = GetProgressCondLvl(CUR_COND_LVL);

        for (int i = 0; i < scrollItemUnlockableArray.Length; i++)
        {
            scrollItemUnlockableArray[i] = false;
        }

        scrollItemUnlockableArray[0] = true; //automaticaly unlocked always

        // The blocks below only ever set entries to true, so the result is the widest range any
        // matching block grants. Example: game level 7 with type 2 matches the type-2 block (0..2)
        // and the level 6–9 block (0..3), so entries 0 to 3 become true.
        if (GAME_LVL < 3 || COND_TYPE <= 1)
        {
            for (int i = 0; i <= 1; i++)
            {
                scrollItemUnlockableArray[i] = true;
            }
        }

        if ((GAME_LVL >= 3 && GAME_LVL < 6) || COND_TYPE == 2)
        {
            for (int i = 0; i <= 2; i++)
            {
                scrollItemUnlockableArray[i] = true;
            }
        }

        if ((GAME_LVL >= 6 && GAME_LVL < 10) || COND_TYPE == 3)
        {
            for (int i = 0; i <= 3; i++)
            {
                scrollItemUnlockableArray[i] = true;
            }
        }

        if ((GAME_LVL >= 10 && GAME_LVL < 15) || COND_TYPE == 4)
        {
            for (int i = 0; i <= 4; i++)
            {
                scrollItemUnlockableArray[i] = true;
            }
        }

        if (GAME_LVL >= 15 || COND_TYPE == 5)
        {
            for (int i = 0; i <= 5; i++)
            {
                scrollItemUnlockableArray[i] = true;
            }
        }



        // Entry 0 is set to true above, so the else branch further down only runs for i ≥ 1 and
        // its i - 1 index stays valid.
        for (int i = 0; i < scrollItemUnlockableArray.Length; i++)
        {
            if (scrollItemUnlockableArray[i])
            {
                // The first pass clears every item and gives item 0 its unlock button. Each later
                // item j gets an unlock button if entry j is true, or an IAP purchase button if it
                // is not.
                if (i == 0)
                {
                    //Little_AC_Conditioner
                    condMenuItemsElmnts.CloseAllBtnsInCondUIItem(0); //закриваєм всі кнопки в обраному айтемі (зазвичай в поточному)
                    NGUITools.SetActive(condMenuItemsElmnts.unlockBtnGOArr[0], true);

                    ///////////////////
                    for (int j = 1; j < condMenuItemsElmnts.condMenuItemsGOArr.Length; j++)
                    {
                        condMenuItemsElmnts.CloseAllBtnsInCondUIItem(j); //закриваєм всі кнопки в обраному айтемі (зазвичай в поточному)
                        if (scrollItemUnlockableArray[j])
                        {
                            NGUITools.SetActive(condMenuItemsElmnts.unlockBtnGOArr[j], true);
                        }
                        else
                        {
                            NGUITools.SetActive(condMenuItemsElmnts.buyWthIapBtnGOArr[j], true);
                        }
                    }
                }
                else if (i > 0)
                {
                    condMenuItemsElmnts.CloseAllBtnsInCondUIItem(i-1);


                    // For i ≥ 1, item i-1 belongs to type i. Types below the current one are
                    // hidden, the current type shows its stats, and types above it get a cash
                    // unlock button.
                    if (i < COND_TYPE)
                    {
                        NGUITools.SetActive(condMenuItemsElmnts.condMenuItemsGOArr[i-1], false);
                    }
                    else if (i == COND_TYPE)
                    {
                        // Below full progress, the "open upgrade" button is shown. At progress 5,
                        // the upgrade block shows a disabled cash button with the max-level text,
                        // moved to the centre Y, and the upgrade-tool button is hidden.
                        if (PROGRESS_COND_LVL < 5)
                        {
                            NGUITools.SetActive(condMenuItemsElmnts.openUpgrBlockBtnGOArr[i - 1], true);
                        }
                        else
                        {
                            NGUITools.SetActive(condMenuItemsElmnts.upgradeBtnsBlockGOArr[i - 1], true);
                            NGUITools.SetActive(condMenuItemsElmnts.upgradeWithCashBtnsGOArr[i - 1], true);
                            condMenuItemsElmnts.upgradeWithCashBtnsGOArr[i - 1].GetComponent<UIButton>().isEnabled = false;
                            condMenuItemsElmnts.upgradeWithCashBtnsGOArr[i - 1].transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = TextsHolder.maxLvlText;
                            Vector2 a = condMenuItemsElmnts.upgradeWithCashBtnsGOArr[i - 1].transform.localPosition;
                            condMenuItemsElmnts.upgradeWithCashBtnsGOArr[i - 1].transform.localPosition = new Vector2(a.x, centerMenuTextsYpos);
                            NGUITools.SetActive(condMenuItemsElmnts.upgradeWithUpgrToolBtnsGOArr[i - 1], false);
                        }

                        NGUITools.SetActive(condMenuItemsElmnts.iconCoolGOArr[i - 1], true);
                        NGUITools.SetActive(condMenuItemsElmnts.iconEnergyGOArr[i - 1], true);
                        NGUITools.SetActive(condMenuItemsElmnts.coolTextGOArr[i - 1], true);
                        NGUITools.SetActive(condMenuItemsElmnts.energyTextGOArr[i - 1], true);

                        int coolLvl = GetCoolLvl(CUR_COND_LVL);
                        condMenuItemsElmnts.coolTextGOArr[i - 1].GetComponent<UILabel>().text = "[00D2F0]" + coolLvl + "[-]";


                        // The energy label is written after the next fixed update, from
                        // infoClickManager.condEnergy.
                        StartCoroutine(SetNewValToEnergyLblUnlock());

                        condMenuItemsElmnts.SetCondLvlWeedProgress(PROGRESS_COND_LVL, COND_TYPE);
                        NGUITools.SetActive(condMenuItemsElmnts.progressIconBlocksGOArr[i - 1], true);
                    }
                    else if (i > COND_TYPE)
                    {
                        NGUITools.SetActive(condMenuItemsElmnts.unlockBtnGOArr[i - 1], true);
                        // Greys out the unlock button when the saved cash is below this item's
                        // unlock price.
                        if (PlayerPrefs.GetInt("Cash") >= conditionerUnlockPrices[i - 1])
                        {
                            condMenuItemsElmnts.unlockBtnGOArr[i - 1].GetComponent<UIButton>().isEnabled = true;
                        }
                        else
                        {
                            condMenuItemsElmnts.unlockBtnGOArr[i - 1].GetComponent<UIButton>().isEnabled = false;
                        }
                    }
                }
            }
            else
            {
                condMenuItemsElmnts.CloseAllBtnsInCondUIItem(i - 1);
                NGUITools.SetActive(condMenuItemsElmnts.buyWthIapBtnGOArr[i - 1], true);
            }
        }

        // The low-energy check runs last, so it sees the button states set above, and the grid is
        // laid out again for the items shown or hidden here.
        DisableActiveBtns();
        RecalcScrollItemsPoses();
    }

    public void SetCondUnlockPrices()
    {
        // Re-copied on every call, so a change to the remote values shows up the next time the
        // menu refreshes.
        conditionerUnlockPrices[0] = RemoteValuesHolder.unlockCondPrice_0;
        conditionerUnlockPrices[1] = RemoteValuesHolder.unlockCondPrice_1;
        conditionerUnlockPrices[2] = RemoteValuesHolder.unlockCondPrice_2;
        conditionerUnlockPrices[3] = RemoteValuesHolder.unlockCondPrice_3;
        conditionerUnlockPrices[4] = RemoteValuesHolder.unlockCondPrice_4;

        //set unlock btn text
        for (int i = 0; i < condMenuItemsElmnts.unlockBtnGOArr.Length; i++)
        {
            // Each unlock button's label is its first child's first child. It becomes the buy
            // prefix text followed by the price.
            condMenuItemsElmnts.unlockBtnGOArr[i].transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = TextsHolder.buyDollarText + conditionerUnlockPrices[i];

            if (PlayerPrefs.GetInt("Cash") >= conditionerUnlockPrices[i])
            {
                condMenuItemsElmnts.unlockBtnGOArr[i].GetComponent<UIButton>().isEnabled = true;
            }
            else
            {
                condMenuItemsElmnts.unlockBtnGOArr[i].GetComponent<UIButton>().isEnabled = false;
            }
        }

        DisableActiveBtns();
    }

    //set price for upgrade button
    private void SetCondUpgradePrice()
    {
        //COND_TYPE: 0 = nothing, 1 = SmallAirConditioner, 2 = AirConditionerSnow, 3 = AirConditionerWinter, 4 = AirCanabizzzv1500, 5 = AirCanabizzzv3000
        int COND_TYPE = GetCondIntType();

        int upgradePrice = GetUpgradePrice();

        int CUR_COND_LVL = GetCurCondLvl();
        int PROGRESS_COND_LVL = GetProgressCondLvl(CUR_COND_LVL);

        // Levels 1–30 map to types 1–5, so this guard keeps COND_TYPE - 1 a valid index. At level
        // 0 no button is touched. Example: level 9 has progress 2, so the type-2 cash button reads
        // "$160" and is enabled only if Cash is at least 160.
        if (CUR_COND_LVL > 0 && CUR_COND_LVL <= 30)
        {
            if (PROGRESS_COND_LVL < 5)
            {
                condMenuItemsElmnts.upgradeWithCashBtnsGOArr[COND_TYPE - 1].transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "$" + upgradePrice;
                if (PlayerPrefs.GetInt("Cash") >= upgradePrice)
                {
                    condMenuItemsElmnts.upgradeWithCashBtnsGOArr[COND_TYPE - 1].GetComponent<UIButton>().isEnabled = true;
                }
                else
                {
                    condMenuItemsElmnts.upgradeWithCashBtnsGOArr[COND_TYPE - 1].GetComponent<UIButton>().isEnabled = false;
                }
            }
            else
            {
                // At full progress, the same max-level layout as in SetUnlockableScrollItems is
                // applied.
                condMenuItemsElmnts.upgradeWithCashBtnsGOArr[COND_TYPE - 1].GetComponent<UIButton>().isEnabled = false;
                condMenuItemsElmnts.upgradeWithCashBtnsGOArr[COND_TYPE - 1].transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = TextsHolder.maxLvlText;
                Vector2 a = condMenuItemsElmnts.upgradeWithCashBtnsGOArr[COND_TYPE - 1].transform.localPosition;
                condMenuItemsElmnts.upgradeWithCashBtnsGOArr[COND_TYPE - 1].transform.localPosition = new Vector2(a.x, centerMenuTextsYpos);
                NGUITools.SetActive(condMenuItemsElmnts.upgradeWithUpgrToolBtnsGOArr[COND_TYPE - 1], false);
            }
        }

        DisableActiveBtns();
    }

    private int GetUpgradePrice()
    {
        // The table mostly rises by 20 per level but repeats at some steps: levels 0 and 1 are
        // both 20, 5 and 6 are both 100, 11 and 12 are both 200, and so on up to 29 and 30 at 500.
        // Levels outside 0–30 fall to the default of 20 times the level. Example: level 15 costs
        // 260.
        int curCondLvl = GetCurCondLvl();
        int upgradePrice = 20;
        switch (curCondLvl)
        {
            case 0:
                upgradePrice = 20;
                break;
            case 1:
                upgradePrice = 20;
                break;
            case 2:
                upgradePrice = 40;
                break;
            case 3:
                upgradePrice = 60;
                break;
            case 4:
                upgradePrice = 80;
                break;
            case 5:
                upgradePrice = 100;
                break;
            case 6:
                upgradePrice = 100;
                break;
            case 7:
                upgradePrice = 120;
                break;
            case 8:
                upgradePrice = 140;
                break;
            case 9:
                upgradePrice = 160;
                break;
            case 10:
                upgradePrice = 180;
                break;
            case 11:
                upgradePrice = 200;
                break;
            case 12:
                upgradePrice = 200;
                break;
            case 13:
                upgradePrice = 220;
                break;
            case 14:
                upgradePrice = 240;
                break;
            case 15:
                upgradePrice = 260;
                break;
            case 16:
                upgradePrice = 280;
                break;
            case 17:
                upgradePrice = 300;
                break;
            case 18:
                upgradePrice = 300;
                break;
            case 19:
                upgradePrice = 320;
                break;
            case 20:
                upgradePrice = 340;
                break;
            case 21:
                upgradePrice = 360;
                break;
            case 22:
                upgradePrice = 380;
                break;
            case 23:
                upgradePrice = 400;
                break;
            case 24:
                upgradePrice = 400;
                break;
            case 25:
                upgradePrice = 420;
                break;
            case 26:
                upgradePrice = 440;
                break;
            case 27:
                upgradePrice = 460;
                break;
            case 28:
                upgradePrice = 480;
                break;
            case 29:
                upgradePrice = 500;
                break;
            case 30:
                upgradePrice = 500;
                break;
            default:
                upgradePrice = 20 * curCondLvl;
                print("Something wrong in ConditionerManager.cs. Look at string 326");
                break;
        }

        return upgradePrice;
    }

    //progress to next up level (progress circles or weeds in oder wards)
    public int GetProgressCondLvl(int condLv)
    {
        // Gives the position within a six-level band, equal to (level - 1) mod 6 for levels 1–30.
        // Level 0 and levels outside 0–30 return 0. Example: level 7 gives 0, a new band; level 12
        // gives 5, full.
        int progressLv = 0;
        if (condLv == 0 || condLv == 1 || condLv == 7 || condLv == 13 || condLv == 19 || condLv == 25)
        {
            progressLv = 0; // 0 progress
        }
        else if (condLv == 2 || condLv == 8 || condLv == 14 || condLv == 20 || condLv == 26)
        {
            progressLv = 1; // 1 progress
        }
        else if (condLv == 3 || condLv == 9 || condLv == 15 || condLv == 21 || condLv == 27)
        {
            progressLv = 2; // 2 progress
        }
        else if (condLv == 4 || condLv == 10 || condLv == 16 || condLv == 22 || condLv == 28)
        {
            progressLv = 3; // 3 progress
        }
        else if (condLv == 5 || condLv == 11 || condLv == 17 || condLv == 23 || condLv == 29)
        {
            progressLv = 4; // 4 progress
        }
        else if (condLv == 6 || condLv == 12 || condLv == 18 || condLv == 24 || condLv == 30)
        {
            progressLv = 5; // 5 progress. done.
        }
        return progressLv;
    }



    #region REGION_unlockCondBtn
    public void UnlockCondBtn()
    {
        int CASH = PlayerPrefs.GetInt("Cash");
        // UIButton.current is NGUI's button whose click is being handled. Its parent's name
        // selects the price. With no current button, item 0's price is used.
        int UNLOCK_COND_PRICE = (UIButton.current != null) ? GetUnlockCondPriceByName(UIButton.current.transform.parent.gameObject.name) : conditionerUnlockPrices[0];

        print("UnlockCondBtn 1");
        if (CASH >= UNLOCK_COND_PRICE)
        {
            print("UnlockCondBtn 2");
            int CUR_COND_LVL = GetCurCondLvl();
            int NEW_COND_LVL = CUR_COND_LVL;
            string CUR_COND_STRING_NAME = null;
            if (UIButton.current != null)
            {
                CUR_COND_STRING_NAME = UIButton.current.transform.parent.gameObject.name;
            }

            if (CUR_COND_STRING_NAME != null)
            {
                // Each type's unlock starts it at the first level of its band: 1, 7, 13, 19 or 25.
                // An unrecognised name keeps the current level but still charges the price chosen
                // above.
                if (CUR_COND_STRING_NAME == "SmallAirConditioner")
                {
                    UNLOCK_COND_PRICE = conditionerUnlockPrices[0];
                    NEW_COND_LVL = 1;
                }
                else if (CUR_COND_STRING_NAME == "AirConditionerSnow")
                {
                    UNLOCK_COND_PRICE = conditionerUnlockPrices[1];
                    NEW_COND_LVL = 7;
                }
                else if (CUR_COND_STRING_NAME == "AirConditionerWinter")
                {
                    UNLOCK_COND_PRICE = conditionerUnlockPrices[2];
                    NEW_COND_LVL = 13;
                }
                else if (CUR_COND_STRING_NAME == "AirCanabizzzv1500")
                {
                    UNLOCK_COND_PRICE = conditionerUnlockPrices[3];
                    NEW_COND_LVL = 19;
                }
                else if (CUR_COND_STRING_NAME == "AirCanabizzzv3000")
                {
                    UNLOCK_COND_PRICE = conditionerUnlockPrices[4];
                    NEW_COND_LVL = 25;
                }
            }

            CASH = CASH - UNLOCK_COND_PRICE;
            PlayerPrefs.SetInt("Cash", CASH);


            //SET CONDITIONER TYPE
            SetConditionerLvl(NEW_COND_LVL);

            // The type comes from the newly saved level. Its stat labels, progress icons and
            // open-upgrade button are shown, and its unlock button is hidden.
            int condType = GetCondIntType();
            condMenuItemsElmnts.SetCondLvlWeedProgress(0, condType);


            NGUITools.SetActive(condMenuItemsElmnts.coolTextGOArr[condType - 1], true);
            NGUITools.SetActive(condMenuItemsElmnts.iconCoolGOArr[condType - 1], true);
            NGUITools.SetActive(condMenuItemsElmnts.energyTextGOArr[condType - 1], true);
            NGUITools.SetActive(condMenuItemsElmnts.iconEnergyGOArr[condType - 1], true);
            NGUITools.SetActive(condMenuItemsElmnts.progressIconBlocksGOArr[condType - 1], true);
            NGUITools.SetActive(condMenuItemsElmnts.openUpgrBlockBtnGOArr[condType - 1], true);
            NGUITools.SetActive(condMenuItemsElmnts.unlockBtnGOArr[condType - 1], false);

            //HERE set new cool level
            int coolLvl = GetCoolLvl(GetCurCondLvl());
            condMenuItemsElmnts.coolTextGOArr[condType - 1].GetComponent<UILabel>().text = "[00D2F0]" + coolLvl + "[-]";

            // Hides the scroll items of every type below the new one.
            for (int i = 0; i < condMenuItemsElmnts.condMenuItemsGOArr.Length; i++)
            {
                if (i < condType - 1)
                {
                    NGUITools.SetActive(condMenuItemsElmnts.condMenuItemsGOArr[i], false);
                }
            }

            RecalcScrollItemsPoses();

            UIScrollView a = condMenuUIGrid.transform.parent.GetComponent<UIScrollView>();
            if (condType != 0 && condType != 1)
            {
                a.disableDragIfFits = true;
            }

            // Sets isCon on repairManager; the flag is left unchanged once true.
            if (!infoClickManager.repairManager.isCon)
            {
                infoClickManager.repairManager.isCon = true;
            }

            SetConditionerImage(condType);
            SetCondUpgradePrice();
            SetCondUnlockPrices();

            // The menu closes 0.4 seconds later, after the refreshes above. The energy-label
            // coroutine just below runs whether or not the player could afford the unlock.
            StartCoroutine(CloseCondMenu(0.4f));
        }
        
        StartCoroutine(SetNewValToEnergyLblUnlock());
    }

    [HideInInspector]
    public string clickedCondType;
    public void UnlockCondIAPBtn()
    {
        print("UnlockCondIAPBtn");
        // Does the same as the cash unlock, but charges no cash and also hides the item's IAP
        // button. Only the four higher types are matched, so any other value keeps the current
        // level.
        int CUR_COND_LVL = GetCurCondLvl();
        int NEW_COND_LVL = CUR_COND_LVL;

        if (clickedCondType != null)
        {
        if (clickedCondType == "AirConditionerSnow")
            {
                NEW_COND_LVL = 7;
            }
            else if (clickedCondType == "AirConditionerWinter")
            {
                NEW_COND_LVL = 13;
            }
            else if (clickedCondType == "AirCanabizzzv1500")
            {
                NEW_COND_LVL = 19;
            }
            else if (clickedCondType == "AirCanabizzzv3000")
            {
                NEW_COND_LVL = 25;
            }
        }


            //SET CONDITIONER TYPE
            SetConditionerLvl(NEW_COND_LVL);

            int condType = GetCondIntType();
            condMenuItemsElmnts.SetCondLvlWeedProgress(0, condType);

            NGUITools.SetActive(condMenuItemsElmnts.coolTextGOArr[condType - 1], true);
            NGUITools.SetActive(condMenuItemsElmnts.iconCoolGOArr[condType - 1], true);
            NGUITools.SetActive(condMenuItemsElmnts.energyTextGOArr[condType - 1], true);
            NGUITools.SetActive(condMenuItemsElmnts.iconEnergyGOArr[condType - 1], true);
            NGUITools.SetActive(condMenuItemsElmnts.progressIconBlocksGOArr[condType - 1], true);
            NGUITools.SetActive(condMenuItemsElmnts.openUpgrBlockBtnGOArr[condType - 1], true);
            NGUITools.SetActive(condMenuItemsElmnts.unlockBtnGOArr[condType - 1], false);

            //HERE set new cool level
            int coolLvl = GetCoolLvl(GetCurCondLvl());
            condMenuItemsElmnts.coolTextGOArr[condType - 1].GetComponent<UILabel>().text = "[00D2F0]" + coolLvl + "[-]";

            NGUITools.SetActive(condMenuItemsElmnts.buyWthIapBtnGOArr[condType - 1], false);
            

            for (int i = 0; i < condMenuItemsElmnts.condMenuItemsGOArr.Length; i++)
            {
                if (i < condType - 1)
                {
                    NGUITools.SetActive(condMenuItemsElmnts.condMenuItemsGOArr[i], false);
                }
            }

            RecalcScrollItemsPoses();

            UIScrollView a = condMenuUIGrid.transform.parent.GetComponent<UIScrollView>();
            if (condType != 0 && condType != 1)
            {
                a.disableDragIfFits = true;
            }

            if (!infoClickManager.repairManager.isCon)
            {
                infoClickManager.repairManager.isCon = true;
            }

            SetConditionerImage(condType);
            SetCondUpgradePrice();
            SetCondUnlockPrices();

            StartCoroutine(SetNewValToEnergyLblUnlock());
            StartCoroutine(CloseCondMenu(0.4f));
        
       
    }

    private IEnumerator SetNewValToEnergyLblUnlock()
    {
        // Waits one fixed update, then shows infoClickManager.condEnergy on the current type's
        // energy label and runs the low-energy check.
        yield return new WaitForFixedUpdate();

        int condType = GetCondIntType();
        condMenuItemsElmnts.energyTextGOArr[condType - 1].GetComponent<UILabel>().text = infoClickManager.condEnergy.ToString();
        DisableActiveBtns();
    }
    #endregion //REGION_unlockCondBtn





    #region OPEN_UPGRADE_BTNS_BLOCK
    public void OpenUpgradeBlockBtn()
    {
        int COND_INT_TYPE = GetCondIntType();
        // With type 0 there is no current item, so nothing happens.
        if (COND_INT_TYPE > 0)
        {
            condMenuItemsElmnts.CloseAllBtnsInCondUIItem(COND_INT_TYPE - 1);
            SetCondUpgradePrice();
            SetCondUnlockPrices();
            NGUITools.SetActive(condMenuItemsElmnts.upgradeBtnsBlockGOArr[COND_INT_TYPE - 1], true);

            NGUITools.SetActive(condMenuItemsElmnts.iconCoolGOArr[COND_INT_TYPE - 1], true);
            NGUITools.SetActive(condMenuItemsElmnts.iconEnergyGOArr[COND_INT_TYPE - 1], true);
            NGUITools.SetActive(condMenuItemsElmnts.progressIconBlocksGOArr[COND_INT_TYPE - 1], true);

            GameObject coolTextGO = condMenuItemsElmnts.coolTextGOArr[COND_INT_TYPE - 1];
            GameObject energyTextGO = condMenuItemsElmnts.energyTextGOArr[COND_INT_TYPE - 1];
            NGUITools.SetActive(coolTextGO, true);
            NGUITools.SetActive(energyTextGO, true);

            int CUR_COND_LVL = GetCurCondLvl();
            int PROGRESS_COND_LVL = GetProgressCondLvl(CUR_COND_LVL);
            // Updates the progress display through SetCondUpgrLvlWeedTweener, while unlocks and
            // InfoClick use SetCondLvlWeedProgress.
            condMenuItemsElmnts.SetCondUpgrLvlWeedTweener(PROGRESS_COND_LVL, COND_INT_TYPE);


            // Shows the current cooling value plus the gain from one more upgrade. Example: level
            // 8 (type 2, progress 1) gives 13, and level 9 gives 16, so the label reads 13
            // followed by +3. At full progress no gain is appended.
            int curCoolLvl = GetCoolLvl(CUR_COND_LVL);
            int nextCoolLvl = GetCoolLvl(CUR_COND_LVL + 1);
            int coolDif = nextCoolLvl - curCoolLvl;
            string coolDifPlusText = string.Empty;
            if (PROGRESS_COND_LVL < 5)
            {
                coolDifPlusText = "[F1FF00]+" + coolDif + "[-]";
            }
            coolTextGO.GetComponent<UILabel>().text = "[00D2F0]" + curCoolLvl + "[-]" + coolDifPlusText;

            
            StartCoroutine(SetNewValToEnergyLblUpgr());
        }
    }

    public void UpgrdeCondForCashBtn()
    {
        int CUR_COND_LVL = GetCurCondLvl();
        int CASH = PlayerPrefs.GetInt("Cash");
        int UPGRADE_PRICE = GetUpgradePrice();
        int CUR_PROGRESS_LVL = GetProgressCondLvl(CUR_COND_LVL);
        // Charges cash and upgrades only below full progress and when Cash covers the price. The
        // refreshes below run in every case.
        if (CUR_PROGRESS_LVL < 5 && CASH >= UPGRADE_PRICE && UPGRADE_PRICE != 1000)
        {
            CASH = CASH - UPGRADE_PRICE;
            PlayerPrefs.SetInt("Cash", CASH);

            _UpgradeCond(CUR_COND_LVL);  
        }

        SetCondUpgradePrice();
        SetCondUnlockPrices();
        RecalcScrollItemsPoses();
    }

    public void UpgrdeCondUpgrToolBtn()
    {
        int CUR_COND_LVL = GetCurCondLvl();

        print("UpgrdeCondUpgrToolBtn 1");
        int PRICE_IN_UPGR_TOOLS = 1;
        // The upgrade-tool cost rises with type: 1, 3, 5, 7 or 9 tools for types 1–5. Type 0 keeps
        // the starting cost of 1.
        int COND_TYPE = GetCondIntType();
        if (COND_TYPE == 1)
            PRICE_IN_UPGR_TOOLS = 1;
        else if (COND_TYPE == 2)
            PRICE_IN_UPGR_TOOLS = 3;
        else if (COND_TYPE == 3)
            PRICE_IN_UPGR_TOOLS = 5;
        else if (COND_TYPE == 4)
            PRICE_IN_UPGR_TOOLS = 7;
        else if (COND_TYPE == 5)
            PRICE_IN_UPGR_TOOLS = 9;

        // Without enough tools, the buttons disabled for low energy are restored, the conditioner
        // menu is hidden, the cash purchase screen opens, and the menu is closed after a short
        // delay.
        if (PlayerPrefs.GetInt("UpgradeTool") < PRICE_IN_UPGR_TOOLS)
        {
            RestoreActiveBtnsFromTempLists();
            NGUITools.SetActive(menuCondNGUI_GO, false);
            infoClickManager.inGameButtons.BuyCash();
            StartCoroutine(CloseCondMenu(0.01f));
        }
        else
        {
            PlayerPrefs.SetInt("UpgradeTool", PlayerPrefs.GetInt("UpgradeTool") - PRICE_IN_UPGR_TOOLS);
            _UpgradeCond(CUR_COND_LVL);
        }

        SetCondUpgradePrice();
        SetCondUnlockPrices();
        RecalcScrollItemsPoses();
    }

    private void _UpgradeCond(int CUR_COND_LVL)
    {
        // The type is read before the level goes up. SetConditionerLvl caps the new level at 30.
        int COND_TYPE = GetCondIntType();
        CUR_COND_LVL = CUR_COND_LVL + 1;
        SetConditionerLvl(CUR_COND_LVL);

        int PROGRESS_COND_LVL = GetProgressCondLvl(CUR_COND_LVL);
        condMenuItemsElmnts.SetCondUpgrLvlWeedTweener(PROGRESS_COND_LVL, COND_TYPE);

        // Rebuilds the cooling label for the new level in the same "current plus next gain" form
        // as OpenUpgradeBlockBtn.
        int curCoolLvl = GetCoolLvl(CUR_COND_LVL);
        int nextCoolLvl = GetCoolLvl(CUR_COND_LVL + 1);
        int coolDif = nextCoolLvl - curCoolLvl;
        string coolDifPlusText = string.Empty;
        if (PROGRESS_COND_LVL < 5)
        {
            coolDifPlusText = "[F1FF00]+" + coolDif + "[-]";
        }
        condMenuItemsElmnts.coolTextGOArr[COND_TYPE - 1].GetComponent<UILabel>().text = "[00D2F0]" + curCoolLvl + "[-]" + coolDifPlusText;

        
        StartCoroutine(SetNewValToEnergyLblUpgr());
    }

    private IEnumerator SetNewValToEnergyLblUpgr()
    {
        yield return new WaitForFixedUpdate();

        int CUR_COND_LVL = GetCurCondLvl();
        int curProgressCondLvl = GetProgressCondLvl(CUR_COND_LVL);
        int curCondIntTypeState = GetCondIntType();
        string condDecreseEnergyText = string.Empty;
        // While upgrades remain, the energy label also shows infoClickManager.condDecreceEnergy
        // with a plus sign after the current energy.
        if (curProgressCondLvl < 5)
        {
            condDecreseEnergyText = "+" + infoClickManager.condDecreceEnergy.ToString();
        }
        condMenuItemsElmnts.energyTextGOArr[curCondIntTypeState - 1].GetComponent<UILabel>().text = infoClickManager.condEnergy.ToString() + condDecreseEnergyText;
        DisableActiveBtns();
    }
    #endregion //OPEN_UPGRADE_BTNS_BLOCK




    #region REPAIR



    #region REPAIR_BTNS
    public void RepairCondBtn()
    {
        int cash = PlayerPrefs.GetInt("Cash");
        int repairPrice = GetRepairPrice();
        // Nothing changes unless Cash covers half the current upgrade price.
        if (cash >= repairPrice)
        {
            GameObject brokenCondGO = GetCurBrokenCondImage();
            brokenCondGO.SetActive(false);
            // Resets repairManager.con_work to 0, clears needRepair, restarts the model, and
            // restores the menu before taking the cash.
            infoClickManager.repairManager.con_work = 0f;
            needRepair = false;

            StartConditioners();
            RecoverRepairMenuView();

            cash = cash - repairPrice;
            PlayerPrefs.SetInt("Cash", cash);
            DisableActiveBtns();
        }
    }

    public void StartConditioners()
    {
        int condIntType = GetCondIntType();
        // Indexed by type with slot 0 included. The model must carry a RoomItemsClicks component,
        // while GlowRotation is optional.
        conditionerGOArr[condIntType].GetComponent<RoomItemsClicks>().brokenGO.SetActive(false);
        if (conditionerGOArr[condIntType].GetComponent<GlowRotation>() != null)
        {
            conditionerGOArr[condIntType].GetComponent<GlowRotation>().allowRotate = true;
        }
    }

    public void StopConditioners()
    {
        int condIntType = GetCondIntType();
        // The inverse of StartConditioners: it shows the broken overlay and stops the glow
        // rotation when present.
        conditionerGOArr[condIntType].GetComponent<RoomItemsClicks>().brokenGO.SetActive(true);
        if (conditionerGOArr[condIntType].GetComponent<GlowRotation>() != null)
        {
            conditionerGOArr[condIntType].GetComponent<GlowRotation>().allowRotate = false;
        }
    }

    public GameObject GetCurCondGO()
    {
        int condType = GetCondIntType();
        return conditionerGOArr[condType];
    }

    public GameObject GetCurBrokenCondImage()
    {
        int condType = GetCondIntType();
        return conditionerGOArr[condType].GetComponent<RoomItemsClicks>().brokenGO;
    }

    private int GetRepairPrice()
    {
        // Integer division halves the upgrade price. Example: level 10 costs 180 to upgrade, so
        // the repair costs 90.
        int upgradePrice_x2 = GetUpgradePrice() / 2; 
        return upgradePrice_x2;
    }

    #endregion //REPAIR_BTNS







    #region SET_SCROLLMENU_FOR_REPAIR
    IEnumerator SetRepairMenuView()
    {
        yield return new WaitForFixedUpdate();
        // Hides the low-energy label before the repair layout is applied.
        NGUITools.SetActive(lowEnergyGO, false);
        int CUR_COND_TYPE = GetCondIntType();
        int repairPrice = GetRepairPrice();

        if (CUR_COND_TYPE > 0)
        {
            List<List<GameObject>> transDisabledMenuBtnsGOList = new List<List<GameObject>>();
            List<GameObject> transEnabledMenuBtnsGOArr = condMenuItemsElmnts.GetCondTypeMenuBtns(CUR_COND_TYPE - 1);
            // Collects the button lists of the other four of the five items. The current item's
            // list is handled separately.
            for (int i = 0; i < 5; i++)
            {
                if (i != CUR_COND_TYPE - 1)
                {
                    transDisabledMenuBtnsGOList.Add(condMenuItemsElmnts.GetCondTypeMenuBtns(i));
                }
            }

            foreach (GameObject enabledMenuBtn in transEnabledMenuBtnsGOArr)
            {
                // In the current item, only the button named "RepairButton" stays visible. Its
                // label shows the repair price, and it is enabled only when Cash covers that
                // price.
                if (enabledMenuBtn.name == "RepairButton")
                {
                    NGUITools.SetActive(enabledMenuBtn, true);
                    tempRepairBtn = enabledMenuBtn;
                    enabledMenuBtn.transform.GetChild(0).Find("Label").GetComponent<UILabel>().text = TextsHolder.repairDollarText + repairPrice;
                    if (PlayerPrefs.GetInt("Cash") >= repairPrice)
                    {
                        enabledMenuBtn.GetComponent<UIButton>().isEnabled = true;
                    }
                    else
                    {
                        enabledMenuBtn.GetComponent<UIButton>().isEnabled = false;
                    }
                }
                else
                {
                    NGUITools.SetActive(enabledMenuBtn, false);
                }
            }

            foreach (List<GameObject> menuBtnsGOList in transDisabledMenuBtnsGOList)
            {
                foreach (GameObject disabledMenuBtn in menuBtnsGOList)
                {
                    // Only buttons active in the hierarchy are recorded and disabled, so
                    // RecoverRepairMenuView touches just those.
                    if (disabledMenuBtn.activeInHierarchy == true)
                    {
                        tempBtnsStateList.Add(disabledMenuBtn);
                        disabledMenuBtn.GetComponent<UIButton>().isEnabled = false;
                    }
                }
            }
        }
    }

    private void RecoverRepairMenuView()
    {
        int curConType = GetCondIntType();
        if (curConType > 0)
        {
            // Restores the current item's open-upgrade button in place of the repair button.
            NGUITools.SetActive(tempRepairBtn, false);
            NGUITools.SetActive(condMenuItemsElmnts.openUpgrBlockBtnGOArr[curConType - 1], true);
            foreach (GameObject btn in tempBtnsStateList)
            {
                // Recorded IAP buttons are re-enabled unconditionally, and unlock buttons only
                // when Cash covers the price found from their parent's name. Buttons with other
                // names stay disabled.
                if (btn.name == "BuyWithIAPCondBtn")
                {
                    btn.GetComponent<UIButton>().isEnabled = true;
                }
                else if (btn.name == "UnlockCondButton")
                {
                    int CASH = PlayerPrefs.GetInt("Cash");
                    if (CASH >= GetUnlockCondPriceByName(btn.transform.parent.name))
                    {
                        btn.GetComponent<UIButton>().isEnabled = true;
                    }
                }
            }
            tempBtnsStateList.Clear();
            tempRepairBtn = null;
        }

        DisableActiveBtns();
    }

    private int GetUnlockCondPriceByName(string condName)
    {
        // Names that match none of the five types fall back to the first price.
        int condUnlockPrice = conditionerUnlockPrices[0];
        if (condName == "SmallAirConditioner")
        {
            condUnlockPrice = conditionerUnlockPrices[0];
        }
        else if (condName == "AirConditionerSnow")
        {
            condUnlockPrice = conditionerUnlockPrices[1];
        }
        else if(condName == "AirConditionerWinter")
        {
            condUnlockPrice = conditionerUnlockPrices[2];
        }
        else if(condName == "AirCanabizzzv1500")
        {
            condUnlockPrice = conditionerUnlockPrices[3];
        }
        else if(condName == "AirCanabizzzv3000")
        {
            condUnlockPrice = conditionerUnlockPrices[4];
        }
        return condUnlockPrice;
    }

    #endregion //SET_SCROLLMENU_FOR_REPAIR





    #region SHOW_LOW_ENERGY_LBL
    private void DisableActiveBtns()
    {
        // The check runs after the next fixed update, and the restore handler is added to the
        // close button's click.
        StartCoroutine(_DisableActiveBtns());
        EventDelegate.Add(closeMenuBtn.onClick, RestoreActiveBtnsFromTempLists);
    }

    private IEnumerator _DisableActiveBtns()
    {
        yield return new WaitForFixedUpdate();
        // Runs only when used energy exceeds total energy. Every active, enabled button of the
        // five items is then disabled and recorded. For the "UpgradeBtns" container, its child
        // buttons are handled instead of the container.
        if (infoClickManager.totalEnergy < infoClickManager.usedEnergy)
        {
            for (int i = 0; i < 5; i++)
            {
                List<GameObject> btnsArrayGOList = condMenuItemsElmnts.GetCondTypeMenuBtns(i);

                foreach (GameObject btn in btnsArrayGOList)
                {
                    if (btn.activeInHierarchy)
                    {
                        if (btn.name != "UpgradeBtns")
                        {
                            if (btn.GetComponent<UIButton>().isEnabled)
                            {
                                tempActiveEnabledBtnsList.Add(btn);
                                btn.GetComponent<UIButton>().isEnabled = false;
                            }
                        }
                        else
                        {
                            for (int j = 0; j < btn.transform.childCount; j++)
                            {
                                if (btn.transform.GetChild(j).GetComponent<UIButton>().isEnabled)
                                {
                                    GameObject btnChild = btn.transform.GetChild(j).gameObject;
                                    tempActiveEnabledBtnsList.Add(btnChild);
                                    btnChild.GetComponent<UIButton>().isEnabled = false;
                                }
                            }
                        }
                    }
                }
            }
            // The low-energy label is shown only in that over-budget case.
            NGUITools.SetActive(lowEnergyGO, true);
        }
    }

    public void RestoreActiveBtnsFromTempLists()
    {
        // Removes itself from the close button, so it runs once for each registration made by
        // DisableActiveBtns.
        StartCoroutine(_RestoreActiveBtnsFromTempLists());
        EventDelegate.Remove(closeMenuBtn.onClick, RestoreActiveBtnsFromTempLists);
    }

    private IEnumerator _RestoreActiveBtnsFromTempLists()
    {
        yield return new WaitForFixedUpdate();
        // After one fixed update, every recorded button is re-enabled, the list is emptied, and
        // the low-energy label is hidden.
        foreach (GameObject btn in tempActiveEnabledBtnsList)
        {
            btn.GetComponent<UIButton>().isEnabled = true;
        }
        tempActiveEnabledBtnsList.Clear();
        NGUITools.SetActive(lowEnergyGO, false);
    }
    #endregion //SHOW_LOW_ENERGY_LBL



    #endregion //REPAIR




    /// <summary>
    /// The cooling values 5, 10, 25, 50 and 90 equal GetCoolLvl at progress 0 for types 1–5. Here
    /// the second argument to SetCondLvlWeedProgress runs 0–4, while other callers in this class
    /// pass a type from GetCondIntType.
    /// </summary>
    private void SetParmsLblsToStartVals()
    {
        //LVL 0
        condMenuItemsElmnts.coolTextGOArr[0].GetComponent<UILabel>().text = "[00D2F0]5[-]";
        condMenuItemsElmnts.energyTextGOArr[0].GetComponent<UILabel>().text = "3";

        condMenuItemsElmnts.SetCondLvlWeedProgress(0, 0);

        //LVL 1
        condMenuItemsElmnts.coolTextGOArr[1].GetComponent<UILabel>().text = "[00D2F0]10[-]";
        condMenuItemsElmnts.energyTextGOArr[1].GetComponent<UILabel>().text = "8";

        condMenuItemsElmnts.SetCondLvlWeedProgress(0, 1);

        //LVL 2
        condMenuItemsElmnts.coolTextGOArr[2].GetComponent<UILabel>().text = "[00D2F0]25[-]";
        condMenuItemsElmnts.energyTextGOArr[2].GetComponent<UILabel>().text = "18";

        condMenuItemsElmnts.SetCondLvlWeedProgress(0, 2);

        //LVL 3
        condMenuItemsElmnts.coolTextGOArr[3].GetComponent<UILabel>().text = "[00D2F0]50[-]";
        condMenuItemsElmnts.energyTextGOArr[3].GetComponent<UILabel>().text = "33";

        condMenuItemsElmnts.SetCondLvlWeedProgress(0, 3);

        //LVL 4
        condMenuItemsElmnts.coolTextGOArr[4].GetComponent<UILabel>().text = "[00D2F0]90[-]";
        condMenuItemsElmnts.energyTextGOArr[4].GetComponent<UILabel>().text = "53";

        condMenuItemsElmnts.SetCondLvlWeedProgress(0, 4);
    }

    private IEnumerator CloseCondMenu(float delay)
    {
        // Waits the given number of seconds in scaled time, then asks condMenuItemsElmnts to close
        // the menu.
        yield return new WaitForSeconds(delay);

        condMenuItemsElmnts.CloseMenu();
    }
}
