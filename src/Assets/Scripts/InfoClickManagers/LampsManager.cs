/*
 * Manages up to five grow lamps: their saved level, their sprites and flickering lights, their
 * heat and grow-speed figures, and the NGUI menu used to unlock, upgrade, buy through IAP or
 * repair a lamp. Each lamp's level is kept in PlayerPrefs under "LampLvl_" plus its index. Type,
 * progress stage, heat, grow speed and prices are all worked out from that level on each call and
 * never cached. On the first fixed step the scene lamps are built from the saved levels and the
 * shared infoClickManager state. InfoClick stores the pressed lamp in pressedLampNum, and every
 * later menu handler and coroutine reads it, so InfoClick must run first.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using System;

/// <summary>
/// Lamp indices 0 to 4 index lampsGOArr, lampSpritesGOArr, lightSpritesGOArr, needRepairArr and the
/// per-lamp arrays on infoClickManager in parallel, so all of them need at least five entries in
/// the same order.
/// </summary>
public class LampsManager : MonoBehaviour
{
    /// <summary>
    /// Shared scene state: pot objects, repair flags, sprite atlases, energy totals and the
    /// per-lamp energy arrays are all read or written through this reference.
    /// </summary>
    [SerializeField]
    private InfoClickManager infoClickManager;

    /// <summary>
    /// Lamp root objects. SetStartLampParams shows or hides each one, and totalLampsHeat counts
    /// only those active in the hierarchy.
    /// </summary>
    public GameObject[] lampsGOArr;

    /// <summary>
    /// Lamp sprite objects. Each needs a SpriteRenderer and a RoomItemsClicks whose brokenGO is the
    /// broken-lamp overlay.
    /// </summary>
    public GameObject[] lampSpritesGOArr;

    /// <summary>
    /// Light objects, one per lamp. SetLightSprite recolours and moves them, and the LightBlink
    /// coroutine switches them on and off.
    /// </summary>
    [SerializeField]
    private GameObject[] lightSpritesGOArr;

    /// <summary>
    /// Unlock price per lamp type. SetLampUnlockPrices overwrites it from RemoteValuesHolder on
    /// every call, so it needs at least five entries and at least as many as unlockBtnGOArr.
    /// </summary>
    public int[] lampUnlockPrices;

    /// <summary>
    /// Scroll entries, one per lamp type in type order. When the pressed lamp is already of type N,
    /// InfoClick hides the first N of them, so lower types are not offered.
    /// </summary>
    [SerializeField]
    private GameObject[] lampScrollMenuItems;

    [SerializeField]
    private UIGrid lampMenuUIGrid;
    [SerializeField]
    private UIScrollView lampMenuScrView;

    [SerializeField]
    private GameObject menuLampNGUI_GO;

    public LampsMenuItemsElmnts lampsMenuItemsElmnts;

    /// <summary>
    /// Index of the lamp whose menu is open, set by InfoClick. A clicked object named anything
    /// other than Lamp0 to Lamp4 leaves the previous value in place.
    /// </summary>
    private int pressedLampNum;

    [SerializeField]
    private UIButton closeMenuBtn;

    /// <summary>
    /// Ensures SetStartLampParams runs only once, on the first FixedUpdate.
    /// </summary>
    private bool isInited;

    /// <summary>
    /// Holds a light object, not a number. It is the light that flickers on when the menu closes,
    /// set by the unlock, tool-upgrade and repair paths and read by StartLightBlinkSetOn and
    /// CloseLampMenu.
    /// </summary>
    private GameObject lampLightNumForBlink;

    /// <summary>
    /// Name of the lamp type chosen for IAP purchase. Nothing in this class assigns it, and only
    /// UnlockLampIAPBtn reads it.
    /// </summary>
    [HideInInspector]
    public string clickedLampType;

    /// <summary>
    /// True marks a broken lamp. Its light is turned off at start, it gives no heat, and opening
    /// its menu switches to the repair view. RepairLampBtn clears the flag.
    /// </summary>
    public bool[] needRepairArr = new bool[]
    {
        false,
        false,
        false,
        false,
        false,

    };

    private int[] lampTypeArr = new int[]
    {
        0,
        0,
        0,
        0,
        0
    };

    /// <summary>
    /// For each type, whether its scroll item can be bought with cash (true) or only through IAP.
    /// SetUnlockableScrollItems rebuilds it from scratch each time it runs.
    /// </summary>
    private bool[] scrollItemUnlockableArray = new bool[]
    {
        true, //0
        false,
        false,
        false,
        false

    };

    /// <summary>
    /// Low-energy notice. It is shown when buttons are disabled for lack of energy, and hidden on
    /// restore and when the repair view opens.
    /// </summary>
    [SerializeField]
    private GameObject lowEnergyGO;

    /// <summary>
    /// Условные координаты высоты текстов и икончек в окне лампы (верхнее меню)
    /// </summary>
    public float topMenuLampNameYpos = 42.1f;
    public float topMenuTextsYpos = 7.6f;
    public float topMenuIconsYpos = 6.4f;

    /// <summary>
    /// Условные координаты высоты текстов и икончек в окне лампы (центральное меню)
    /// </summary>
    public float centerMenuLampNameYpos = 8.2f;
    /// <summary>
    /// Y position the max-level cash upgrade button is moved to. It is the only one of these six
    /// positions this class reads.
    /// </summary>
    public float centerMenuTextsYpos = -3.7f;
    public float centerMenuIconsYpos = -4.9f;

    /// <summary>
    /// Buttons disabled by _DisableActiveBtns for low energy, which _RestoreActiveBtnsFromTempLists
    /// re-enables and then clears.
    /// </summary>
    private List<GameObject> tempActiveEnabledBtnsList = new List<GameObject>();
    /// <summary>
    /// Buttons of the other lamp types disabled by SetRepairMenuView. RecoverRepairMenuView
    /// re-enables some of them and then clears the list.
    /// </summary>
    private List<GameObject> tempBtnsStateList = new List<GameObject>();

    #region LAMP_HEAT

    /// <summary>
    /// Sums the heat of lamps that are active in the hierarchy and not broken. Empty slots (level
    /// 1000) can be active but give 0. Example: active lamps at levels 0 and 14 give 5 + 17 = 22.
    /// </summary>
    public int totalLampsHeat
    {
        get
        {
            int heatSumm = 0;

            for (int i = 0; i < lampsGOArr.Length; i++)
            {
                if (lampsGOArr[i].activeInHierarchy && !needRepairArr[i])
                {
                    heatSumm += GetHeatFromLampGONum(i);
                }
            }

            return heatSumm;
        }
    }

    #endregion


    // Use this for initialization
    private void Start()
    {
    }

    /// <summary>
    /// Setup is deferred to the first physics step instead of Start, and Init's flag turns every
    /// later call into a no-op.
    /// </summary>
    void FixedUpdate()
    {
        Init();
    }

    void Init()
    {
        if (!isInited)
        {
            SetStartLampParams();

            isInited = true;
        }
    }

    #region LAMP_HEAT

    /// <summary>
    /// Получение тепла от лампы по ее ID. Начисляется тепло в соответствии с типом. Тепло зависит от типа лампы+ее прокачки (+0 +1 +2 +3 +4 +5)
    /// </summary>
    /// <param name="LAMP_GO_NUM">ID лампы</param>
    /// <returns></returns>
    private int GetHeatFromLampGONum(int LAMP_GO_NUM)
    {
        // Heat is 5 × (type + 1) plus the progress stage, or 0 for an empty slot (1000) or a
        // broken lamp. Example: level 14 is type 2 at stage 2, so 15 + 2 = 17.
        int LAMP_LVL = GetCurLampLvl(LAMP_GO_NUM);
        int progressLampLvl = GetProgressLampLvl(LAMP_LVL);
        int lampIntType = GetLampIntType(LAMP_GO_NUM);
        int lampHeatToReturn = 0;

        if (LAMP_LVL != 1000)
        {
            
            if (!needRepairArr[LAMP_GO_NUM])
            {
                if (lampIntType == 0)
                    lampHeatToReturn = 5 + progressLampLvl;
                else if (lampIntType == 1)
                    lampHeatToReturn = 10 + progressLampLvl;
                else if (lampIntType == 2)
                    lampHeatToReturn = 15 + progressLampLvl;
                else if (lampIntType == 3)
                    lampHeatToReturn = 20 + progressLampLvl;
                else if (lampIntType == 4)
                    lampHeatToReturn = 25 + progressLampLvl;
            }
            
        }

        return lampHeatToReturn;
    }

    /// <summary>
    /// Получение тепла по уровню лампы. Начисляется тепло в соответствии с типом выбранной лампы. Тепло зависит от типа лампы+ее прокачки (+0 +1 +2 +3 +4 +5)
    /// </summary>
    /// <param name="LAMP_LVL">Уровень лампы</param>
    /// <returns></returns>
    private int GetHeatFromLampLvl(int LAMP_LVL)
    {
        // Unlike GetHeatFromLampGONum, the type comes from the pressed lamp's stored level while
        // the stage comes from LAMP_LVL, and the broken flag is ignored. It therefore previews the
        // heat of another level within the current type. Example: stored level 14 (type 2) with
        // LAMP_LVL 15 gives 15 + 3 = 18.
        int progressLampLvl = GetProgressLampLvl(LAMP_LVL);
        int lampIntType = GetLampIntType(pressedLampNum);
        int lampHeatToReturn = 0;

        if (LAMP_LVL != 1000)
        {

                if (lampIntType == 0)
                    lampHeatToReturn = 5 + progressLampLvl;
                else if (lampIntType == 1)
                    lampHeatToReturn = 10 + progressLampLvl;
                else if (lampIntType == 2)
                    lampHeatToReturn = 15 + progressLampLvl;
                else if (lampIntType == 3)
                    lampHeatToReturn = 20 + progressLampLvl;
                else if (lampIntType == 4)
                    lampHeatToReturn = 25 + progressLampLvl;


        }

        return lampHeatToReturn;
    }

    #endregion

    /// <summary>
    /// Устанавливаем параметры, выставленные в настройках
    /// </summary>
    private void SetStartLampParams()
    {
        // Walks all five slots. A slot is shown only if its pot in infoClickManager.potsGOArray is
        // active, whether or not a lamp was bought for it.
        for (int lampNum = 0; lampNum < 5; lampNum++)
        {
            // Reading the level here also saves 1000 for any slot with no saved level, so later
            // reads find the key.
            if (GetCurLampLvl(lampNum) != 1000)
            {
                if (infoClickManager.potsGOArray[lampNum].activeInHierarchy)
                {
                    SetLampImage(lampNum, GetLampIntType(lampNum));

                    ActivateLampImage(lampNum, true);

                    // Tells the repair manager that this slot holds a lamp.
                    infoClickManager.repairManager.IsLamp[lampNum] = true;
                    
                    // SetLightSprite switches the light on at once. The blink that follows first
                    // switches it off and then ends in the wanted state.
                    SetLightSprite(lampNum);

                    if (!needRepairArr[lampNum])
                    {
                        // Each LightBlink call draws its own random start delay, so lamps switched
                        // on in this loop do not flicker in step.
                        SetOnLampLight(lampNum);

                        GameObject brokenGO = lampSpritesGOArr[lampNum].GetComponent<RoomItemsClicks>().brokenGO;

                        if (brokenGO.activeInHierarchy)
                            brokenGO.SetActive(false);
                    }
                    else
                    {
                        // Broken lamp: the light ends off and the broken overlay is shown.
                        SetOffLampLight(lampNum);

                        lampSpritesGOArr[lampNum].GetComponent<RoomItemsClicks>().brokenGO.SetActive(true);
                    }
                }
                else
                    ActivateLampImage(lampNum, false);
            }
            else
            {
                if (infoClickManager.potsGOArray[lampNum].activeInHierarchy)
                {
                    // Empty slot on an active pot: the lamp holder is shown with the empty sprite,
                    // and SetEmptyLampImage hides its light.
                    ActivateLampImage(lampNum, true);
                    SetEmptyLampImage(lampNum);
                }
                else
                    ActivateLampImage(lampNum, false);
            }
        }
    }


    /// <summary>
    /// Получение уровня лампы по ее номеру.
    /// </summary>
    /// <param name="LAMP_GO_NUM">Номер лампы (int)</param>
    /// <returns></returns>
    public int GetCurLampLvl(int LAMP_GO_NUM)
    {
        // Reads "LampLvl_" plus the index, for example "LampLvl_3". A missing key counts as no
        // lamp (1000), and that value is saved at once, so this getter writes on the first read
        // for each index.
        int lampLvl = 0;

        if (PlayerPrefs.HasKey("LampLvl_" + LAMP_GO_NUM))
        {
            lampLvl = PlayerPrefs.GetInt("LampLvl_" + LAMP_GO_NUM);
        }
        else
        {
            lampLvl = 1000; //значит, лампы этой индексом нет; 
            SetNewLampLvl(LAMP_GO_NUM, lampLvl);
        }

        return lampLvl;
    }

    /// <summary>
    /// Установка новго уровня для лампы
    /// </summary>
    /// <param name="LAMP_GO_NUM">Номер лампы</param>
    /// <param name="NEW_LAMP_LVL">Новый уровень лампы</param>
    public void SetNewLampLvl(int LAMP_GO_NUM, int NEW_LAMP_LVL)
    {
        // No range check is made. The derived getters treat 0 to 29 as real levels and map
        // anything else to type 0, stage 0.
        PlayerPrefs.SetInt("LampLvl_" + LAMP_GO_NUM.ToString(), NEW_LAMP_LVL);
    }


    /// <summary>
    /// По номеру ламы возвращает ее тип (int). Тип лампы можно использовать как номер стадии развития лампы!
    /// </summary>
    /// <param name="LAMP_GO_NUM">Номер лампы в родительском объекте</param>
    /// <returns></returns>
    public int GetLampIntType(int LAMP_GO_NUM)
    {
        int lampLvl = GetCurLampLvl(LAMP_GO_NUM);

        int lampType = 0;                              //Стандартный тип лампы 0
        // Each type spans six levels: 0-5 is type 0, 6-11 type 1, 12-17 type 2, 18-23 type 3 and
        // 24-29 type 4. Levels outside 0 to 29, including the empty marker 1000, fall through to
        // type 0. Example: level 17 gives type 2.
        if (lampLvl >= 0 && lampLvl <= 5)
            lampType = 0;
        else if (lampLvl > 5 && lampLvl <= 11)
            lampType = 1;
        else if (lampLvl > 11 && lampLvl <= 17)
            lampType = 2;
        else if (lampLvl > 17 && lampLvl <= 23)
            lampType = 3;
        else if (lampLvl > 23 && lampLvl <= 29)
            lampType = 4;

        return lampType;
    }

    /// <summary>
    /// Выбор спрайта лампы, в зависимости от ее типа
    /// </summary>
    /// <param name="LAMP_GO_NUM">ID лампы</param>
    /// <param name="LAMP_TYPE">Тип лампы</param>
    private void SetLampImage(int LAMP_GO_NUM, int LAMP_TYPE)
    {
        // Atlas keys are not in type order: type 1 uses Lamp4, type 2 Lamp2, type 3 Lamp5 and type
        // 4 Lamp3. Lamp0 is the empty holder used by SetEmptyLampImage. A type outside 0 to 4
        // leaves the sprite unchanged.
        if (LAMP_TYPE == 0)
        {
            lampSpritesGOArr[LAMP_GO_NUM].GetComponent<SpriteRenderer>().sprite = infoClickManager.uiAtlasesHolder.roomItemsAtlas["Lamp1"];
        }
        else if (LAMP_TYPE == 1)
        {
            lampSpritesGOArr[LAMP_GO_NUM].GetComponent<SpriteRenderer>().sprite = infoClickManager.uiAtlasesHolder.roomItemsAtlas["Lamp4"];
        }
        else if (LAMP_TYPE == 2)
        {
            lampSpritesGOArr[LAMP_GO_NUM].GetComponent<SpriteRenderer>().sprite = infoClickManager.uiAtlasesHolder.roomItemsAtlas["Lamp2"];
        }
        else if (LAMP_TYPE == 3)
        {
            lampSpritesGOArr[LAMP_GO_NUM].GetComponent<SpriteRenderer>().sprite = infoClickManager.uiAtlasesHolder.roomItemsAtlas["Lamp5"];
        }
        else if (LAMP_TYPE == 4)
        {
            lampSpritesGOArr[LAMP_GO_NUM].GetComponent<SpriteRenderer>().sprite = infoClickManager.uiAtlasesHolder.roomItemsAtlas["Lamp3"];
        }
    }

    /// <summary>
    /// Установка пустого спрайта для лампы и отключение ее свечения
    /// </summary>
    /// <param name="LAMP_GO_NUM">ID лампы</param>
    public void SetEmptyLampImage(int LAMP_GO_NUM)
    {
        lampSpritesGOArr[LAMP_GO_NUM].GetComponent<SpriteRenderer>().sprite = infoClickManager.uiAtlasesHolder.roomItemsAtlas["Lamp0"];
        lightSpritesGOArr[LAMP_GO_NUM].SetActive(false);
    }

    /// <summary>
    /// Включение/выключение лампы
    /// </summary>
    /// <param name="LAMP_GO_NUM">ID лампы</param>
    /// <param name="activate">Активировать (True) или деактивировать (False)</param>
    private void ActivateLampImage(int LAMP_GO_NUM, bool activate)
    {
        lampsGOArr[LAMP_GO_NUM].SetActive(activate);        
    }

    /// <summary>
    /// Прогресс по уровню 0---1---2---3---4---[5]
    /// </summary>
    /// <param name="LAMP_LVL">Уровень лампы</param>
    /// <returns>Стадия разгитя лампы</returns>
    public int GetProgressLampLvl(int LAMP_LVL)
    {
        // For levels 0 to 29 this equals the level modulo 6, the stage within the type. Any other
        // level, such as 1000, gives 0. Example: level 20 gives 2. Stage 5 is the top: the cash
        // upgrade refuses to go further, and the menus show the max-level layout without '+'
        // previews.
        int progressLampLvl = 0;
            
        if(LAMP_LVL == 0 || LAMP_LVL == 6 || LAMP_LVL == 12 || LAMP_LVL == 18 || LAMP_LVL == 24)
        {
            progressLampLvl = 0;
        }
        else if(LAMP_LVL == 1 || LAMP_LVL == 7 || LAMP_LVL == 13 || LAMP_LVL == 19 || LAMP_LVL == 25)
        {
            progressLampLvl = 1;
        }
        else if (LAMP_LVL == 2 || LAMP_LVL == 8 || LAMP_LVL == 14 || LAMP_LVL == 20 || LAMP_LVL == 26)
        {
            progressLampLvl = 2;
        }
        else if (LAMP_LVL == 3 || LAMP_LVL == 9 || LAMP_LVL == 15 || LAMP_LVL == 21 || LAMP_LVL == 27)
        {
            progressLampLvl = 3;
        }
        else if (LAMP_LVL == 4 || LAMP_LVL == 10 || LAMP_LVL == 16 || LAMP_LVL == 22 || LAMP_LVL == 28)
        {
            progressLampLvl = 4;
        }
        else if (LAMP_LVL == 5 || LAMP_LVL == 11 || LAMP_LVL == 17 || LAMP_LVL == 23 || LAMP_LVL == 29)
        {
            progressLampLvl = 5;
        }

        return progressLampLvl;
    }

    /// <summary>
    /// Включаем спрайт падающего света
    /// </summary>
    /// <param name="LAMP_GO_NUM"></param>
    public void SetOnLampLight(int LAMP_GO_NUM)
    {
        StartCoroutine(LightBlink(lightSpritesGOArr[LAMP_GO_NUM], true));
    }

    /// <summary>
    /// Выключаем свет лампы
    /// </summary>
    /// <param name="LAMP_GO_NUM">ID лампы</param>
    public void SetOffLampLight(int LAMP_GO_NUM)
    {
        StartCoroutine(LightBlink(lightSpritesGOArr[LAMP_GO_NUM], false));       
    }

    /// <summary>
    /// Выбор подходящего спрайта лампы.
    /// </summary>
    /// <param name="LAMP_GO_NUM">ID лампы</param>
    public void SetLightSprite(int LAMP_GO_NUM)
    {
        // Each type has its own light colour and its own local offset under the lamp. The light is
        // switched on at the end even if the type matched no branch.
        int lampIntType = GetLampIntType(LAMP_GO_NUM);

        //watch out! on lamps0 sprites of lights disactivated
        if (lampIntType == 0)
        {
            lightSpritesGOArr[LAMP_GO_NUM].GetComponent<SpriteRenderer>().sprite = infoClickManager.uiAtlasesHolder.roomItemsAtlas["LampLightYellow"];

            lightSpritesGOArr[LAMP_GO_NUM].transform.localPosition = new Vector3(0.039f, -4.296f);
        }
        else if (lampIntType == 1)
        {
            lightSpritesGOArr[LAMP_GO_NUM].GetComponent<SpriteRenderer>().sprite = infoClickManager.uiAtlasesHolder.roomItemsAtlas["LampLightGreen"];

            lightSpritesGOArr[LAMP_GO_NUM].transform.localPosition = new Vector3(0.131f, -4.171f);
        }
        else if (lampIntType == 2)
        {
            lightSpritesGOArr[LAMP_GO_NUM].GetComponent<SpriteRenderer>().sprite = infoClickManager.uiAtlasesHolder.roomItemsAtlas["LampLightBlue"];

            lightSpritesGOArr[LAMP_GO_NUM].transform.localPosition = new Vector3(0.05f, -4.27f);
        }

        else if (lampIntType == 3)
        {
            lightSpritesGOArr[LAMP_GO_NUM].GetComponent<SpriteRenderer>().sprite = infoClickManager.uiAtlasesHolder.roomItemsAtlas["LampLightWhite"];

            lightSpritesGOArr[LAMP_GO_NUM].transform.localPosition = new Vector3(0.184f, -4.394f);
        }

        else if (lampIntType == 4)
        {
            lightSpritesGOArr[LAMP_GO_NUM].GetComponent<SpriteRenderer>().sprite = infoClickManager.uiAtlasesHolder.roomItemsAtlas["LampLightRed"];

            lightSpritesGOArr[LAMP_GO_NUM].transform.localPosition = new Vector3(0.206f, -4.2f);
        }

        lightSpritesGOArr[LAMP_GO_NUM].SetActive(true);
    }

    /// <summary>
    /// Лампа включается и выключается со случайным интервалом
    /// </summary>
    /// <param name="lightGO">Объект света, который включается и выключается</param>
    /// <param name="setOn">Итоговое состояние</param>
    /// <returns></returns>
    IEnumerator LightBlink(GameObject lightGO, bool setOn)
    {
        // Starts dark and waits a random 0.02 to 0.2 s. It then alternates on and off for 0.42 s
        // in total (0.07 + 0.12 + 0.08 + 0.1 + 0.05) before settling on setOn. A blink already
        // running on the same object is not stopped, so overlapping calls end in the state of
        // whichever finishes last.
        lightGO.SetActive(false);

        float firstTimeDelay = UnityEngine.Random.Range(0.02f, 0.2f);
        yield return new WaitForSeconds(firstTimeDelay);

        lightGO.SetActive(true);
        yield return new WaitForSeconds(0.07f);

        lightGO.SetActive(false);
        yield return new WaitForSeconds(0.12f);

        lightGO.SetActive(true);
        yield return new WaitForSeconds(0.08f);

        lightGO.SetActive(false);
        yield return new WaitForSeconds(0.1f);

        lightGO.SetActive(true);
        yield return new WaitForSeconds(0.05f);
        lightGO.SetActive(setOn);
    }


    public void StartLightBlinkSetOn()
    {
        // Removes itself from the close button after starting the blink. When RepairLampBtn
        // attaches it, the flicker therefore happens on one close only.
        StartCoroutine(LightBlink(lampLightNumForBlink, true));
        EventDelegate.Remove(closeMenuBtn.onClick, StartLightBlinkSetOn);
    }

    //===========================================INFO_CLICK_METHODS=====================================================
    #region INFO_CLICK_METHODS

    public void InfoClick(GameObject itemLampGO)
    {
        print("LAMP InfoClick: " + Globals.TutorialStage);

        Globals.whaitForTalk = true;
        Globals.NGUIOpened = true;

        // The player's game level, together with the lamp's type, decides which lamp types can be
        // unlocked with cash in SetUnlockableScrollItems.
        int GAME_LVL = PlayerPrefs.GetInt("Level");

        NGUITools.SetActive(menuLampNGUI_GO, true);

        infoClickManager.inGameButtons.CloseMenus();

        // The clicked object's name picks the lamp index that every later handler acts on.
        if (itemLampGO.name == "Lamp0")
        {
            pressedLampNum = 0;
        }
        else if (itemLampGO.name == "Lamp1")
        {
            pressedLampNum = 1;
        }
        else if (itemLampGO.name == "Lamp2")
        {
            pressedLampNum = 2;
        }
        else if (itemLampGO.name == "Lamp3")
        {
            pressedLampNum = 3;
        }
        else if (itemLampGO.name == "Lamp4")
        {
            pressedLampNum = 4;
        }

        int lampIntType = GetLampIntType(pressedLampNum);

        // All scroll items are shown again first, because an earlier opening for another lamp may
        // have hidden some of them.
        foreach (GameObject itemGO in lampScrollMenuItems)
        {
            NGUITools.SetActive(itemGO, true);
        }

        // Types below the lamp's current type are hidden. Example: a type-2 lamp hides items 0 and
        // 1.
        if (lampIntType > 0)
        {
            for (int i = 0; i < lampIntType; i++)
            {
                NGUITools.SetActive(lampScrollMenuItems[i], false);
            }
        }

        // The labels of every type are reset to their stage-0 values. The current type's real
        // values are written over them later in this sequence.
        SetParmsLblsToStartVals();

        NGUITools.SetActive(lampsMenuItemsElmnts.progressIconBlocksGOArr[lampIntType], true);

        SetLampUpgradePrice();

        SetLampUnlockPrices();

        SetUnlockableScrollItems(GAME_LVL);

        // For a broken lamp, the repair view replaces the normal view one fixed step later, after
        // the normal view has been built.
        if (needRepairArr[pressedLampNum])
        {
            StartCoroutine(SetRepairMenuView());
        }

        RecalcScrollItemsPoses();

        if (lampIntType > 0)
        {
            // With lower types hidden the list may fit the view, so dragging is turned off when it
            // does. For type 0 all items stay and dragging stays on.
            lampMenuScrView.disableDragIfFits = true;
        }
        else
        {
            lampMenuScrView.disableDragIfFits = false;
        }
    }

    private void RecalcScrollItemsPoses()
    {
        // Repositions the grid after items were shown or hidden, calls Start by name on every
        // UIWidget under it, then resets the scroll view to its start.
        lampMenuUIGrid.Reposition();
        NGUITools.ExecuteAll<UIWidget>(lampMenuUIGrid.gameObject, "Start");
        lampMenuScrView.ResetPosition();
    }

    /// <summary>
    /// Интерфейс окна лампы. Определяет, какие лампа доступна.
    /// </summary>
    /// <param name="GAME_LVL"></param>
    private void SetUnlockableScrollItems(int GAME_LVL)
    {
        // Builds the button state of every scroll item for the pressed lamp, based on its type,
        // stage and the game level.
        int lampIntType = GetLampIntType(pressedLampNum);
        int lampLvl = GetCurLampLvl(pressedLampNum);
        int lampProgresLvl = GetProgressLampLvl(lampLvl);

        // The array is rebuilt from scratch on each call, and item 0 is always cash-unlockable.
        for (int i = 0; i < scrollItemUnlockableArray.Length; i++)
        {
            scrollItemUnlockableArray[i] = false;
        }

        scrollItemUnlockableArray[0] = true;

        // The five checks are separate ifs, and each marks a leading run of items true, so the
        // longest matching run wins. Either the game level or the lamp's current type can qualify.
        // Example: game level 7 with a type-1 lamp matches the type-1 check (two items) and the
        // 6-to-9 level check (three items), so items 0 to 2 are unlockable.
        if (GAME_LVL < 3 || lampIntType == 0)
        {
            for (int i = 0; i < 1; i++)
            {
                scrollItemUnlockableArray[i] = true;
            }
        }
        if ((GAME_LVL >= 3 && GAME_LVL < 6) || lampIntType == 1)
        {
            for (int i = 0; i < 2; i++)
            {
                scrollItemUnlockableArray[i] = true;
            }
        }
        if ((GAME_LVL >= 6 && GAME_LVL < 10) || lampIntType == 2)
        {
            for (int i = 0; i < 3; i++)
            {
                scrollItemUnlockableArray[i] = true;
            }
        }
        if ((GAME_LVL >= 10 && GAME_LVL < 15) || lampIntType == 3)
        {
            for (int i = 0; i < 4; i++)
            {
                scrollItemUnlockableArray[i] = true;
            }
        }
        if (GAME_LVL >= 15 || lampIntType == 4)
        {
            for (int i = 0; i < 5; i++)
            {
                scrollItemUnlockableArray[i] = true;
            }
        }

        // Second pass: sets each item's buttons from the unlockable flags.
        for (int i = 0; i < scrollItemUnlockableArray.Length; i++)
        {
            if (scrollItemUnlockableArray[i])
            {
                // Item 0 also sets the buttons of every later item: unlock if cash-unlockable, IAP
                // otherwise. The later iterations then close and set those items again.
                if (i == 0)
                {
                    lampsMenuItemsElmnts.CloseAllBtnsInLampUIItem(0);

                    // No lamp in this slot yet, so item 0 offers only its unlock button.
                    if (lampLvl == 1000)
                    {
                        NGUITools.SetActive(lampsMenuItemsElmnts.unlockBtnGOArr[0], true);
                    }
                    else
                    {
                        NGUITools.SetActive(lampsMenuItemsElmnts.openUpgrBlockBtnGOArr[0], true);

                        // These stats widgets are indexed by the lamp's current type, not by item
                        // 0.
                        lampsMenuItemsElmnts.SetLampLvlWeedProgress(lampProgresLvl, lampIntType);

                        NGUITools.SetActive(lampsMenuItemsElmnts.iconGrowSpeedGOArr[lampIntType], true);
                        NGUITools.SetActive(lampsMenuItemsElmnts.iconEnergyGOArr[lampIntType], true);
                        NGUITools.SetActive(lampsMenuItemsElmnts.iconTemperatureGOArr[lampIntType], true);

                        NGUITools.SetActive(lampsMenuItemsElmnts.growSpeedTextGOArr[lampIntType], true);
                        NGUITools.SetActive(lampsMenuItemsElmnts.energyTextGOArr[lampIntType], true);
                        NGUITools.SetActive(lampsMenuItemsElmnts.temperatureTextGOArr[lampIntType], true);

                        // NGUI colour tags wrap the values. Grow speed is shown as 100 plus the
                        // bonus percent, for example 121% at level 14.
                        lampsMenuItemsElmnts.temperatureTextGOArr[lampIntType].GetComponent<UILabel>().text = "[F43877]" + GetHeatFromLampGONum(pressedLampNum).ToString() + "[-]";
                        lampsMenuItemsElmnts.growSpeedTextGOArr[lampIntType].GetComponent<UILabel>().text = "[00F006]" + (100 + GetLampGrowSpeed(pressedLampNum, lampLvl)).ToString() + "%[-]";

                        // The energy label is filled one fixed step later by the coroutine.
                        StartCoroutine(SetNewValToEnergyLblUnlock(pressedLampNum));
                    }

                    for (int j = 1; j < lampsMenuItemsElmnts.lampMenuItemsGOArr.Length; j++)
                    {
                        lampsMenuItemsElmnts.CloseAllBtnsInLampUIItem(j);

                        if (scrollItemUnlockableArray[j])
                        {
                            NGUITools.SetActive(lampsMenuItemsElmnts.unlockBtnGOArr[j], true);
                        }
                        else
                        {
                            NGUITools.SetActive(lampsMenuItemsElmnts.buyWthIapBtnGOArr[j], true);
                        }
                    }
                }

                if (i > 0)
                {
                    lampsMenuItemsElmnts.CloseAllBtnsInLampUIItem(i);

                    // Items of types below the current one are hidden.
                    if (i < lampIntType)
                    {
                        NGUITools.SetActive(lampsMenuItemsElmnts.lampMenuItemsGOArr[i], false);
                    }
                    else if (i == lampIntType)
                    {
                        // Below stage 5, the open-upgrade button is shown. At stage 5, the upgrade
                        // block is shown with the cash button disabled, labelled as max level and
                        // moved to centerMenuTextsYpos, and the tool button is hidden.
                        if (lampProgresLvl < 5)
                        {
                            NGUITools.SetActive(lampsMenuItemsElmnts.openUpgrBlockBtnGOArr[i], true);
                        }
                        else
                        {
                            NGUITools.SetActive(lampsMenuItemsElmnts.upgradeBtnsBlockGOArr[i], true);
                            NGUITools.SetActive(lampsMenuItemsElmnts.upgradeWithCashBtnsGOArr[i], true);
                            lampsMenuItemsElmnts.upgradeWithCashBtnsGOArr[i].GetComponent<UIButton>().isEnabled = false;
                            lampsMenuItemsElmnts.upgradeWithCashBtnsGOArr[i].transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = TextsHolder.maxLvlText;
                            Vector2 curBtnPos = lampsMenuItemsElmnts.upgradeWithCashBtnsGOArr[i].transform.localPosition;
                            lampsMenuItemsElmnts.upgradeWithCashBtnsGOArr[i].transform.localPosition = new Vector2(curBtnPos.x, centerMenuTextsYpos);
                            NGUITools.SetActive(lampsMenuItemsElmnts.upgradeWithUpgrToolBtnsGOArr[i], false);
                        }


                        NGUITools.SetActive(lampsMenuItemsElmnts.iconGrowSpeedGOArr[lampIntType], true);
                        NGUITools.SetActive(lampsMenuItemsElmnts.iconEnergyGOArr[lampIntType], true);
                        NGUITools.SetActive(lampsMenuItemsElmnts.iconTemperatureGOArr[lampIntType], true);

                        NGUITools.SetActive(lampsMenuItemsElmnts.growSpeedTextGOArr[lampIntType], true);
                        NGUITools.SetActive(lampsMenuItemsElmnts.energyTextGOArr[lampIntType], true);
                        NGUITools.SetActive(lampsMenuItemsElmnts.temperatureTextGOArr[lampIntType], true);

                        lampsMenuItemsElmnts.temperatureTextGOArr[lampIntType].GetComponent<UILabel>().text = "[F43877]" + GetHeatFromLampGONum(pressedLampNum).ToString() + "[-]";
                        lampsMenuItemsElmnts.growSpeedTextGOArr[lampIntType].GetComponent<UILabel>().text = "[00F006]" + (100 + GetLampGrowSpeed(pressedLampNum, lampLvl)).ToString() + "%[-]";

                        StartCoroutine(SetNewValToEnergyLblUnlock(pressedLampNum));

                        lampsMenuItemsElmnts.SetLampLvlWeedProgress(lampProgresLvl, lampIntType);

                        NGUITools.SetActive(lampsMenuItemsElmnts.progressIconBlocksGOArr[lampIntType], true);
                    }
                    else if (i > lampIntType)
                    {
                        // Higher types get the unlock button, enabled only if saved cash covers
                        // that type's price.
                        NGUITools.SetActive(lampsMenuItemsElmnts.unlockBtnGOArr[i], true);

                        if (PlayerPrefs.GetInt("Cash") >= lampUnlockPrices[i])
                        {
                            lampsMenuItemsElmnts.unlockBtnGOArr[i].GetComponent<UIButton>().isEnabled = true;
                        }
                        else
                        {
                            lampsMenuItemsElmnts.unlockBtnGOArr[i].GetComponent<UIButton>().isEnabled = false;
                        }
                    }
                }
            }
            else
            {
                // Items that cannot be unlocked with cash offer only the IAP purchase.
                lampsMenuItemsElmnts.CloseAllBtnsInLampUIItem(i);
                NGUITools.SetActive(lampsMenuItemsElmnts.buyWthIapBtnGOArr[i], true);
            }
        }

        RecalcScrollItemsPoses();

        if (lampIntType > 0)
        {
            lampMenuScrView.disableDragIfFits = true;
        }
        else
        {
            lampMenuScrView.disableDragIfFits = false;
        }

        // Called last, so the low-energy pass one fixed step later also disables the buttons this
        // method just enabled.
        DisableActiveBtns();
    }

    /// <summary>
    /// Устанавливает цену для разблокировки ламп
    /// </summary>
    public void SetLampUnlockPrices()
    {
        // Prices are pulled again from RemoteValuesHolder on every call, so the labels follow
        // whatever values it holds at that moment.
        lampUnlockPrices[0] = RemoteValuesHolder.unlockLampPrice_0;
        lampUnlockPrices[1] = RemoteValuesHolder.unlockLampPrice_1;
        lampUnlockPrices[2] = RemoteValuesHolder.unlockLampPrice_2;
        lampUnlockPrices[3] = RemoteValuesHolder.unlockLampPrice_3;
        lampUnlockPrices[4] = RemoteValuesHolder.unlockLampPrice_4;

        for (int i = 0; i < lampsMenuItemsElmnts.unlockBtnGOArr.Length; i++)
        {
            // The price text sits on the label two child levels below the button: buyDollarText
            // followed by the price.
            lampsMenuItemsElmnts.unlockBtnGOArr[i].transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = TextsHolder.buyDollarText + lampUnlockPrices[i];
            if (PlayerPrefs.GetInt("Cash") >= lampUnlockPrices[i])
            {
                lampsMenuItemsElmnts.unlockBtnGOArr[i].GetComponent<UIButton>().isEnabled = true;
            }
            else
            {
                lampsMenuItemsElmnts.unlockBtnGOArr[i].GetComponent<UIButton>().isEnabled = false;
            }
        }

        DisableActiveBtns();
    }

    /// <summary>
    /// Устанавливает цену для прокачки лампы
    /// </summary>
    private void SetLampUpgradePrice()
    {
        // Writes onto the cash upgrade button of the pressed lamp's current type. The 0-to-30
        // check skips empty slots (1000).
        int lampIntType = GetLampIntType(pressedLampNum);
        int lampUpgradePrice = GetUpgradePrice();
        int lampLvl = GetCurLampLvl(pressedLampNum);
        int progressLvl = GetProgressLampLvl(lampLvl);

        if (lampLvl >= 0 && lampLvl <= 30)
        {
            if (progressLvl < 5)
            {
                // Example: level 7 shows $140, and the button is enabled only if saved cash is at
                // least 140.
                lampsMenuItemsElmnts.upgradeWithCashBtnsGOArr[lampIntType].transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "$" + lampUpgradePrice.ToString();
                if (PlayerPrefs.GetInt("Cash") >= lampUpgradePrice)
                {
                    lampsMenuItemsElmnts.upgradeWithCashBtnsGOArr[lampIntType].GetComponent<UIButton>().isEnabled = true;
                }
                else
                {
                    lampsMenuItemsElmnts.upgradeWithCashBtnsGOArr[lampIntType].GetComponent<UIButton>().isEnabled = false;
                }
            }
            else
            {
                // Stage 5: the same max-level layout as in SetUnlockableScrollItems.
                lampsMenuItemsElmnts.upgradeWithCashBtnsGOArr[lampIntType].GetComponent<UIButton>().isEnabled = false;
                lampsMenuItemsElmnts.upgradeWithCashBtnsGOArr[lampIntType].transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = TextsHolder.maxLvlText;
                Vector2 curBtnPos = lampsMenuItemsElmnts.upgradeWithCashBtnsGOArr[lampIntType].transform.localPosition;
                lampsMenuItemsElmnts.upgradeWithCashBtnsGOArr[lampIntType].transform.localPosition = new Vector2(curBtnPos.x, centerMenuTextsYpos);
                NGUITools.SetActive(lampsMenuItemsElmnts.upgradeWithUpgrToolBtnsGOArr[lampIntType], false);
            }
        }

        DisableActiveBtns();
    }

    /// <summary>
    /// Предоставляет информацию о цене прокачки лампы по уровню лампы
    /// </summary>
    /// <returns></returns>
    private int GetUpgradePrice()
    {
        int lampLvl = GetCurLampLvl(pressedLampNum);

        //Staircase formula
        int lampUpgradePrice = 20;
        // The price is 20 times a step that rises by one per level but repeats at each type's last
        // level. Levels 0 to 5 cost 20, 40, 60, 80, 100, 100, and level 6 starts again from 120.
        // Example: level 14 costs 260. A level outside 0 to 29 falls to 20 × level, so the empty
        // marker 1000 gives 20000.
        switch (lampLvl)
        {
            case 0:
                lampUpgradePrice = 20;
                break;
            case 1:
                lampUpgradePrice = 40;
                break;
            case 2:
                lampUpgradePrice = 60;
                break;
            case 3:
                lampUpgradePrice = 80;
                break;
            case 4:
                lampUpgradePrice = 100;
                break;
            case 5:
                lampUpgradePrice = 100;
                break;
            case 6:
                lampUpgradePrice = 120;
                break;
            case 7:
                lampUpgradePrice = 140;
                break;
            case 8:
                lampUpgradePrice = 160;
                break;
            case 9:
                lampUpgradePrice = 180;
                break;
            case 10:
                lampUpgradePrice = 200;
                break;
            case 11:
                lampUpgradePrice = 200;
                break;
            case 12:
                lampUpgradePrice = 220;
                break;
            case 13:
                lampUpgradePrice = 240;
                break;
            case 14:
                lampUpgradePrice = 260;
                break;
            case 15:
                lampUpgradePrice = 280;
                break;
            case 16:
                lampUpgradePrice = 300;
                break;
            case 17:
                lampUpgradePrice = 300;
                break;
            case 18:
                lampUpgradePrice = 320;
                break;
            case 19:
                lampUpgradePrice = 340;
                break;
            case 20:
                lampUpgradePrice = 360;
                break;
            case 21:
                lampUpgradePrice = 380;
                break;
            case 22:
                lampUpgradePrice = 400;
                break;
            case 23:
                lampUpgradePrice = 400;
                break;
            case 24:
                lampUpgradePrice = 420;
                break;
            case 25:
                lampUpgradePrice = 440;
                break;
            case 26:
                lampUpgradePrice = 460;
                break;
            case 27:
                lampUpgradePrice = 480;
                break;
            case 28:
                lampUpgradePrice = 500;
                break;
            case 29:
                lampUpgradePrice = 500;
                break;
            default:
                lampUpgradePrice = 20 * lampLvl;
                print("Something wrong in LampsManager.cs. Look at string 463");
                break;
        }

        return lampUpgradePrice;
    }

    /// <summary>
    /// Открываем первую стадию 1й лампы
    /// </summary>
    public void UnlockLampFromSkipTutorBtn()
    {
        // Gives lamp 0 level 0 (type 0, stage 0) and flickers its light on at once instead of
        // waiting for the menu to close.
        int LAMP_LVL = 0;
        int i1 = 0;

        SetNewLampLvl(i1, LAMP_LVL);

        int lampIntType = GetLampIntType(i1);

        infoClickManager.repairManager.IsLamp[i1] = true;
        SetLampImage(i1, GetLampIntType(i1));

        SetLightSprite(i1);

        lampLightNumForBlink = lightSpritesGOArr[i1];
        StartLightBlinkSetOn();
    }

    public void UnlockLampForOldUsers(int LAMP_LVL, int lampNum)
    {
        // Same as the tutorial unlock, but for any slot and level. The level is saved unchecked,
        // so a value outside 0 to 29 is drawn as type 0.
        SetNewLampLvl(lampNum, LAMP_LVL);

        int lampIntType = GetLampIntType(lampNum);

        infoClickManager.repairManager.IsLamp[lampNum] = true;
        SetLampImage(lampNum, lampIntType);

        SetLightSprite(lampNum);

        lampLightNumForBlink = lightSpritesGOArr[lampNum];
        StartLightBlinkSetOn();
    }

    /// <summary>
    /// Обработка нажатия кнопки "Open" окна лампы. Разблокирование лампы за деньги
    /// </summary>
    public void UnlockLampBtn()
    {
        int cashPrefs = PlayerPrefs.GetInt("Cash");
        // The clicked button's parent name selects the price. With no current NGUI button, the
        // type-0 price is used.
        int lampUnlockPrice = (UIButton.current != null) ? GetUnlockLampPriceByName(UIButton.current.transform.parent.gameObject.name) : lampUnlockPrices[0];

        print("UnlockLampBtn 1");
        if (cashPrefs >= lampUnlockPrice)
        {
            print("UnlockLampBtn 2");
            int lampLvl = GetCurLampLvl(pressedLampNum);

            int LAMP_LVL = lampLvl;

            string parentString = null;
            if (UIButton.current != null)
            {
                parentString = UIButton.current.transform.parent.gameObject.name;
            }

            // Each type unlocks at its first level, stage 0: 0, 6, 12, 18 or 24. An unknown parent
            // name keeps the stored level and the price already looked up.
            if (parentString != null)
            {
                if (parentString == "RegularLamp")
                {
                    LAMP_LVL = 0;
                    lampUnlockPrice = lampUnlockPrices[0];
                }
                else if (parentString == "SodiumVaporLamp")
                {
                    LAMP_LVL = 6;
                    lampUnlockPrice = lampUnlockPrices[1];
                }
                else if (parentString == "DualFluorescentLamp")
                {
                    LAMP_LVL = 12;
                    lampUnlockPrice = lampUnlockPrices[2];
                }
                else if (parentString == "TripleFluorescentLamp")
                {
                    LAMP_LVL = 18;
                    lampUnlockPrice = lampUnlockPrices[3];
                }
                else if (parentString == "TLEDGrowingLamp")
                {
                    LAMP_LVL = 24;
                    lampUnlockPrice = lampUnlockPrices[4];
                }
            }

            // Cash is taken from the saved balance before the new level is saved.
            cashPrefs -= lampUnlockPrice;
            PlayerPrefs.SetInt("Cash", cashPrefs);

            SetNewLampLvl(pressedLampNum, LAMP_LVL);
            int lampIntType = GetLampIntType(pressedLampNum);

            // The new type's stage display, stats and open-upgrade button are shown, and its
            // unlock button is hidden.
            lampsMenuItemsElmnts.SetLampLvlWeedProgress(0, lampIntType);

            NGUITools.SetActive(lampsMenuItemsElmnts.growSpeedTextGOArr[lampIntType], true);
            NGUITools.SetActive(lampsMenuItemsElmnts.iconGrowSpeedGOArr[lampIntType], true);

            NGUITools.SetActive(lampsMenuItemsElmnts.energyTextGOArr[lampIntType], true);
            NGUITools.SetActive(lampsMenuItemsElmnts.iconEnergyGOArr[lampIntType], true);

            NGUITools.SetActive(lampsMenuItemsElmnts.temperatureTextGOArr[lampIntType], true);
            NGUITools.SetActive(lampsMenuItemsElmnts.iconTemperatureGOArr[lampIntType], true);

            NGUITools.SetActive(lampsMenuItemsElmnts.progressIconBlocksGOArr[lampIntType], true);

            NGUITools.SetActive(lampsMenuItemsElmnts.openUpgrBlockBtnGOArr[lampIntType], true);

            NGUITools.SetActive(lampsMenuItemsElmnts.unlockBtnGOArr[lampIntType], false);

            lampsMenuItemsElmnts.temperatureTextGOArr[lampIntType].GetComponent<UILabel>().text = "[F43877]" + GetHeatFromLampGONum(pressedLampNum).ToString() + "[-]";
            lampsMenuItemsElmnts.growSpeedTextGOArr[lampIntType].GetComponent<UILabel>().text = "[00F006]" + (100 + GetLampGrowSpeed(pressedLampNum, LAMP_LVL)).ToString() + "%[-]";

            // Items of lower types are hidden, as InfoClick does on the next opening.
            for (int i = 0; i < lampsMenuItemsElmnts.lampMenuItemsGOArr.Length; i++)
            {
                if (i < lampIntType)
                {
                    NGUITools.SetActive(lampsMenuItemsElmnts.lampMenuItemsGOArr[i], false);
                }
            }

            infoClickManager.repairManager.IsLamp[pressedLampNum] = true;

            SetLampImage(pressedLampNum, GetLampIntType(pressedLampNum));

            SetLightSprite(pressedLampNum);

            // The light is remembered so CloseLampMenu flickers it on after the 0.4 s close delay.
            // SetLightSprite has already switched it on in the meantime.
            lampLightNumForBlink = lightSpritesGOArr[pressedLampNum];

            SetLampUpgradePrice();

            SetLampUnlockPrices();

            RecalcScrollItemsPoses();

            if (lampIntType > 0)
            {
                lampMenuScrView.disableDragIfFits = true;
            }
            else
            {
                lampMenuScrView.disableDragIfFits = false;
            }

            StartCoroutine(CloseLampMenu(0.4f));
        }

        // Runs whether or not the purchase went through. It refreshes the energy label and
        // triggers the low-energy check.
        StartCoroutine(SetNewValToEnergyLblUnlock(pressedLampNum));
    }

    /// <summary>
    /// Обработка нажатия кнопки "Open" окна лампы. Разблокирование лампы при помощи IAP
    /// </summary>
    public void UnlockLampIAPBtn()
    {
        print("UnlockLampIAP");
        // No cash is checked or taken here. The level comes from clickedLampType, and RegularLamp
        // or an unknown name keeps the stored level.
        int lampLvl = GetCurLampLvl(pressedLampNum);
        int LAMP_LVL = lampLvl;

        if (clickedLampType != null)
        {
            if (clickedLampType == "SodiumVaporLamp")
            {
                LAMP_LVL = 6;
            }
            else if (clickedLampType == "DualFluorescentLamp")
            {
                LAMP_LVL = 12;
            }
            else if (clickedLampType == "TripleFluorescentLamp")
            {
                LAMP_LVL = 18;
            }
            else if (clickedLampType == "TLEDGrowingLamp")
            {
                LAMP_LVL = 24;
            }
        }

        SetNewLampLvl(pressedLampNum, LAMP_LVL);
        int lampIntType = GetLampIntType(pressedLampNum);

        lampsMenuItemsElmnts.SetLampLvlWeedProgress(0, lampIntType);

        NGUITools.SetActive(lampsMenuItemsElmnts.growSpeedTextGOArr[lampIntType], true);
        NGUITools.SetActive(lampsMenuItemsElmnts.iconGrowSpeedGOArr[lampIntType], true);

        NGUITools.SetActive(lampsMenuItemsElmnts.energyTextGOArr[lampIntType], true);
        NGUITools.SetActive(lampsMenuItemsElmnts.iconEnergyGOArr[lampIntType], true);

        NGUITools.SetActive(lampsMenuItemsElmnts.temperatureTextGOArr[lampIntType], true);
        NGUITools.SetActive(lampsMenuItemsElmnts.iconTemperatureGOArr[lampIntType], true);

        NGUITools.SetActive(lampsMenuItemsElmnts.progressIconBlocksGOArr[lampIntType], true);

        NGUITools.SetActive(lampsMenuItemsElmnts.openUpgrBlockBtnGOArr[lampIntType], true);

        NGUITools.SetActive(lampsMenuItemsElmnts.unlockBtnGOArr[lampIntType], false);

        lampsMenuItemsElmnts.temperatureTextGOArr[lampIntType].GetComponent<UILabel>().text = "[F43877]" + GetHeatFromLampGONum(pressedLampNum).ToString() + "[-]";
        lampsMenuItemsElmnts.growSpeedTextGOArr[lampIntType].GetComponent<UILabel>().text = "[00F006]" + (100 + GetLampGrowSpeed(pressedLampNum, LAMP_LVL)).ToString() + "%[-]";

        // Besides its unlock button, the new type's IAP button is hidden too.
        NGUITools.SetActive(lampsMenuItemsElmnts.buyWthIapBtnGOArr[lampIntType], false);

        for (int i = 0; i < lampsMenuItemsElmnts.lampMenuItemsGOArr.Length; i++)
        {
            if (i < lampIntType)
            {
                NGUITools.SetActive(lampsMenuItemsElmnts.lampMenuItemsGOArr[i], false);
            }
        }

        infoClickManager.repairManager.IsLamp[pressedLampNum] = true;

        SetLampImage(pressedLampNum, GetLampIntType(pressedLampNum));

        SetLightSprite(pressedLampNum);

        lampLightNumForBlink = lightSpritesGOArr[pressedLampNum];

        SetLampUpgradePrice();

        SetLampUnlockPrices();

        RecalcScrollItemsPoses();

        if (lampIntType > 0)
        {
            lampMenuScrView.disableDragIfFits = true;
        }
        else
        {
            lampMenuScrView.disableDragIfFits = false;
        }

        StartCoroutine(SetNewValToEnergyLblUnlock(pressedLampNum));
        StartCoroutine(CloseLampMenu(0.4f));
    }

    private IEnumerator SetNewValToEnergyLblUnlock(int pressedLampNum)
    {
        // The parameter shadows the field of the same name, so the lamp is fixed when the
        // coroutine starts. infoClickManager.lampEnergyArr is read only after the next fixed step,
        // using the lamp's type at that moment to pick the label.
        yield return new WaitForFixedUpdate();

        int curLampIntType = GetLampIntType(pressedLampNum);
        lampsMenuItemsElmnts.energyTextGOArr[curLampIntType].GetComponent<UILabel>().text = infoClickManager.lampEnergyArr[pressedLampNum].ToString();

        DisableActiveBtns();
    }

    /// <summary>
    /// Открытие блока с кнопками для прокачки лампы
    /// </summary>
    public void OpenUpgradeBlockBtn()
    {
        // The type is never negative, so this block always runs.
        int lampIntType = GetLampIntType(pressedLampNum);

        if (lampIntType >= 0)
        {
            lampsMenuItemsElmnts.CloseAllBtnsInLampUIItem(lampIntType);

            // Both price calls end in DisableActiveBtns, so the low-energy pass also covers the
            // upgrade buttons shown here.
            SetLampUpgradePrice();

            SetLampUnlockPrices();

            print("Name " + lampsMenuItemsElmnts.lampItemNameArr[lampIntType].GetComponent<UILabel>().text);

            NGUITools.SetActive(lampsMenuItemsElmnts.upgradeBtnsBlockGOArr[lampIntType], true);

            NGUITools.SetActive(lampsMenuItemsElmnts.iconGrowSpeedGOArr[lampIntType], true);
            NGUITools.SetActive(lampsMenuItemsElmnts.iconEnergyGOArr[lampIntType], true);
            NGUITools.SetActive(lampsMenuItemsElmnts.progressIconBlocksGOArr[lampIntType], true);
            NGUITools.SetActive(lampsMenuItemsElmnts.iconTemperatureGOArr[lampIntType], true);

            GameObject curGrowSpeedTextGO = lampsMenuItemsElmnts.growSpeedTextGOArr[lampIntType];
            GameObject curEnergTextGO = lampsMenuItemsElmnts.energyTextGOArr[lampIntType];
            GameObject curHeatTextGO = lampsMenuItemsElmnts.temperatureTextGOArr[lampIntType];

            NGUITools.SetActive(curGrowSpeedTextGO, true);
            NGUITools.SetActive(curEnergTextGO, true);
            NGUITools.SetActive(curHeatTextGO, true);

            int LAMP_LVL = GetCurLampLvl(pressedLampNum);
            int lampProgresLvl = GetProgressLampLvl(LAMP_LVL);

            // Uses the tweener variant of the stage display instead of the SetLampLvlWeedProgress
            // call used when the menu opens.
            lampsMenuItemsElmnts.SetLampUpgrLvlWeedTweener(lampProgresLvl, lampIntType);

            float curGrowSpeed = GetLampGrowSpeed(pressedLampNum, LAMP_LVL);

            int curHeat = GetHeatFromLampGONum(pressedLampNum);
            int newHeat = 0;
            // Next-level heat is previewed within the current type. At level 29 the current level
            // is reused, so the gain is 0.
            if (LAMP_LVL + 1 <= 29)
            {
                newHeat = GetHeatFromLampLvl(LAMP_LVL + 1);
            }
            else
            {
                newHeat = GetHeatFromLampLvl(LAMP_LVL);
            }
            // Example at level 14: heat 17 to 18 gives '+1', and grow speed 21 to 24 gives '+3%'.
            int decreseTemperature = newHeat - curHeat;
            string decreseTemperatureString = string.Empty;

            float increseGrowSpeed = GetLampGrowSpeed(pressedLampNum, LAMP_LVL + 1) - GetLampGrowSpeed(pressedLampNum, LAMP_LVL);
            string increseGrowSpeedString = string.Empty;

            // At stage 5 the '+' previews stay empty.
            if (lampProgresLvl < 5)
            {
                decreseTemperatureString = "[F1FF00]+" + decreseTemperature + "[-]";
                increseGrowSpeedString = "[F1FF00]+" + increseGrowSpeed + "%[-]";
            }

            curHeatTextGO.GetComponent<UILabel>().text = "[F43877]" + curHeat + "[-]" + decreseTemperatureString;
            curGrowSpeedTextGO.GetComponent<UILabel>().text = "[00F006]" + (100 + curGrowSpeed) + "[-]" + increseGrowSpeedString;
            StartCoroutine(SetNewValToEnergyLblUpgr(pressedLampNum));

            if (lampIntType > 0)
            {
                lampMenuScrView.disableDragIfFits = true;
            }
            else
            {
                lampMenuScrView.disableDragIfFits = false;
            }
        }
    }

    /// <summary>
    /// Получение информации о скоросте роста из типа лампы и ее стадии прокачки
    /// </summary>
    /// <param name="LAMP_GO_NUM">Номер лампы</param>
    /// <param name="LAMP_LVL">Уровень лампы</param>
    /// <returns></returns>
    public float GetLampGrowSpeed(int LAMP_GO_NUM, int LAMP_LVL)
    {
        // Returns the bonus percent over a base of 100. Type 0 adds the stage; type 1 gives 5 + 2
        // per stage, type 2 15 + 3, type 3 30 + 4 and type 4 50 + 5. The type comes from the
        // stored level and the stage from LAMP_LVL. Example: level 14 gives 15 + 3 × 2 = 21, shown
        // as 121%.
        int lampProgresLvl = GetProgressLampLvl(LAMP_LVL);
        int lampIntType = GetLampIntType(LAMP_GO_NUM);
        float growSpeed = 0;

        if (lampIntType == 0)
        {
            growSpeed = lampProgresLvl;
        }
        else if (lampIntType == 1)
        {
            growSpeed = 5 + 2 * lampProgresLvl;
        }
        else if (lampIntType == 2)
        {
            growSpeed = 15 + 3 * lampProgresLvl;
        }
        else if (lampIntType == 3)
        {
            growSpeed = 30 + 4 * lampProgresLvl;
        }
        else if (lampIntType == 4)
        {
            growSpeed = 50 + 5 * lampProgresLvl;
        }

        return growSpeed;
    }

    /// <summary>
    /// Обработка нажатия на кнопку прокачки лампы за деньги
    /// </summary>
    public void UpgrdeLampForCashBtn()
    {
        int LAMP_LVL = GetCurLampLvl(pressedLampNum);
        int cashPrefs = PlayerPrefs.GetInt("Cash");
        int upgradePrice = GetUpgradePrice();
        int progressLvl = GetProgressLampLvl(LAMP_LVL);
        
        // Upgrades only below stage 5 and with enough saved cash, so a cash upgrade stays within
        // the current type.
        if (progressLvl < 5 && cashPrefs >= upgradePrice && upgradePrice != 1000)
        {
            cashPrefs -= upgradePrice;
            PlayerPrefs.SetInt("Cash", cashPrefs);

            _UpgradeLamp(LAMP_LVL);

        }

        // Prices, scroll layout and drag are refreshed whether or not the upgrade happened.
        SetLampUpgradePrice();

        SetLampUnlockPrices();

        RecalcScrollItemsPoses();

        if (GetLampIntType(pressedLampNum) > 0)
        {
            lampMenuScrView.disableDragIfFits = true;
        }
        else
        {
            lampMenuScrView.disableDragIfFits = false;
        }
    }

    /// <summary>
    /// Обработка нажатия на кнопку прокачки при наличии инструментов для прокачки
    /// </summary>
    public void UpgrdeLampUpgrToolBtn()
    {
        int LAMP_LVL = GetCurLampLvl(pressedLampNum);

        // Tools needed grow with type: 1, 3, 5, 7 or 9, that is 2 × type + 1, compared against the
        // PlayerPrefs "UpgradeTool" count.
        int upgrReq = 1;
        int lampType = GetLampIntType(pressedLampNum);
        if (lampType == 0)
        {
            upgrReq = 1;
        }
        else if (lampType == 1)
        {
            upgrReq = 3;
        }
        else if (lampType == 2)
        {
            upgrReq = 5;
        }
        else if (lampType == 3)
        {
            upgrReq = 7;
        }
        else if (lampType == 4)
        {
            upgrReq = 9;
        }

        // Not enough tools: the low-energy-disabled buttons are restored first, the lamp menu is
        // hidden and the cash purchase screen is opened, then the lamp menu close runs after 0.01
        // s.
        if (PlayerPrefs.GetInt("UpgradeTool") < upgrReq)
        {
            RestoreActiveBtnsFromTempLists();
            NGUITools.SetActive(menuLampNGUI_GO, false);
            infoClickManager.inGameButtons.BuyCash();
            StartCoroutine(CloseLampMenu(0.01f));
        }
        else
        {
            // The tools are spent before the upgrade is applied, and the light is remembered for
            // the next CloseLampMenu.
            PlayerPrefs.SetInt("UpgradeTool", PlayerPrefs.GetInt("UpgradeTool") - upgrReq);
            _UpgradeLamp(LAMP_LVL);
            lampLightNumForBlink = lightSpritesGOArr[pressedLampNum];
        }

        SetLampUpgradePrice();

        SetLampUnlockPrices();

        RecalcScrollItemsPoses();

        if (GetLampIntType(pressedLampNum) > 0)
        {
            lampMenuScrView.disableDragIfFits = true;
        }
        else
        {
            lampMenuScrView.disableDragIfFits = false;
        }
    }

    /// <summary>
    /// Внутренний метод, увеличивающий уровень/стадию лампы.
    /// </summary>
    /// <param name="CUR_LAMP_LVL">Текущий уровень прокачиваемой лампы</param>
    private void _UpgradeLamp(int CUR_LAMP_LVL)
    {
        // The type is read before the increment, so the labels below belong to the type the lamp
        // had when the upgrade started.
        int lampIntType = GetLampIntType(pressedLampNum);

        // The level rises by one and is capped at 29, the top level of type 4. Example: level 4
        // becomes 5, which is stage 5, so the '+' previews stay empty.
        CUR_LAMP_LVL += 1;
        if (CUR_LAMP_LVL > 29)
        {
            CUR_LAMP_LVL = 29;
        }

        SetNewLampLvl(pressedLampNum, CUR_LAMP_LVL);

        int lampProgresLvl = GetProgressLampLvl(CUR_LAMP_LVL);
        lampsMenuItemsElmnts.SetLampUpgrLvlWeedTweener(lampProgresLvl, lampIntType);

        float curGrowSpeed = GetLampGrowSpeed(pressedLampNum, CUR_LAMP_LVL);

        int curHeat = GetHeatFromLampGONum(pressedLampNum);

        int newHeat = 0;
        if(CUR_LAMP_LVL + 1 <= 29)
        {
            newHeat = GetHeatFromLampLvl(CUR_LAMP_LVL + 1);
        }
        else
        {
            newHeat = GetHeatFromLampLvl(CUR_LAMP_LVL);

        }
        int decreseTemperature = newHeat - curHeat;
        string decreseTemperatureString = string.Empty;

        float increseGrowSpeed = GetLampGrowSpeed(pressedLampNum, CUR_LAMP_LVL + 1) - GetLampGrowSpeed(pressedLampNum, CUR_LAMP_LVL);
        string increseGrowSpeedString = string.Empty;

        if (lampProgresLvl < 5)
        {
            decreseTemperatureString = "[F1FF00]+" + decreseTemperature + "[-]";
            increseGrowSpeedString = "[F1FF00] +" + increseGrowSpeed + "%[-]";
        }

        lampsMenuItemsElmnts.temperatureTextGOArr[lampIntType].GetComponent<UILabel>().text = "[F43877]" + curHeat + "[-]" + decreseTemperatureString;
        lampsMenuItemsElmnts.growSpeedTextGOArr[lampIntType].GetComponent<UILabel>().text = "[00F006]" + (100 + curGrowSpeed) + "%[-]" + increseGrowSpeedString;
        StartCoroutine(SetNewValToEnergyLblUpgr(pressedLampNum));
    }

    private IEnumerator SetNewValToEnergyLblUpgr(int pressedLampNum)
    {
        // After one fixed step, shows the lamp's current energy, plus the next-level increase from
        // lampDecreseEnergyArr when below stage 5. The parameter shadows the field, as in the
        // unlock variant.
        yield return new WaitForFixedUpdate();

        int CUR_LAMP_LVL = GetCurLampLvl(pressedLampNum);
        int curProgressLampLvl = GetProgressLampLvl(CUR_LAMP_LVL);
        int curLampIntType = GetLampIntType(pressedLampNum);
        string lampDecreseEnergyText = string.Empty;

        if (curProgressLampLvl < 5)
        {
            lampDecreseEnergyText = "+" + infoClickManager.lampDecreseEnergyArr[pressedLampNum].ToString();
        }

        lampsMenuItemsElmnts.energyTextGOArr[curLampIntType].GetComponent<UILabel>().text = infoClickManager.lampEnergyArr[pressedLampNum].ToString() + lampDecreseEnergyText;

        print("curLampIntType!!!!!!!!!!!! " + curLampIntType);
        DisableActiveBtns();
    }

    /// <summary>
    /// Обработка нажатия кнопки починки лампы
    /// </summary>
    public void RepairLampBtn()
    {
        // Does nothing without enough cash. SetRepairMenuView enables the repair button with the
        // same cash check.
        int cashPrefs = PlayerPrefs.GetInt("Cash");
        int repairPrice = GetRepairPrice();

        if (cashPrefs >= repairPrice)
        {
            GetCurBrokenLampImage().SetActive(false);

            // Sets the repair manager's lamp_work entry for this lamp to 0 and clears the broken
            // flag, so the lamp gives heat again.
            infoClickManager.repairManager.lamp_work[pressedLampNum] = 0;
            needRepairArr[pressedLampNum] = false;

            // Puts back the open-upgrade button and the buttons that SetRepairMenuView disabled.
            RecoverRepairMenuView();

            PlayerPrefs.SetInt("Cash", cashPrefs - repairPrice);

            lampLightNumForBlink = lightSpritesGOArr[pressedLampNum];
            // The light comes back on only when the close button is clicked, through the one-shot
            // StartLightBlinkSetOn.
            EventDelegate.Add(closeMenuBtn.onClick, StartLightBlinkSetOn);

            DisableActiveBtns();
        }
    }

    /// <summary>
    /// Возвращает выбранный объект лампы.
    /// </summary>
    /// <param name="LAMP_GO_NUM">Номер лампы в массиве lampsGOArr</param>
    /// <returns>Объект лампы. GameObject</returns>
    public GameObject GetCurLampGO(int LAMP_GO_NUM)
    {
        return lampsGOArr[LAMP_GO_NUM];
    }

    /// <summary>
    /// Возвращает выбранный объект лампы.
    /// </summary>
    /// <returns>Объект лампы. GameObject</returns>
    public GameObject GetCurLampGO()
    {
        return lampsGOArr[pressedLampNum];
    }

    /// <summary>
    /// Возвращает выбранный объект разбитой лампы.
    /// </summary>
    public GameObject GetCurBrokenLampImage(int LAMP_GO_NUM)
    {
        return lampSpritesGOArr[LAMP_GO_NUM].GetComponent<RoomItemsClicks>().brokenGO;
    }

    /// <summary>
    /// Возвращает выбранный объект разбитой лампы.
    /// </summary>
    public GameObject GetCurBrokenLampImage()
    {
        return lampSpritesGOArr[pressedLampNum].GetComponent<RoomItemsClicks>().brokenGO;
    }

    /// <summary>
    /// Определяет цену ремонта. Формула: стоимость прокачки лампы делить на 2
    /// </summary>
    /// <returns>Стоимость ремонта. В деньгах</returns>
    private int GetRepairPrice()
    {
        // Integer division. Upgrade prices for levels 0 to 29 are multiples of 20, so level 7
        // (140) costs 70 to repair.
        int repairPrice = GetUpgradePrice() / 2;
        return repairPrice;
    }

    private IEnumerator SetRepairMenuView()
    {
        // Waits one fixed step so it runs after InfoClick has built the normal view, which it then
        // overrides. It also hides the low-energy notice.
        yield return new WaitForFixedUpdate();
        
        NGUITools.SetActive(lowEnergyGO, false);

        int CUR_LAMP_TYPE = GetLampIntType(pressedLampNum);
        int repairPrice = GetRepairPrice();
        print("CUR_LAMP_TYPE: " + CUR_LAMP_TYPE);

        List<List<GameObject>> btnsMenusList = new List<List<GameObject>>();

        List<GameObject> curMenuBtns = lampsMenuItemsElmnts.GetLampTypeMenuBtns(CUR_LAMP_TYPE);
        // Collects the button lists of the four other types.
        for (int i = 0; i < 5; i++)
        {
            if (i != CUR_LAMP_TYPE)
            {
                btnsMenusList.Add(lampsMenuItemsElmnts.GetLampTypeMenuBtns(i));
            }
        }

        // Within the current type, only RepairButton stays shown. It is labelled repairDollarText
        // plus the price and enabled only if cash covers it.
        foreach (GameObject itemGO in curMenuBtns)
        {
            if (itemGO.name == "RepairButton")
            {

                NGUITools.SetActive(itemGO, true);

                tempRepairBtn = itemGO;
                itemGO.transform.GetChild(0).Find("Label").GetComponent<UILabel>().text = TextsHolder.repairDollarText + repairPrice.ToString();

                if (PlayerPrefs.GetInt("Cash") >= repairPrice)
                {
                    itemGO.GetComponent<UIButton>().isEnabled = true;
                }
                else
                {
                    itemGO.GetComponent<UIButton>().isEnabled = false;
                }


            }
            else
            {
                NGUITools.SetActive(itemGO, false);
            }
        }

        // Active buttons of the other types are disabled and remembered so RecoverRepairMenuView
        // can restore them.
        foreach (List<GameObject> itemListGO in btnsMenusList)
        {
            foreach (GameObject itemBtnGO in itemListGO)
            {
                if (itemBtnGO.activeInHierarchy)
                {
                    tempBtnsStateList.Add(itemBtnGO);
                    itemBtnGO.GetComponent<UIButton>().isEnabled = false; 
                }
            }
        }
    }

    /// <summary>
    /// Repair button shown by SetRepairMenuView, which RecoverRepairMenuView hides and clears.
    /// </summary>
    private GameObject tempRepairBtn;

    private void RecoverRepairMenuView()
    {
        int lampIntType = GetLampIntType(pressedLampNum);

        NGUITools.SetActive(tempRepairBtn, false);
        NGUITools.SetActive(lampsMenuItemsElmnts.openUpgrBlockBtnGOArr[GetLampIntType(pressedLampNum)], true);

        // Only two kinds are re-enabled: IAP buttons always, and unlock buttons only when cash
        // covers the price for their parent's type name. Any other remembered button stays
        // disabled.
        foreach (GameObject itemGO in tempBtnsStateList)
        {
            if (itemGO.name == "BuyWithIAPLampBtn")
            {
                itemGO.GetComponent<UIButton>().isEnabled = true;
            }
            else if (itemGO.name == "UnlockLampButton")
            {
                int cashPrefs = PlayerPrefs.GetInt("Cash");

                if (cashPrefs >= GetUnlockLampPriceByName(itemGO.transform.parent.name))
                {
                    itemGO.GetComponent<UIButton>().isEnabled = true;
                }
            }

            print("Recovered btn name: " + itemGO.name);
        }

        // Cleared so the next repair view starts with an empty list.
        tempBtnsStateList.Clear();

        tempRepairBtn = null;

        RecalcScrollItemsPoses();

        if (GetLampIntType(pressedLampNum) > 0)
        {
            lampMenuScrView.disableDragIfFits = true;
        }
        else
        {
            lampMenuScrView.disableDragIfFits = false;
        }

        DisableActiveBtns();
    }

    public int GetUnlockLampPriceByName(string lampName)
    {
        // An unknown name falls back to the type-0 price.
        int price = lampUnlockPrices[0];

        if (lampName == "RegularLamp")
        {
            price = lampUnlockPrices[0];
        }
        else if (lampName == "SodiumVaporLamp")
        {
            price = lampUnlockPrices[1];
        }
        else if (lampName == "DualFluorescentLamp")
        {
            price = lampUnlockPrices[2];
        }
        else if (lampName == "TripleFluorescentLamp")
        {
            price = lampUnlockPrices[3];
        }
        else if (lampName == "TLEDGrowingLamp")
        {
            price = lampUnlockPrices[4];
        }

        return price;
    }

    /// <summary>
    /// Setting up values of parametrs labells, which showing params of current lamp in current stage of evolution and progress
    /// </summary>
    private void SetParmsLblsToStartVals()
    {
        // Fixed stage-0 values for all five types. The grow speeds equal 100 plus GetLampGrowSpeed
        // at stage 0 (100, 105, 115, 130, 150), and every stage display is reset to 0.
        lampsMenuItemsElmnts.growSpeedTextGOArr[0].GetComponent<UILabel>().text = "[00F006]100%[-]";
        lampsMenuItemsElmnts.temperatureTextGOArr[0].GetComponent<UILabel>().text = "[F43877]3[-]";
        lampsMenuItemsElmnts.energyTextGOArr[0].GetComponent<UILabel>().text = "3";
        lampsMenuItemsElmnts.SetLampLvlWeedProgress(0, 0);

        lampsMenuItemsElmnts.growSpeedTextGOArr[1].GetComponent<UILabel>().text = "[00F006]105%[-]";
        lampsMenuItemsElmnts.temperatureTextGOArr[1].GetComponent<UILabel>().text = "[F43877]10[-]";
        lampsMenuItemsElmnts.energyTextGOArr[1].GetComponent<UILabel>().text = "18";
        lampsMenuItemsElmnts.SetLampLvlWeedProgress(0, 1);

        lampsMenuItemsElmnts.growSpeedTextGOArr[2].GetComponent<UILabel>().text = "[00F006]115%[-]";
        lampsMenuItemsElmnts.temperatureTextGOArr[2].GetComponent<UILabel>().text = "[F43877]15[-]";
        lampsMenuItemsElmnts.energyTextGOArr[2].GetComponent<UILabel>().text = "38";
        lampsMenuItemsElmnts.SetLampLvlWeedProgress(0, 2);

        lampsMenuItemsElmnts.growSpeedTextGOArr[3].GetComponent<UILabel>().text = "[00F006]130%[-]";
        lampsMenuItemsElmnts.temperatureTextGOArr[3].GetComponent<UILabel>().text = "[F43877]20[-]";
        lampsMenuItemsElmnts.energyTextGOArr[3].GetComponent<UILabel>().text = "63";
        lampsMenuItemsElmnts.SetLampLvlWeedProgress(0, 3);

        lampsMenuItemsElmnts.growSpeedTextGOArr[4].GetComponent<UILabel>().text = "[00F006]150%[-]";
        lampsMenuItemsElmnts.temperatureTextGOArr[4].GetComponent<UILabel>().text = "[F43877]25[-]";
        lampsMenuItemsElmnts.energyTextGOArr[4].GetComponent<UILabel>().text = "93";
        lampsMenuItemsElmnts.SetLampLvlWeedProgress(0, 4);
    }


    private IEnumerator CloseLampMenu(float delay)
    {
        // The delay keeps the updated menu on screen briefly before lampsMenuItemsElmnts.CloseMenu
        // runs. The remembered light is then flickered on, if one is set.
        yield return new WaitForSeconds(delay);

        lampsMenuItemsElmnts.CloseMenu();

        if (lampLightNumForBlink != null)
        {
            StartCoroutine(LightBlink(lampLightNumForBlink, true));
        }
    }

    private void DisableActiveBtns()
    {
        // Each call also adds the restore handler to the close button, so closing the menu
        // re-enables whatever the low-energy pass disabled.
        StartCoroutine(_DisableActiveBtns());

        EventDelegate.Add(closeMenuBtn.onClick, RestoreActiveBtnsFromTempLists);
    }

    IEnumerator _DisableActiveBtns()
    {
        yield return new WaitForFixedUpdate();

        // Acts only when used energy exceeds total energy. Every active, enabled button of all
        // five types is then disabled and remembered. A button already disabled is skipped, so it
        // is not added twice. For the UpgradeBtns container, its child buttons are checked one
        // level down instead.
        if (infoClickManager.totalEnergy < infoClickManager.usedEnergy)
        {
            for (int i = 0; i < 5; i++)
            {
                foreach (GameObject itemGO in lampsMenuItemsElmnts.GetLampTypeMenuBtns(i))
                {
                    if (itemGO.activeInHierarchy)
                    {
                        print("TEST_TEST1: GetLampsTypeMenuBtns(" + i + ") = " + lampsMenuItemsElmnts.GetLampTypeMenuBtns(i).Count);
                        print("TEST_TEST2: btn name: " + itemGO.name + ", VentType: " + i);
                        if (itemGO.name != "UpgradeBtns")
                        {
                            //нашли, выключили, сохранили в список
                            if (itemGO.GetComponent<UIButton>().isEnabled)
                            {
                                tempActiveEnabledBtnsList.Add(itemGO);
                                itemGO.GetComponent<UIButton>().isEnabled = false;
                            }
                        }
                        else
                        {
                            for (int j = 0; j < itemGO.transform.childCount; j++)
                            {
                                if (itemGO.transform.GetChild(j).GetComponent<UIButton>().isEnabled)
                                {
                                    GameObject currItemGO = itemGO.transform.GetChild(j).gameObject;

                                    tempActiveEnabledBtnsList.Add(currItemGO);
                                    currItemGO.GetComponent<UIButton>().isEnabled = false;
                                }
                            }
                        }
                    }
                }
            }

            NGUITools.SetActive(lowEnergyGO, true);
        }
    }

    public void RestoreActiveBtnsFromTempLists()
    {
        // Removes itself from the close button, and the next DisableActiveBtns adds it again.
        StartCoroutine(_RestoreActiveBtnsFromTempLists());

        EventDelegate.Remove(closeMenuBtn.onClick, RestoreActiveBtnsFromTempLists);
    }

    IEnumerator _RestoreActiveBtnsFromTempLists()
    {
        // After one fixed step, every remembered button is re-enabled, whatever has happened to it
        // since. The list is then cleared and the low-energy notice hidden.
        yield return new WaitForFixedUpdate();
        foreach (GameObject itemGO in tempActiveEnabledBtnsList)
        {
            itemGO.GetComponent<UIButton>().isEnabled = true;
        }

        tempActiveEnabledBtnsList.Clear();

        NGUITools.SetActive(lowEnergyGO, false);
    }

    #endregion
    //===========================================INFO_CLICK_METHODS_END=================================================
}
