/*
 * Manages the player's electric shield from one number, the stored level in the PlayerPrefs key
 * "ElShieldLvl", capped at 30 when written. From that level the code derives the tier (1 to 5, six
 * levels each), the progress step inside the tier, the maximum energy, the upgrade and repair
 * prices, which scene object is shown and how the NGUI scroll menu is laid out. InfoClick opens
 * the menu and builds its item states. The unlock (cash or IAP), upgrade (cash or upgrade tools)
 * and repair button handlers change the stored level or the PlayerPrefs "Cash" and "UpgradeTool"
 * values, then refresh labels, button states and grid layout. While needRepair is set, max energy
 * reads as 0 and the menu shows only a repair button for the current tier.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ElectricShieldManager : MonoBehaviour 
{
    [SerializeField]
    InfoClickManager infoClickManager;

    public bool needRepair;
    /// <summary>
    /// One flag per menu slot; SetUnlockableScrollItems overwrites all six entries each time the
    /// menu opens, so these starting values only matter before that first call.
    /// </summary>
    bool[] scrollItemUnlockableArray = new bool[] { true, true, false, false, false, false };
    /// <summary>
    /// Indexed directly by tier number (GetElShieldIntType), so it needs an entry for every tier
    /// from 0 to 5; entry 0 is what shows when no level is stored.
    /// </summary>
    public GameObject[] elShieldGOArr;
    /// <summary>
    /// Filled from RemoteValuesHolder by SetElShieldUnlockPrices; entries 0 to 4 hold the unlock
    /// prices for tiers 1 to 5.
    /// </summary>
    public int[] elShieldUnlockPrices;

    [SerializeField]
    GameObject menuElShieldNGUI_GO;       //UIElShieldScrollMenu NGUI меню. Меню взаимодействия с инфо-клика
    [SerializeField]
    GameObject[] elShieldScrollMenuItems;  //Прокручиваемые айтемы элек-щита на менюшке

    [SerializeField]
    UIGrid elShieldMenuUIGrid;          //UIGrid NGUI of UIElShieldScrollMenu
    public ElShieldMenuItemsElmnts elShieldMenuItemsElmnts;    


    float topMenuElShieldNameYpos = 42.1f;
    float topMenuTextsYpos = 7.6f;
    float topMenuIconsYpos = 6.4f;

    float centerMenuElShieldNameYpos = 8.2f;
    float centerMenuTextsYpos = -3.7f;
    float centerMenuIconsYpos = -4.9f;

    string pressedElShieldName = string.Empty;

    bool isInited = false;

    [HideInInspector]
    public string clickedElShieldType;

    /// <summary>
    /// Buttons of the other tiers that SetRepairMenuView disabled while the shield is broken;
    /// RecoverRepairMenuView re-enables some of them and then empties the list.
    /// </summary>
    List<GameObject> tempBtnsStateList = new List<GameObject>();
    /// <summary>
    /// The repair button shown by SetRepairMenuView, kept so RecoverRepairMenuView can hide it
    /// again.
    /// </summary>
    GameObject tempRepairBtn = null;

    public int MaxElectricLvl
    {
        get
        {
            // Maximum energy at the level currently stored; 0 while no tier exists or while
            // needRepair is set, as GetMaxElectricLvl decides.
            int CUR_EL_SHIELD_LVL = GetCurElShieldLvl();
            return GetMaxElectricLvl(CUR_EL_SHIELD_LVL);
        }
    }
    void Start()
    {
        //Отдельно прописанный инициализирующий код, сработает во всех случаях. клик, шаринг, разунл в левой панели и т.д. ...
        if (!infoClickManager.repairManager.isShield) {
            // Sets the repair manager's shield flag, so it holds true from this point whether or
            // not the menu is ever opened.
            infoClickManager.repairManager.isShield = true;
        }
        
        if(!PlayerPrefs.HasKey("ElShieldLvl"))
        {
            // A first run starts at level 1 (tier 1, progress 0), not at 0, so a shield exists
            // from the start.
            SetElShieldLvl(1);
        }
        // This runs after the key is ensured, so the tier is at least 1 here unless a negative
        // level was stored.
        SetElShieldImage(GetElShieldIntType());
    }
    /// <summary>
    /// Init is guarded by isInited, so its work runs only on the first physics step after Start.
    /// </summary>
    void FixedUpdate() { Init(); }
    void Init()
    {
        if (!isInited)
        {
            // Prices come from RemoteValuesHolder and are read here the first time; InfoClick and
            // the button handlers read them again before each use.
            SetElShieldUnlockPrices();

            if(needRepair)
            {
                // A shield flagged as broken before the first step gets its broken overlay shown
                // right away.
                StopElShields();
            }

            isInited = true;
        }
    }
    //Максимальная энергия для указанного уровня
    public int GetMaxElectricLvl(int EL_SHIELD_LVL)
    {
        int maxEl = 0;
        // A missing tier or a pending repair gives 0 energy, and the opened menu displays that 0.
        if(GetElShieldIntType() > 0 && !needRepair)
        {
            // Each tier adds its step size per progress step to a base; for example level 9 is
            // tier 2 with progress 2, giving 100 + 25 * 2 = 150, and level 1 gives 50 + 10 * 0 =
            // 50.
            if (EL_SHIELD_LVL >= 0 && EL_SHIELD_LVL < 7)
            {
                maxEl = 50 + 10 * GetProgressElShieldLvl(EL_SHIELD_LVL);
            }
            else if(EL_SHIELD_LVL >= 7 && EL_SHIELD_LVL < 13)
            {
                maxEl = 100 + 25 * GetProgressElShieldLvl(EL_SHIELD_LVL);
            }
            else if (EL_SHIELD_LVL >= 13 && EL_SHIELD_LVL < 19)
            {
                maxEl = 225 + 50 * GetProgressElShieldLvl(EL_SHIELD_LVL);
            }
            else if (EL_SHIELD_LVL >= 19 && EL_SHIELD_LVL < 25)
            {
                maxEl = 470 + 75 * GetProgressElShieldLvl(EL_SHIELD_LVL);
            }
            else if (EL_SHIELD_LVL >= 25 && EL_SHIELD_LVL < 30)
            {
                maxEl = 850 + 100 * GetProgressElShieldLvl(EL_SHIELD_LVL);
            }
            else if (EL_SHIELD_LVL >= 30)
            {
                // Level 30 has progress 5, giving 850 + 100 * 5 = 1350, the highest value this
                // returns for levels up to 30.
                maxEl = 850 + 100 * GetProgressElShieldLvl(EL_SHIELD_LVL);
            }
        }
        return maxEl;
    }
    //Текущий уровень эл-щита. Если не создан, вернет 0
    public int GetCurElShieldLvl()
    {
        int elShieldLVL = 0;
        if(PlayerPrefs.HasKey("ElShieldLvl"))
        {
            // The value is read back as stored; only the top of the range is capped, when
            // SetElShieldLvl writes it.
            elShieldLVL = PlayerPrefs.GetInt("ElShieldLvl");
        }
        else
        {
            // With no key, level 0 is written, so the key exists after this call and later tier
            // lookups return 1 rather than 0.
            SetElShieldLvl(elShieldLVL);
        }
        return elShieldLVL;
    }
    public void SetElShieldLvl(int newLvlNum)
    {
        // Levels above 30 are stored as 30, so upgrades past the last level land on 30 again.
        if (newLvlNum > 30)
            newLvlNum = 30;

        PlayerPrefs.SetInt("ElShieldLvl", newLvlNum);
    }
    //Главный тип эл-щита (всего их 5), которые имеют по 6 уровней, всего 30 
    public int GetElShieldIntType()
    {
        int ELECTRIC_SHIELD_TYPE = 0;
        // Only a missing key yields tier 0; levels 0 to 6 map to tier 1, so level 0 still counts
        // as tier 1, and a negative stored level also yields 0.
        if (PlayerPrefs.HasKey("ElShieldLvl"))
        {
            int ELECTRIC_SHIELD_LVL = GetCurElShieldLvl();

            // Each tier spans six levels: 1 to 6 (plus 0), 7 to 12, 13 to 18, 19 to 24 and 25
            // upward; level 13, for example, gives tier 3.
            if (ELECTRIC_SHIELD_LVL >= 0 && ELECTRIC_SHIELD_LVL <= 6)
            {
                ELECTRIC_SHIELD_TYPE = 1;
            }
            else if (ELECTRIC_SHIELD_LVL > 6 && ELECTRIC_SHIELD_LVL <= 12)
            {
                ELECTRIC_SHIELD_TYPE = 2;
            }
            else if (ELECTRIC_SHIELD_LVL > 12 && ELECTRIC_SHIELD_LVL <= 18)
            {
                ELECTRIC_SHIELD_TYPE = 3;
            }
            else if (ELECTRIC_SHIELD_LVL > 18 && ELECTRIC_SHIELD_LVL <= 24)
            {
                ELECTRIC_SHIELD_TYPE = 4;
            }
            else if (ELECTRIC_SHIELD_LVL > 24)
            {
                ELECTRIC_SHIELD_TYPE = 5;
            }
        }
        return ELECTRIC_SHIELD_TYPE;
    }
    void SetElShieldImage(int EL_SHIELD_TYPE)
    {
        // Hides every shield first, so exactly the object at the given tier index stays active.
        HideAllElShields();
        elShieldGOArr[EL_SHIELD_TYPE].SetActive(true);
    }
    void HideAllElShields()
    {
        foreach (GameObject el_shield in elShieldGOArr)
        {
            if (el_shield.activeInHierarchy)
            {
                el_shield.SetActive(false);
            }
        }
    }

    //Клик на инфо-точку игрового объекта ЭЛЕКТРО-ЩИТ
    public void InfoClick(GameObject itemElShieldGO)
    {
        if (!Globals.NGUIOpened)
        {
            // The two Globals flags block a second click from opening the menu again; they are
            // cleared outside this class.
            Globals.whaitForTalk = true;
            Globals.NGUIOpened = true;

            pressedElShieldName = itemElShieldGO.name;

            int GAME_LVL = PlayerPrefs.GetInt("Level");

            NGUITools.SetActive(menuElShieldNGUI_GO, true);
            infoClickManager.inGameButtons.CloseMenus();

          
            // Clicking shield N for N from 2 to 5 hides the first N-1 scroll items (the lower
            // tiers); shields 0 and 1 hide none.
            if(pressedElShieldName == "ElectricShield0")
            {
                //для новых клиентов
            }
            else if(pressedElShieldName == "ElectricShield1")
            {
            }
            else if (pressedElShieldName == "ElectricShield2")
            {
                //скрываем 1-й
                NGUITools.SetActive(elShieldScrollMenuItems[0], false);   
            }
            else if (pressedElShieldName == "ElectricShield3")
            {
                //скрываем 2-й 1-й
                for (int elShieldItemInd = 0; elShieldItemInd <= 1; elShieldItemInd++)
                {
                    NGUITools.SetActive(elShieldScrollMenuItems[elShieldItemInd], false);
                }    
            }
            else if (pressedElShieldName == "ElectricShield4")
            {
                //скрываем 3-й 2-й 1-й
                for (int elShieldItemInd = 0; elShieldItemInd <= 2; elShieldItemInd++)
                {
                    NGUITools.SetActive(elShieldScrollMenuItems[elShieldItemInd], false);
                }               
            }
            else if (pressedElShieldName == "ElectricShield5")
            {
                //скрываем 4-й 3-й 2-й 1-й
                for (int elShieldItemInd = 0; elShieldItemInd <= 3; elShieldItemInd++)
                {
                    NGUITools.SetActive(elShieldScrollMenuItems[elShieldItemInd], false);
                }               
            }

            int CUR_EL_SHIELD_TYPE = GetElShieldIntType();
            int CUR_EL_SHIELD_NUM = (CUR_EL_SHIELD_TYPE == 0) ? 1 : CUR_EL_SHIELD_TYPE;

            // This order matters: button states are set first, then prices and labels are written
            // onto them, and the grid is repositioned last so hidden items leave no gaps.
            SetUnlockableScrollItems(GAME_LVL);
            SetElShieldUpgradePrice();
            SetElShieldUnlockPrices();

            if (needRepair)
            {
                // Runs as a coroutine so the repair view is applied after the layout below has
                // finished.
                StartCoroutine(SetRepairMenuView());
            }

            RecalcScrollItemsPoses();

            UIScrollView m_UIScrollView = elShieldMenuUIGrid.transform.parent.GetComponent<UIScrollView>();

            // Only clicks on shields 0 and 1 leave drag enabled when the content fits inside the
            // scroll view.
            if (pressedElShieldName != "ElectricShield0" && pressedElShieldName != "ElectricShield1")
            {
                m_UIScrollView.disableDragIfFits = true;
            }
        }
    }
    void RecalcScrollItemsPoses()
    {
        // Reposition lays the grid out again after items were shown or hidden; running Start on
        // each widget and then resetting the scroll view makes the view match the new layout.
        elShieldMenuUIGrid.Reposition();
        NGUITools.ExecuteAll<UIWidget>(elShieldMenuUIGrid.gameObject, "Start");

        //Для инициализации компонентов items
        UIScrollView m_UIScrollView = elShieldMenuUIGrid.transform.parent.GetComponent<UIScrollView>();
        m_UIScrollView.ResetPosition();
    }
    void SetUnlockableScrollItems(int GAME_LVL)
    {
        int EL_SHIELD_TYPE = GetElShieldIntType();
        int elShieldLVL = GetCurElShieldLvl();

        int progressLvl = GetProgressElShieldLvl(elShieldLVL);

        //Делаем недоступными все items
        for (int countItems = 0; countItems < scrollItemUnlockableArray.Length; countItems++)
        {
            scrollItemUnlockableArray[countItems] = false;
        }

        //первый айтем сразу разлочен
        scrollItemUnlockableArray[0] = true;

        //По левелу
        if (GAME_LVL < 3 || EL_SHIELD_TYPE <= 1)
        {
            for (int countItems = 0; countItems <= 1; countItems++)
            {
                scrollItemUnlockableArray[countItems] = true;
            }
        }

        if (GAME_LVL >= 3 && GAME_LVL < 6 || EL_SHIELD_TYPE == 2)
        {
            for (int countItems = 0; countItems <= 2; countItems++)
            {
                scrollItemUnlockableArray[countItems] = true;
            }
        }

        if (GAME_LVL >= 6 && GAME_LVL < 10 || EL_SHIELD_TYPE == 3)
        {
            for (int countItems = 0; countItems <= 3; countItems++)
            {
                scrollItemUnlockableArray[countItems] = true;
            }
        }

        if (GAME_LVL >= 10 && GAME_LVL < 15 || EL_SHIELD_TYPE == 4)
        {
            for (int countItems = 0; countItems <= 4; countItems++)
            {
                scrollItemUnlockableArray[countItems] = true;
            }
        }

        if (GAME_LVL >= 15 || EL_SHIELD_TYPE == 5)
        {
            for (int countItems = 0; countItems <= 5; countItems++)
            {
                scrollItemUnlockableArray[countItems] = true;
            }
        }

        // Slot n (n of at least 1) controls UI item n-1. Slot 0 is always unlocked, so the locked
        // branch at the bottom never sees n = 0.
        for (int countItems = 0; countItems < scrollItemUnlockableArray.Length; countItems++)
        {
            if(scrollItemUnlockableArray[countItems])
            {
                // The slot 0 pass resets every UI item: it closes all buttons, gives UI item 0 its
                // unlock button and gives each later UI item i either an unlock or an IAP button
                // according to flag i.
                if (countItems == 0)
                {
                    elShieldMenuItemsElmnts.CloseAllBtnsInElShieldUIItem(0);
                    NGUITools.SetActive(elShieldMenuItemsElmnts.unlockBtnGOArr[0], true);
                    for (int i = 1; i < elShieldMenuItemsElmnts.elShieldMenuItemsGOArr.Length; i++)
                    {
                        elShieldMenuItemsElmnts.CloseAllBtnsInElShieldUIItem(i);
                        if (scrollItemUnlockableArray[i])
                        {
                            NGUITools.SetActive(elShieldMenuItemsElmnts.unlockBtnGOArr[i], true);
                        }
                        else
                        {
                            NGUITools.SetActive(elShieldMenuItemsElmnts.buyWthIapBtnGOArr[i], true);
                        }
                    }
                }
                else if (countItems > 0)
                {
                    elShieldMenuItemsElmnts.CloseAllBtnsInElShieldUIItem(countItems - 1);
                    // For tier 3, slots 1 and 2 hide UI items 0 and 1 (owned lower tiers), slot 3
                    // fills UI item 2 for the current shield, and slots 4 and 5 give UI items 3
                    // and 4 unlock buttons.
                    if (countItems < EL_SHIELD_TYPE)
                    {
                        NGUITools.SetActive(elShieldMenuItemsElmnts.elShieldMenuItemsGOArr[countItems - 1], false);
                    }
                    else if (countItems == EL_SHIELD_TYPE)
                    {
                        // Progress 5 is the last step of a tier, so in that case the upgrade
                        // button is shown disabled with the max-level text and moved to the centre
                        // height, and the upgrade-tool button is hidden.
                        if (progressLvl < 5)
                        {
                            NGUITools.SetActive(elShieldMenuItemsElmnts.openUpgrBlockBtnGOArr[countItems - 1], true);
                        }
                        else
                        {
                            NGUITools.SetActive(elShieldMenuItemsElmnts.upgradeBtnsBlockGOArr[countItems - 1], true);
                            NGUITools.SetActive(elShieldMenuItemsElmnts.upgradeWithCashBtnsGOArr[countItems - 1], true);
                            elShieldMenuItemsElmnts.upgradeWithCashBtnsGOArr[countItems - 1].GetComponent<UIButton>().isEnabled = false;
                            elShieldMenuItemsElmnts.upgradeWithCashBtnsGOArr[countItems - 1].transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = TextsHolder.maxLvlText;
                            Vector2 tempBtnPos = elShieldMenuItemsElmnts.upgradeWithCashBtnsGOArr[countItems - 1].transform.localPosition;
                            elShieldMenuItemsElmnts.upgradeWithCashBtnsGOArr[countItems - 1].transform.localPosition = new Vector2(tempBtnPos.x, centerMenuTextsYpos);
                            NGUITools.SetActive(elShieldMenuItemsElmnts.upgradeWithUpgrToolBtnsGOArr[countItems - 1], false);
                        }

                        NGUITools.SetActive(elShieldMenuItemsElmnts.iconEnergyGOArr[countItems - 1], true);
                        NGUITools.SetActive(elShieldMenuItemsElmnts.energyTextGOArr[countItems - 1], true);
                        elShieldMenuItemsElmnts.energyTextGOArr[countItems - 1].GetComponent<UILabel>().text = GetMaxElectricLvl(elShieldLVL).ToString();

                        // Progress and energy labels are drawn only for the current tier's item.
                        elShieldMenuItemsElmnts.SetElShieldLvlWeedProgress(progressLvl, EL_SHIELD_TYPE);
                        NGUITools.SetActive(elShieldMenuItemsElmnts.progressIconBlocksGOArr[countItems - 1], true);
                    }
                    else if (countItems > EL_SHIELD_TYPE)
                    {
                        NGUITools.SetActive(elShieldMenuItemsElmnts.unlockBtnGOArr[countItems - 1], true);
                        
                        // The unlock button for a higher tier stays visible but is enabled only
                        // when the cash covers that tier's price.
                        if (PlayerPrefs.GetInt("Cash") >= elShieldUnlockPrices[countItems - 1])
                        {
                            elShieldMenuItemsElmnts.unlockBtnGOArr[countItems - 1].GetComponent<UIButton>().isEnabled = true;
                        }
                        else
                        {
                            elShieldMenuItemsElmnts.unlockBtnGOArr[countItems - 1].GetComponent<UIButton>().isEnabled = false;
                        }
                    }
                }
            }
            else
            {
                // Locked slots offer the IAP purchase instead of the cash unlock.
                elShieldMenuItemsElmnts.CloseAllBtnsInElShieldUIItem(countItems - 1);
                NGUITools.SetActive(elShieldMenuItemsElmnts.buyWthIapBtnGOArr[countItems - 1], true);
            }
        }
        RecalcScrollItemsPoses();
    }

    //Устанавливает/определяет цены разблокировки эл-щитов
    public void SetElShieldUnlockPrices()
    {
        // The five remote prices fill entries 0 to 4, so elShieldUnlockPrices and unlockBtnGOArr
        // must have at least that many entries.
        elShieldUnlockPrices[0] = RemoteValuesHolder.unlockElShieldPrice_0;
        elShieldUnlockPrices[1] = RemoteValuesHolder.unlockElShieldPrice_1;
        elShieldUnlockPrices[2] = RemoteValuesHolder.unlockElShieldPrice_2;
        elShieldUnlockPrices[3] = RemoteValuesHolder.unlockElShieldPrice_3;
        elShieldUnlockPrices[4] = RemoteValuesHolder.unlockElShieldPrice_4;

        for (int countUnlockBtns = 0; countUnlockBtns < elShieldMenuItemsElmnts.unlockBtnGOArr.Length; countUnlockBtns++)
        {
            // Each unlock button label becomes the buy text plus its price, and the button is
            // enabled only while the cash covers that price.
            elShieldMenuItemsElmnts.unlockBtnGOArr[countUnlockBtns].transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = TextsHolder.buyDollarText + elShieldUnlockPrices[countUnlockBtns].ToString();

            if (PlayerPrefs.GetInt("Cash") >= elShieldUnlockPrices[countUnlockBtns])
            {
                elShieldMenuItemsElmnts.unlockBtnGOArr[countUnlockBtns].GetComponent<UIButton>().isEnabled = true;
            }
            else
            {
                elShieldMenuItemsElmnts.unlockBtnGOArr[countUnlockBtns].GetComponent<UIButton>().isEnabled = false;
            }
        }
    }
    
    void SetElShieldUpgradePrice()
    {
        int ELECTRIC_SHIELD_TYPE = GetElShieldIntType();  //1 2 3 4 5
        int curUpgradePrice = GetUpgradePrice();
        int elShieldLVL = GetCurElShieldLvl();
        int progressLvl = GetProgressElShieldLvl(elShieldLVL);


        // Level 0 skips the update completely; when the shield is in tier T, the button at index T
        // - 1 is the one changed.
        if (elShieldLVL > 0 && elShieldLVL <= 30)
        {
            //если не достигнут максимальный лвл
            if (progressLvl < 5)
            {
                //цена апгрейда
                elShieldMenuItemsElmnts.upgradeWithCashBtnsGOArr[ELECTRIC_SHIELD_TYPE - 1].transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "$" + curUpgradePrice;

                if (PlayerPrefs.GetInt("Cash") >= curUpgradePrice)
                {
                    elShieldMenuItemsElmnts.upgradeWithCashBtnsGOArr[ELECTRIC_SHIELD_TYPE - 1].GetComponent<UIButton>().isEnabled = true;
                }
                else
                {
                    elShieldMenuItemsElmnts.upgradeWithCashBtnsGOArr[ELECTRIC_SHIELD_TYPE - 1].GetComponent<UIButton>().isEnabled = false;
                }
            }
            else
            {
                //скрываем кнопку апгрейда
                elShieldMenuItemsElmnts.upgradeWithCashBtnsGOArr[ELECTRIC_SHIELD_TYPE - 1].GetComponent<UIButton>().isEnabled = false;
                // At the tier's last step the cash button is shown disabled with the max-level
                // text and moved to the centre height, and the upgrade-tool button is hidden.
                elShieldMenuItemsElmnts.upgradeWithCashBtnsGOArr[ELECTRIC_SHIELD_TYPE - 1].transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = TextsHolder.maxLvlText;
                Vector2 tempBtnPos = elShieldMenuItemsElmnts.upgradeWithCashBtnsGOArr[ELECTRIC_SHIELD_TYPE - 1].transform.localPosition;
                elShieldMenuItemsElmnts.upgradeWithCashBtnsGOArr[ELECTRIC_SHIELD_TYPE - 1].transform.localPosition = new Vector2(tempBtnPos.x, centerMenuTextsYpos);

                NGUITools.SetActive(elShieldMenuItemsElmnts.upgradeWithUpgrToolBtnsGOArr[ELECTRIC_SHIELD_TYPE - 1], false);
            }
        }
    }

    //Текущая цена апгрейда ./. В случае успеха текущий лвл должен быть инкрементирован
    int GetUpgradePrice()
    {
        int currentPrice;
        int elShieldLVL = GetCurElShieldLvl();

        // The price is for moving from the stored level to the next one. Inside a tier it rises by
        // 20 each step and the last step repeats the one before; for example level 9 costs 160 and
        // level 12 costs 200.
        switch (elShieldLVL)
        {
            case 0: currentPrice = 20;  break; //не открыт
            case 1: currentPrice = 20;  break; //open
            case 2: currentPrice = 40;  break; //upgade #2\6   UI item #1
            case 3: currentPrice = 60;  break; //upgade #3\6
            case 4: currentPrice = 80;  break; //upgade #4\6
            case 5: currentPrice = 100; break; //upgade #5\6
            case 6: currentPrice = 100; break; //upgade #6\6

            case 7: currentPrice = 120; break; //upgade #1\6   UI item #2
            case 8: currentPrice = 140; break; //upgade #2\6
            case 9: currentPrice = 160; break; //upgade #3\6
            case 10: currentPrice = 180; break; //upgade #4\6
            case 11: currentPrice = 200; break; //upgade #5\6
            case 12: currentPrice = 200; break; //upgade #6\6

            case 13: currentPrice = 220; break; //upgade #1\6   UI item #3
            case 14: currentPrice = 240; break; //upgade #2\6
            case 15: currentPrice = 260; break; //upgade #3\6
            case 16: currentPrice = 280; break; //upgade #4\6
            case 17: currentPrice = 300; break; //upgade #5\6
            case 18: currentPrice = 300; break; //upgade #6\6

            case 19: currentPrice = 320; break; //upgade #1\6   UI item #4
            case 20: currentPrice = 340; break; //upgade #2\6
            case 21: currentPrice = 360; break; //upgade #3\6
            case 22: currentPrice = 380; break; //upgade #4\6
            case 23: currentPrice = 400; break; //upgade #5\6
            case 24: currentPrice = 400; break; //upgade #6\6

            case 25: currentPrice = 420; break; //upgade #1\6   UI item #5
            case 26: currentPrice = 440; break; //upgade #2\6
            case 27: currentPrice = 460; break; //upgade #3\6
            case 28: currentPrice = 480; break; //upgade #4\6
            case 29: currentPrice = 500; break; //upgade #5\6
            case 30: currentPrice = 500; break; //upgade #6\6

            // A level outside 0 to 30 still gets a price, 20 per level, and a message is logged.
            default: currentPrice = 20 * elShieldLVL; print("Something wrong in ElectricShieldManager.cs. Look at string 300"); break; //такой цены не возможно
        }
        return currentPrice;
    }

    //Текущий лвл из 6
    public int GetProgressElShieldLvl(int elShieldLv)
    {
        int prLv = 0;
        // Progress is the position inside the six-level tier: 0 at each tier's first level (and at
        // level 0), up to 5 at its last; for example level 9 gives 2, and any level outside 0 to
        // 30 gives 0.
        if(elShieldLv == 0 || elShieldLv == 1 || elShieldLv == 7 || elShieldLv == 13 || elShieldLv == 19 || elShieldLv == 25)
        {
            prLv = 0;
        }
        else if(elShieldLv == 2 || elShieldLv == 8 || elShieldLv == 14 || elShieldLv == 20 || elShieldLv == 26)
        {
            prLv = 1;
        }
        else if (elShieldLv == 3 || elShieldLv == 9 || elShieldLv == 15 || elShieldLv == 21 || elShieldLv == 27)
        {
            prLv = 2;
        }
        else if (elShieldLv == 4 || elShieldLv == 10 || elShieldLv == 16 || elShieldLv == 22 || elShieldLv == 28)
        {
            prLv = 3;
        }
        else if (elShieldLv == 5 || elShieldLv == 11 || elShieldLv == 17 || elShieldLv == 23 || elShieldLv == 29)
        {
            prLv = 4;
        }
        else if (elShieldLv == 6 || elShieldLv == 12 || elShieldLv == 18 || elShieldLv == 24 || elShieldLv == 30)
        {
            prLv = 5;
        }
        return prLv;
    }

    //Открываем (шаринг) НОВЫЙ ЫА элек-щит для старых клиентов
    public void UnlockElShieldForOldUsersBtn(int elShieldType)
    {
        // Shows the shield object for the given tier without changing the stored level or the
        // cash.
        infoClickManager.repairManager.isShield = true;
        SetElShieldImage(elShieldType);
    }

    //Открываем НОВЫЙ элек-щит за деньги
    public void UnlockElShieldBtn()
    {
        int CASH = PlayerPrefs.GetInt("Cash");
        // The price comes from the name of the pressed button's parent item; with no current
        // UIButton it falls back to the tier 1 price.
        int currentPrice = (UIButton.current != null) ? GetUnlockElShieldPriceByName(UIButton.current.transform.parent.gameObject.name) : elShieldUnlockPrices[0];

        print("UnlockElShieldBtn 1");

        if (CASH >= currentPrice)
        {
            print("UnlockElShieldBtn 2");

            int CUR_EL_SHIELD_LVL = GetCurElShieldLvl();
            int newLvlEShield = CUR_EL_SHIELD_LVL;

            string elShieldName = null;
            if(UIButton.current != null)
            {
                elShieldName = UIButton.current.transform.parent.gameObject.name;
            }

            // Each known item name moves the level to its tier's first level (1, 7, 13, 19, 25).
            // An unknown or missing name keeps the current level but still charges the fallback
            // price.
            if (elShieldName != null)
            {
                if (elShieldName == "ElectricShield1")
                {
                    currentPrice = elShieldUnlockPrices[0];
                    newLvlEShield = 1;
                }
                else if (elShieldName == "ElectricShield2")
                {
                    currentPrice = elShieldUnlockPrices[1];
                    newLvlEShield = 7;

                }
                else if (elShieldName == "ElectricShield3")
                {
                    currentPrice = elShieldUnlockPrices[2];
                    newLvlEShield = 13;
                }
                else if (elShieldName == "ElectricShield4")
                {
                    currentPrice = elShieldUnlockPrices[3];
                    newLvlEShield = 19;
                }
                else if (elShieldName == "ElectricShield5")
                {
                    currentPrice = elShieldUnlockPrices[4];
                    newLvlEShield = 25;
                }
            }

            CASH -= currentPrice;
            PlayerPrefs.SetInt("Cash", CASH);
            // The level must be stored before the tier is read below, since the tier comes from
            // the stored level.
            SetElShieldLvl(newLvlEShield);

            int EL_SHIELD_TYPE = GetElShieldIntType();  //1 2 3 4 5

            elShieldMenuItemsElmnts.SetElShieldLvlWeedProgress(0, EL_SHIELD_TYPE);
            NGUITools.SetActive(elShieldMenuItemsElmnts.energyTextGOArr[EL_SHIELD_TYPE - 1], true);
            NGUITools.SetActive(elShieldMenuItemsElmnts.iconEnergyGOArr[EL_SHIELD_TYPE - 1], true);
            NGUITools.SetActive(elShieldMenuItemsElmnts.progressIconBlocksGOArr[EL_SHIELD_TYPE - 1], true);
            NGUITools.SetActive(elShieldMenuItemsElmnts.openUpgrBlockBtnGOArr[EL_SHIELD_TYPE - 1], true);

            NGUITools.SetActive(elShieldMenuItemsElmnts.unlockBtnGOArr[EL_SHIELD_TYPE - 1], false);
            elShieldMenuItemsElmnts.energyTextGOArr[EL_SHIELD_TYPE - 1].GetComponent<UILabel>().text = GetMaxElectricLvl(GetCurElShieldLvl()).ToString();

            // Items of the tiers below the new one are hidden, the same as when the menu opens on
            // a higher shield.
            for (int i = 0; i < elShieldMenuItemsElmnts.elShieldMenuItemsGOArr.Length; i++)
            {
                if (i < EL_SHIELD_TYPE - 1)
                {
                    NGUITools.SetActive(elShieldMenuItemsElmnts.elShieldMenuItemsGOArr[i], false);
                }
            }

            RecalcScrollItemsPoses();

            UIScrollView m_UIScrollView = elShieldMenuUIGrid.transform.parent.GetComponent<UIScrollView>();

            if (EL_SHIELD_TYPE != 0 && EL_SHIELD_TYPE != 1)
            {
                m_UIScrollView.disableDragIfFits = true;
            }

            if(!infoClickManager.repairManager.isShield)
            {
                infoClickManager.repairManager.isShield = true;
            }

            SetElShieldImage(EL_SHIELD_TYPE);
                
            SetElShieldUpgradePrice();
            SetElShieldUnlockPrices();
            // The menu closes after 0.4 s, so the refreshed item stays visible for a moment.
            StartCoroutine(CloseElShieldMenu(0.4f));
        }
    }

    //Открываем НОВЫЙ элек-щит за донат
    public void UnlockElShieldIAPBtn()
    {
        // Charges no cash here; the tier comes from clickedElShieldType, which is set from outside
        // this class.
        print("UnlockElShieldIAPBtn");

        int CUR_EL_SHIELD_LVL = GetCurElShieldLvl();
        int newLvlEShield = CUR_EL_SHIELD_LVL;

        // "ElectricShield1" and any other name keep the current level, so only tiers 2 to 5 can be
        // set this way.
        if (clickedElShieldType != null)
        {
            if (clickedElShieldType == "ElectricShield2")
            {
                newLvlEShield = 7;
            }
            else if (clickedElShieldType == "ElectricShield3")
            {
                newLvlEShield = 13;
            }
            else if (clickedElShieldType == "ElectricShield4")
            {
                newLvlEShield = 19;
            }
            else if (clickedElShieldType == "ElectricShield5")
            {
                newLvlEShield = 25;
            }
        }

        SetElShieldLvl(newLvlEShield);

        int ELECTRIC_SHIELD_TYPE = GetElShieldIntType();  //1 2 3 4 5

        elShieldMenuItemsElmnts.SetElShieldLvlWeedProgress(0, ELECTRIC_SHIELD_TYPE);
        NGUITools.SetActive(elShieldMenuItemsElmnts.energyTextGOArr[ELECTRIC_SHIELD_TYPE - 1], true);
        NGUITools.SetActive(elShieldMenuItemsElmnts.iconEnergyGOArr[ELECTRIC_SHIELD_TYPE - 1], true);
        NGUITools.SetActive(elShieldMenuItemsElmnts.progressIconBlocksGOArr[ELECTRIC_SHIELD_TYPE - 1], true);
        NGUITools.SetActive(elShieldMenuItemsElmnts.openUpgrBlockBtnGOArr[ELECTRIC_SHIELD_TYPE - 1], true);
        
        NGUITools.SetActive(elShieldMenuItemsElmnts.unlockBtnGOArr[ELECTRIC_SHIELD_TYPE - 1], false);
        elShieldMenuItemsElmnts.energyTextGOArr[ELECTRIC_SHIELD_TYPE - 1].GetComponent<UILabel>().text = GetMaxElectricLvl(GetCurElShieldLvl()).ToString();

        // On top of the cash-unlock UI changes, the IAP button of the new tier's item is hidden as
        // well.
        NGUITools.SetActive(elShieldMenuItemsElmnts.buyWthIapBtnGOArr[ELECTRIC_SHIELD_TYPE - 1], false);

        for (int i = 0; i < elShieldMenuItemsElmnts.elShieldMenuItemsGOArr.Length; i++)
        {
            if (i < ELECTRIC_SHIELD_TYPE - 1)
            {
                NGUITools.SetActive(elShieldMenuItemsElmnts.elShieldMenuItemsGOArr[i], false);
            }
        }

        RecalcScrollItemsPoses();

        UIScrollView m_UIScrollView = elShieldMenuUIGrid.transform.parent.GetComponent<UIScrollView>();

        if (ELECTRIC_SHIELD_TYPE != 0 && ELECTRIC_SHIELD_TYPE != 1)
        {
            m_UIScrollView.disableDragIfFits = true;
        }

        if (!infoClickManager.repairManager.isShield)
        {
            infoClickManager.repairManager.isShield = true;
        }

        SetElShieldImage(ELECTRIC_SHIELD_TYPE);

        SetElShieldUpgradePrice();
        SetElShieldUnlockPrices();
        StartCoroutine(CloseElShieldMenu(0.4f));
    }

    //Кнопка открывающая блок кликов для метода обновления эл-щита за деньги и/или на журавушку
    public void OpenUpgradeBlockBtn()
    {
        int ELECTRIC_SHIELD_TYPE = GetElShieldIntType();

        // With no tier there is no item index to use, so nothing happens.
        if(ELECTRIC_SHIELD_TYPE > 0)
        {
            elShieldMenuItemsElmnts.CloseAllBtnsInElShieldUIItem(ELECTRIC_SHIELD_TYPE - 1);

            SetElShieldUpgradePrice();
            SetElShieldUnlockPrices();

            NGUITools.SetActive(elShieldMenuItemsElmnts.upgradeBtnsBlockGOArr[ELECTRIC_SHIELD_TYPE - 1], true);
            NGUITools.SetActive(elShieldMenuItemsElmnts.iconEnergyGOArr[ELECTRIC_SHIELD_TYPE - 1], true);
            NGUITools.SetActive(elShieldMenuItemsElmnts.progressIconBlocksGOArr[ELECTRIC_SHIELD_TYPE - 1], true);

            GameObject energyTextGO = elShieldMenuItemsElmnts.energyTextGOArr[ELECTRIC_SHIELD_TYPE - 1];
            NGUITools.SetActive(energyTextGO, true);

            int CUR_EL_SHIELD_LVL = GetCurElShieldLvl();
            int PROGRESS_LVL = GetProgressElShieldLvl(CUR_EL_SHIELD_LVL);
            // The label shows the current energy plus the gain of the next upgrade; at level 9
            // that is 150 from this level and 175 from level 10, giving "150+25".
            elShieldMenuItemsElmnts.SetElShieldUpgrLvlWeedTweener(PROGRESS_LVL, ELECTRIC_SHIELD_TYPE);

            int CURRENT_MAX_EL_LVL = GetMaxElectricLvl(CUR_EL_SHIELD_LVL);
            int MAX_EL_LVL = GetMaxElectricLvl(CUR_EL_SHIELD_LVL + 1);
            int ADDITIONAL_MAX_EL_LVL = MAX_EL_LVL - CURRENT_MAX_EL_LVL;

            string additionalLvel = string.Empty;

            // At progress 5 the next level belongs to the next tier, so no gain is shown and the
            // label holds only the current value.
            if(PROGRESS_LVL < 5)
            {
                additionalLvel = "+" + ADDITIONAL_MAX_EL_LVL.ToString();
            }

            energyTextGO.GetComponent<UILabel>().text = CURRENT_MAX_EL_LVL.ToString() + additionalLvel;

            RecalcScrollItemsPoses();
        }
    }

    //Method for to Upgrade Shield Lvl for cash
    public void UpgrdeElShieldForCashBtn()
    {
        int CUR_EL_SHIELD_LVL = GetCurElShieldLvl();
        int tempCash = PlayerPrefs.GetInt("Cash");
        int UPGRADE_PRICE = GetUpgradePrice();
        int PROGRESS_LVL = GetProgressElShieldLvl(CUR_EL_SHIELD_LVL);

        // The upgrade needs a step left in the tier and enough cash, and is also refused when the
        // price equals 1000. The refresh calls below run whether or not it went through.
        if (PROGRESS_LVL < 5 && tempCash >= UPGRADE_PRICE && UPGRADE_PRICE != 1000)
        {
            tempCash -= UPGRADE_PRICE;
            PlayerPrefs.SetInt("Cash", tempCash);

            // Cash is deducted before the level is raised, and the old level is passed in for
            // _UpgradeElShield to increment.
            _UpgradeElShield(CUR_EL_SHIELD_LVL);
        }

        SetElShieldUpgradePrice();
        SetElShieldUnlockPrices();
        RecalcScrollItemsPoses();
    }

    //Method for to Upgrade Shield Lvl for muda
    public void UpgrdeElShieldUpgrToolBtn()
    {
        int CUR_EL_SHIELD_LVL = GetCurElShieldLvl();

        int upgrToolCount = 1;
        int ELECTRIC_SHIELD_TYPE = GetElShieldIntType();

        // The number of upgrade tools needed grows with the tier: 1, 3, 5, 7 and 9 for tiers 1 to
        // 5.
        if(ELECTRIC_SHIELD_TYPE == 1)
        {
            upgrToolCount = 1;
        }
        else if(ELECTRIC_SHIELD_TYPE == 2)
        {
            upgrToolCount = 3;
        }
        else if (ELECTRIC_SHIELD_TYPE == 3)
        {
            upgrToolCount = 5;
        }
        else if (ELECTRIC_SHIELD_TYPE == 4)
        {
            upgrToolCount = 7;
        }
        else if (ELECTRIC_SHIELD_TYPE == 5)
        {
            upgrToolCount = 9;
        }


        // With too few tools, the menu closes almost at once and the cash purchase screen opens
        // instead.
        if (PlayerPrefs.GetInt("UpgradeTool") < upgrToolCount)
        {
            StartCoroutine(CloseElShieldMenu(0.01f));
            infoClickManager.inGameButtons.BuyCash();
        }
        else
        {
            // Tools are subtracted and the level raised; unlike the cash button, there is no
            // progress check here.
            PlayerPrefs.SetInt("UpgradeTool", PlayerPrefs.GetInt("UpgradeTool") - upgrToolCount);
            _UpgradeElShield(CUR_EL_SHIELD_LVL);
        }

        SetElShieldUpgradePrice();
        SetElShieldUnlockPrices();
        RecalcScrollItemsPoses();
    }

    //CUR_EL_SHIELD_LVL - current elshield lvl, 0 - not created. 1...30
    void _UpgradeElShield(int CUR_EL_SHIELD_LVL)
    {
        // The tier is read before the increment, so labels are written to the item that was
        // showing; inside a tier the increment doesn't change the tier.
        int ELECTRIC_SHIELD_TYPE = GetElShieldIntType();

        // The level goes up by one and is stored; for example level 9 becomes 10, progress 3,
        // energy 175, and the next level gives 200, so the label reads "175+25".
        CUR_EL_SHIELD_LVL++;
        SetElShieldLvl(CUR_EL_SHIELD_LVL);


        int PROGRESS_LVL = GetProgressElShieldLvl(CUR_EL_SHIELD_LVL);

        elShieldMenuItemsElmnts.SetElShieldUpgrLvlWeedTweener(PROGRESS_LVL, ELECTRIC_SHIELD_TYPE);

        int CURRENT_MAX_EL_LVL = GetMaxElectricLvl(CUR_EL_SHIELD_LVL);
        int MAX_EL_LVL = GetMaxElectricLvl(CUR_EL_SHIELD_LVL + 1);
        int ADDITIONAL_MAX_EL_LVL = MAX_EL_LVL - CURRENT_MAX_EL_LVL;

        string additionalLvel = string.Empty;

        if (PROGRESS_LVL < 5)
        {
            additionalLvel = "+" + ADDITIONAL_MAX_EL_LVL.ToString();
        }

        elShieldMenuItemsElmnts.energyTextGOArr[ELECTRIC_SHIELD_TYPE - 1].GetComponent<UILabel>().text = CURRENT_MAX_EL_LVL.ToString() + additionalLvel;
    }

    //Ремонт текущего эл-щита. В 2 раза дешевле апгрейда
    public void RepairElShieldBtn()
    {
        int tempCash = PlayerPrefs.GetInt("Cash");
        int REPAIR_PRICE = GetRepairPrice();

        // The repair price is half the upgrade price at the current level (integer division); at
        // level 9 that is 160 / 2 = 80.
        if (tempCash >= REPAIR_PRICE)
        {
            // Hides the broken overlay, sets the repair manager's shield_work back to 0 and clears
            // needRepair, so GetMaxElectricLvl returns a non-zero value again.
            GetCurBrokenElShieldImage().SetActive(false);
            infoClickManager.repairManager.shield_work = 0;
            needRepair = false;
            StartElShields();

            RecoverRepairMenuView();

            PlayerPrefs.SetInt("Cash", tempCash - REPAIR_PRICE);
        }
    }

    //включает работу всех эл-щитов
    public void StartElShields()
    {
        int CUR_EL_SHIELD_TYPE = GetElShieldIntType();
        // Only the object of the current tier is changed; hiding its broken overlay marks it as
        // working.
        elShieldGOArr[CUR_EL_SHIELD_TYPE].GetComponent<RoomItemsClicks>().brokenGO.SetActive(false);
    }
    //выключает работу всех эл-щитов
    public void StopElShields()
    {
        int CUR_EL_SHIELD_TYPE = GetElShieldIntType();
        // Shows the broken overlay on the current tier's object; GetCurBrokenElShieldImage returns
        // that same overlay.
        elShieldGOArr[CUR_EL_SHIELD_TYPE].GetComponent<RoomItemsClicks>().brokenGO.SetActive(true);
    }

    public GameObject GetCurElShieldsGO()
    {
        return elShieldGOArr[GetElShieldIntType()];
    }

    public GameObject GetCurBrokenElShieldImage()
    {
        return elShieldGOArr[GetElShieldIntType()].GetComponent<RoomItemsClicks>().brokenGO;
    }

    int GetRepairPrice()
    {
        int repairPrice = GetUpgradePrice() / 2;                 //repair price

        return repairPrice;
    }
    IEnumerator SetRepairMenuView()
    {
        // Waits one physics step so the rest of InfoClick, including the grid reposition, has run
        // before buttons are swapped.
        yield return new WaitForFixedUpdate();

        int CUR_EL_SHIELD_TYPE = GetElShieldIntType();
        int repairPrice = GetRepairPrice();

        print("CUR_EL_SHIELD_TYPE: "+ CUR_EL_SHIELD_TYPE);

        if (CUR_EL_SHIELD_TYPE > 0)
        {
            //Btns for hide when broken
            List<List<GameObject>> disableBtnsElShieldTypeLst = new List<List<GameObject>>();

            List<GameObject> currentShieldTypeMenuBtns = elShieldMenuItemsElmnts.GetElShieldTypeMenuBtns(CUR_EL_SHIELD_TYPE - 1);
            
            // Collects the button lists of the four other tiers, out of five.
            for (int i = 0; i < 5; i++)
            {
                if (i != CUR_EL_SHIELD_TYPE - 1)
                {
                    disableBtnsElShieldTypeLst.Add(elShieldMenuItemsElmnts.GetElShieldTypeMenuBtns(i));
                }
            }

            // In the current tier's item only the button named "RepairButton" stays visible,
            // labelled with the repair price and enabled only when the cash covers it.
            foreach (GameObject elShieldBtn in currentShieldTypeMenuBtns)
            {
                if (elShieldBtn.name == "RepairButton")
                {
                    NGUITools.SetActive(elShieldBtn, true);
                    tempRepairBtn = elShieldBtn;

                    elShieldBtn.transform.GetChild(0).Find("Label").GetComponent<UILabel>().text = TextsHolder.repairDollarText + repairPrice.ToString();

                    if (PlayerPrefs.GetInt("Cash") >= repairPrice)
                    {
                        elShieldBtn.GetComponent<UIButton>().isEnabled = true;
                    }
                    else
                    {
                        elShieldBtn.GetComponent<UIButton>().isEnabled = false;
                    }
                }
                else
                {
                    NGUITools.SetActive(elShieldBtn, false);
                }
            }

            // Buttons of the other tiers that are active get disabled and recorded, so
            // RecoverRepairMenuView can re-enable the same ones.
            foreach(List<GameObject> disabledElShieldBtns in disableBtnsElShieldTypeLst)
            {
                foreach(GameObject btn in disabledElShieldBtns)
                {
                    if(btn.activeInHierarchy)
                    {
                        tempBtnsStateList.Add(btn);
                        btn.GetComponent<UIButton>().isEnabled = false;
                    }
                }
            }
        }
    }
    //Восстанавливает саму кнопку ремонта и восстанавливает эл-щит и кнопки годные для улучшения этого эл-щита.
    void RecoverRepairMenuView()
    {
        int EL_SHIELD_TYPE = GetElShieldIntType();
        if (EL_SHIELD_TYPE > 0)
        {
            // Hides the repair button and shows the open-upgrade button again, returning the
            // current item to its normal state.
            NGUITools.SetActive(tempRepairBtn, false);
            NGUITools.SetActive(elShieldMenuItemsElmnts.openUpgrBlockBtnGOArr[EL_SHIELD_TYPE - 1], true);

            // IAP buttons are always re-enabled; unlock buttons only when the cash covers their
            // tier's price; recorded buttons with other names stay disabled.
            foreach (GameObject btn in tempBtnsStateList)
            {
                if (btn.name == "BuyWithIAPElShieldBtn")
                {
                    btn.GetComponent<UIButton>().isEnabled = true;
                }
                else if (btn.name == "UnlockElShieldButton")
                {
                    int CASH = PlayerPrefs.GetInt("Cash");

                    if (CASH >= GetUnlockElShieldPriceByName(btn.transform.parent.name))
                    {
                        btn.GetComponent<UIButton>().isEnabled = true;
                    }
                }
            }

            // Clearing the list and the repair button reference keeps the next repair view from
            // seeing stale buttons.
            tempBtnsStateList.Clear();
            tempRepairBtn = null;
        }
    }
    int GetUnlockElShieldPriceByName(string elShieldName)
    {
        // Names other than "ElectricShield1" to "ElectricShield5" get the tier 1 price.
        int currentPrice = elShieldUnlockPrices[0];

        if (elShieldName == "ElectricShield1")
        {
            currentPrice = elShieldUnlockPrices[0];
        }
        else if (elShieldName == "ElectricShield2")
        {
            currentPrice = elShieldUnlockPrices[1];

        }
        else if (elShieldName == "ElectricShield3")
        {
            currentPrice = elShieldUnlockPrices[2];
        }
        else if (elShieldName == "ElectricShield4")
        {
            currentPrice = elShieldUnlockPrices[3];
        }
        else if (elShieldName == "ElectricShield5")
        {
            currentPrice = elShieldUnlockPrices[4];
        }

        return currentPrice;
    }
    IEnumerator CloseElShieldMenu(float delay)
    {
        // The delay lets the last UI changes stay visible before the menu closes; a very small
        // delay closes it almost at once.
        yield return new WaitForSeconds(delay);
        elShieldMenuItemsElmnts.CloseMenu();
    }
}
