/*
 * Runs five water pumps in a room and the NGUI menu that unlocks, upgrades and repairs them. Each
 * pump's level, 0 to 29, is kept in PlayerPrefs; GetPompIntType splits it into five bands of six
 * (the type) and GetProgressPompLvl gives the step 0 to 5 inside a band, and sprites, capacity,
 * prices and visible menu items all follow from these. InfoClick opens the menu for one pump and
 * stores its index in pressedPompNum, which every button handler then uses. Handlers write the
 * level, redraw the pump through SetPompImage, refresh prices and layout, and end in
 * DisableActiveBtns, which greys out buttons while used energy exceeds total energy.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public class WaterPompsManager : MonoBehaviour {
  [SerializeField]
  private InfoClickManager infoClickManager;
  [SerializeField]
  private WaterHeight[] waterHeightArr;
  /// <summary>
  /// Scene objects of the five pumps, indexed 0 to 4 by pump; each must carry a RoomItemsClicks
  /// whose brokenGO is the broken overlay, and its parent must carry a PotInfo.
  /// </summary>
  public GameObject[] pompsGOArr;
  public GameObject[] pompsSpritesGOArr;
  /// <summary>
  /// Unlock price per band, indexed 0 to 4; SetPompUnlockPrices overwrites these values from
  /// RemoteValuesHolder, so inspector values only last until the menu is first opened.
  /// </summary>
  public int[] pompUnlockPrices;
  [SerializeField]
  private GameObject[] pompScrollMenuItems;
  [SerializeField]
  private UIGrid pompMenuUIGrid;
  [SerializeField]
  private UIScrollView pompMenuScrView;
  [SerializeField]
  private GameObject menuPompNGUI_GO;
  public PompsMenuItemsElmnts pompsMenuItemsElmnts;
  /// <summary>
  /// Index 0 to 4 of the pump whose menu is open; InfoClick sets it and nearly every menu method
  /// reads it instead of taking a pump argument.
  /// </summary>
  private int pressedPompNum;
  [SerializeField]
  private UIButton closeMenuBtn;
  [SerializeField]
  private GameObject lowEnergyGO;
  [SerializeField]
  private GameObject[] pomp0AdditEltsArr;
  [SerializeField]
  private GameObject[] pomp1AdditEltsArr;
  [SerializeField]
  private GameObject[] pomp2AdditEltsArr;
  [SerializeField]
  private GameObject[] pomp3AdditEltsArr;
  [SerializeField]
  private GameObject[] pomp4AdditEltsArr;
  /// <summary>
  /// Lamp positions indexed by pump type, so each array needs at least five entries for
  /// SetPompImage.
  /// </summary>
  [SerializeField]
  private Vector2[] greenLampsPosesArr;
  [SerializeField]
  private Vector2[] redLampsPosesArr;

  /// <summary>
  /// Repair flag per pump index; SetStartPompParams and InfoClick read it to show the broken
  /// overlay or the repair view, and RepairPompBtn clears it.
  /// </summary>
  public bool[] needRepairArr = new bool[5] { false, false, false, false, false };
  private int[] pompTypeArr = new int[5] { 0, 0, 0, 0, 0 };
  /// <summary>
  /// Per scroll item (one per type): whether it may be unlocked for cash rather than only with an
  /// in-app purchase; SetUnlockableScrollItems rebuilds every entry, so the start values are
  /// overwritten.
  /// </summary>
  private bool[] scrollItemUnlockableArray = new bool[5] { true, true, false, false, false };
  public float topMenuPompNameYpos = 42.1f;
  public float topMenuTextsYpos = 7.6f;
  public float topMenuIconsYpos = 6.4f;
  public float centerMenuPompNameYpos = 8.2f;
  public float centerMenuTextsYpos = -3.7f;
  public float centerMenuIconsYpos = -4.9f;
  private bool isInited = false;
  [HideInInspector]
  public string clickedPompType;
  /// <summary>
  /// Buttons greyed out by _DisableActiveBtns for low energy, kept so
  /// _RestoreActiveBtnsFromTempLists can turn the same ones back on.
  /// </summary>
  private List<GameObject> tempActiveEnabledBtnsList = new List<GameObject>();
  /// <summary>
  /// The five per-pump arrays of extra decorations, indexed by pump; SetPompImage reads it, so it
  /// has to be filled before the first SetPompImage call.
  /// </summary>
  private List<GameObject[]> pompsAdditEltsArrList = new List<GameObject[]>();
  /// <summary>
  /// The repair button shown by SetRepairMenuView, kept so RecoverRepairMenuView can hide it again.
  /// </summary>
  private GameObject tempRepairBtn;
  /// <summary>
  /// Buttons of other pump types that SetRepairMenuView disabled while the repair view is up.
  /// </summary>
  private List<GameObject> tempBtnsStateList = new List<GameObject>();
  
  /// <summary>
  /// Builds pompsAdditEltsArrList in pump order, so index n of the list matches pump n.
  /// </summary>
  void Start () {
    pompsAdditEltsArrList.Add(pomp0AdditEltsArr);
    pompsAdditEltsArrList.Add(pomp1AdditEltsArr);
    pompsAdditEltsArrList.Add(pomp2AdditEltsArr);
    pompsAdditEltsArrList.Add(pomp3AdditEltsArr);
    pompsAdditEltsArrList.Add(pomp4AdditEltsArr);
  }

  /// <summary>
  /// Runs initialisation from the first physics step rather than in Start; the isInited flag makes
  /// Init do work only once.
  /// </summary>
  void FixedUpdate () {
    Init();
  }

  void Init () {
    if (!isInited) {
      SetStartPompParams();
      isInited = true;
    }
  }

  /// <summary>
  /// On a first run (no key for pump 1) writes level 0 for all five pumps. Then, for each pot that
  /// is active in the scene, it sets the sprite for the stored type, marks the slot as holding a
  /// pump for the repair manager, and shows or hides the broken overlay to match needRepairArr.
  /// </summary>
  void SetStartPompParams () {
    if (!PlayerPrefs.HasKey("PompePots1")) {
      for (int i = 0; i < 5; i++) {
        SetNewPompLvl(i, 0);
      }
    }

    for (int i = 0; i < 5; i++) {
      if (infoClickManager.potsGOArray[i].activeInHierarchy) {
        SetPompImage(i, GetPompIntType(i));
        infoClickManager.repairManager.IsPomp[i] = true;

        if (!needRepairArr[i]) {
          GameObject brokenGO = pompsGOArr[i].GetComponent<RoomItemsClicks>().brokenGO;

          if (brokenGO.activeInHierarchy) {
            brokenGO.SetActive(false);
          }
        } else {
          pompsGOArr[i].GetComponent<RoomItemsClicks>().brokenGO.SetActive(true);
        }
      }
    }
  }

  /// <summary>
  /// Keys are 1-based: pump 0 is stored under "PompePots1". A missing key is written as 0 and 0 is
  /// returned, so reading a level can also create it.
  /// </summary>
  public int GetCurPompLvl (int POMP_GO_NUM) {
    int curPompLvl = 0;

    if (PlayerPrefs.HasKey("PompePots" + (POMP_GO_NUM + 1).ToString())) {
      curPompLvl = PlayerPrefs.GetInt("PompePots" + (POMP_GO_NUM + 1).ToString());
    } else {
      SetNewPompLvl(POMP_GO_NUM, curPompLvl);
    }

    return curPompLvl;
  }

  public void SetNewPompLvl (int POMP_GO_NUM, int NEW_POMP_LVL) {
    PlayerPrefs.SetInt("PompePots" + (POMP_GO_NUM + 1).ToString(), NEW_POMP_LVL);
  }

  /// <summary>
  /// Bands of six levels: 0-5 gives type 0, 6-11 type 1, up to 24-29 type 4; level 14 gives type 2.
  /// Any level outside 0-29 falls through to type 0.
  /// </summary>
  public int GetPompIntType (int POMP_GO_NUM) {
    int curPompLvl = GetCurPompLvl(POMP_GO_NUM);
    int curPompType = 0;

    if (curPompLvl >= 0 && curPompLvl <= 5) {
      curPompType = 0;
    } else if (curPompLvl > 5 && curPompLvl <= 11) {
      curPompType = 1;
    } else if (curPompLvl > 11 && curPompLvl <= 17) {
      curPompType = 2;
    } else if (curPompLvl > 17 && curPompLvl <= 23) {
      curPompType = 3;
    } else if (curPompLvl > 23 && curPompLvl <= 29) {
      curPompType = 4;
    }

    return curPompType;
  }

  /// <summary>
  /// Types 0 and 1 only change the sprite and leave the extra decorations as they are; type 2 turns
  /// on decoration 0 without hiding the others, and types 3 and 4 hide all of them before showing
  /// decoration 1 or 2. The green and red lamps are then moved to the spots stored for the type, so
  /// POMP_TYPE must be 0 to 4 or the lamp arrays are indexed out of range.
  /// </summary>
  void SetPompImage (int POMP_GO_NUM, int POMP_TYPE) {
    PotInfo potInfoScr = pompsGOArr[POMP_GO_NUM].transform.parent.GetComponent<PotInfo>();

    if (POMP_TYPE == 0) {
      pompsSpritesGOArr[POMP_GO_NUM].GetComponent<SpriteRenderer>().sprite = infoClickManager.uiAtlasesHolder.roomItemsAtlas["PompeBotBlock1"];
    } else if (POMP_TYPE == 1) {
      pompsSpritesGOArr[POMP_GO_NUM].GetComponent<SpriteRenderer>().sprite = infoClickManager.uiAtlasesHolder.roomItemsAtlas["PompeBotBlock2"];
    } else if (POMP_TYPE == 2) {
      pompsSpritesGOArr[POMP_GO_NUM].GetComponent<SpriteRenderer>().sprite = infoClickManager.uiAtlasesHolder.roomItemsAtlas["PompeBotBlock3"];
      pompsAdditEltsArrList[POMP_GO_NUM][0].SetActive(true);
    } else if (POMP_TYPE == 3) {
      pompsSpritesGOArr[POMP_GO_NUM].GetComponent<SpriteRenderer>().sprite = infoClickManager.uiAtlasesHolder.roomItemsAtlas["PompeBotBlock4"];
      CloseAllPompsAddElmnts(POMP_GO_NUM);
      pompsAdditEltsArrList[POMP_GO_NUM][1].SetActive(true);
    } else if (POMP_TYPE == 4) {
      pompsSpritesGOArr[POMP_GO_NUM].GetComponent<SpriteRenderer>().sprite = infoClickManager.uiAtlasesHolder.roomItemsAtlas["PompeBotBlock5"];
      CloseAllPompsAddElmnts(POMP_GO_NUM);
      pompsAdditEltsArrList[POMP_GO_NUM][2].SetActive(true);
    }

    potInfoScr.GreenLamp.transform.localPosition = greenLampsPosesArr[POMP_TYPE];
    potInfoScr.RedLamp.transform.localPosition = redLampsPosesArr[POMP_TYPE];
  }

  void CloseAllPompsAddElmnts (int POMP_GO_NUM) {
    foreach (GameObject addElmnt in pompsAdditEltsArrList[POMP_GO_NUM]) {
      addElmnt.SetActive(false);
    }
  }

  /// <summary>
  /// Step inside a band, the same as the level modulo 6 for 0 to 29: level 14 gives 2, level 29
  /// gives 5. Levels outside 0 to 29 give 0. A step of 5 is treated as the band's maximum
  /// throughout the menu.
  /// </summary>
  public int GetProgressPompLvl (int POMP_LVL) {
    int progressPompLvl = 0;

    if (POMP_LVL == 0 || POMP_LVL == 6 || POMP_LVL == 12 || POMP_LVL == 18 || POMP_LVL == 24) {
      progressPompLvl = 0;
    } else if (POMP_LVL == 1 || POMP_LVL == 7 || POMP_LVL == 13 || POMP_LVL == 19 || POMP_LVL == 25) {
      progressPompLvl = 1;
    } else if (POMP_LVL == 2 || POMP_LVL == 8 || POMP_LVL == 14 || POMP_LVL == 20 || POMP_LVL == 26) {
      progressPompLvl = 2;
    } else if (POMP_LVL == 3 || POMP_LVL == 9 || POMP_LVL == 15 || POMP_LVL == 21 || POMP_LVL == 27) {
      progressPompLvl = 3;
    } else if (POMP_LVL == 4 || POMP_LVL == 10 || POMP_LVL == 16 || POMP_LVL == 22 || POMP_LVL == 28) {
      progressPompLvl = 4;
    } else if (POMP_LVL == 5 || POMP_LVL == 11 || POMP_LVL == 17 || POMP_LVL == 23 || POMP_LVL == 29) {
      progressPompLvl = 5;
    }

    return progressPompLvl;
  }

  /// <summary>
  /// Does nothing while another NGUI menu is open; otherwise it sets the global open and talk flags
  /// and opens this menu. A pump object whose name matches none of the five keeps the previous
  /// pressedPompNum.
  /// </summary>
  public void InfoClick (GameObject itemPompGO) {
    if (!Globals.NGUIOpened) {
      Globals.whaitForTalk = true;
      Globals.NGUIOpened = true;

      int GAME_LVL = PlayerPrefs.GetInt("Level");

      NGUITools.SetActive(menuPompNGUI_GO, true);
      infoClickManager.inGameButtons.CloseMenus();

      if (itemPompGO.name == "PompePots1") {
        pressedPompNum = 0;
      } else if (itemPompGO.name == "PompePots2") {
        pressedPompNum = 1;
      } else if (itemPompGO.name == "PompePots3") {
        pressedPompNum = 2;
      } else if (itemPompGO.name == "PompePots4") {
        pressedPompNum = 3;
      } else if (itemPompGO.name == "PompePots5") {
        pressedPompNum = 4;
      }

      int curPompType = GetPompIntType(pressedPompNum);

      // All items are shown first, then the items for types below the current one are hidden,
      // because a pump never goes back to a smaller band. For type 2, items 0 and 1 are hidden.
      foreach (GameObject pompItem in pompScrollMenuItems) {
        NGUITools.SetActive(pompItem, true);
      }

      if (curPompType > 0) {
        for (int i = 0; i < curPompType; i++) {
          NGUITools.SetActive(pompScrollMenuItems[i], false);
        }
      }

      SetParmsLblsToStartVals();

      // Wraps the text already in each capacity label in an NGUI colour tag with a percent sign.
      for (int i = 0; i < pompsMenuItemsElmnts.capacityTextGOArr.Length; i++) {
        string lblText = pompsMenuItemsElmnts.capacityTextGOArr[i].GetComponent<UILabel>().text;

        pompsMenuItemsElmnts.capacityTextGOArr[i].GetComponent<UILabel>().text = "[2DC8FF]" + lblText + "%[-]";
      }

      SetPompUpgradePrice();

      // Unlock prices are loaded here, before SetUnlockableScrollItems compares cash with
      // pompUnlockPrices.
      SetPompUnlockPrices();

      SetUnlockableScrollItems(GAME_LVL);

      // The repair view is set up in a coroutine, one physics step later, so that it runs after
      // the buttons set up above.
      if (needRepairArr[pressedPompNum]) {
        StartCoroutine(SetRepairMenuView());
      }

      RecalcScrollItemsPoses();

      // With type above 0 some items are hidden; the scroll view then stops dragging when the
      // remaining items fit.
      if (curPompType > 0) {
        pompMenuScrView.disableDragIfFits = true;
      } else {
        pompMenuScrView.disableDragIfFits = false;
      }
    }
  }

  /// <summary>
  /// Lays the grid out again after items were shown or hidden, calls Start on every UIWidget under
  /// the grid again, and returns the scroll view to its start position.
  /// </summary>
  void RecalcScrollItemsPoses () {
    pompMenuUIGrid.Reposition();
    NGUITools.ExecuteAll<UIWidget>(pompMenuUIGrid.gameObject, "Start");
    pompMenuScrView.ResetPosition();
  }

  /// <summary>
  /// An item becomes cash-unlockable from the player's game level or from the pump's current type,
  /// whichever allows more. The blocks are not exclusive and each one sets a prefix of the array.
  /// For example, game level 7 with type 0 sets item 0 from the type check and items 0 to 2 from
  /// the 6-to-9 range, so items 0, 1 and 2 are unlockable.
  /// </summary>
  void SetUnlockableScrollItems (int GAME_LVL) {
    int curPompType = GetPompIntType(pressedPompNum);
    int curPompLvl = GetCurPompLvl(pressedPompNum);
    int progressPompLvl = GetProgressPompLvl(curPompLvl);

    for (int i = 0; i < scrollItemUnlockableArray.Length; i++) {
      scrollItemUnlockableArray[i] = false;
    }

    scrollItemUnlockableArray[0] = true;

    if (GAME_LVL < 3 || curPompType == 0) {
      for (int i = 0; i < 1; i++) {
        scrollItemUnlockableArray[i] = true;
      }
    }
    if ((GAME_LVL >= 3 && GAME_LVL < 6) || curPompType == 1) {
      for (int i = 0; i < 2; i++) {
        scrollItemUnlockableArray[i] = true;
      }
    }
    if ((GAME_LVL >= 6 && GAME_LVL < 10)  || curPompType == 2) {
      for (int i = 0; i < 3; i++) {
        scrollItemUnlockableArray[i] = true;
      }
    }
    if ((GAME_LVL >= 10 && GAME_LVL < 15) || curPompType == 3) {
      for (int i = 0; i < 4; i++) {
        scrollItemUnlockableArray[i] = true;
      }
    }
    if (GAME_LVL >= 15 || curPompType == 4) {
      for (int i = 0; i < 5; i++) {
        scrollItemUnlockableArray[i] = true;
      }
    }

    // Item 0 is always unlockable, so it is handled first. Its inner loop resets items 1 and up to
    // an unlock or in-app button, and later passes of the outer loop then replace that state for
    // items that are unlockable.
    for (int i = 0; i < scrollItemUnlockableArray.Length; i++) {
      if (scrollItemUnlockableArray[i]) {
        if (i >= 0) {
          pompsMenuItemsElmnts.CloseAllBtnsInPompUIItem(i);

          if (i == 0) {
            for (int j = 1; j < pompsMenuItemsElmnts.pompMenuItemsGOArr.Length; j++) {
              pompsMenuItemsElmnts.CloseAllBtnsInPompUIItem(j);

              if (scrollItemUnlockableArray[j]) {
                NGUITools.SetActive(pompsMenuItemsElmnts.unlockBtnGOArr[j], true);
              } else {
                NGUITools.SetActive(pompsMenuItemsElmnts.buyWthIapBtnGOArr[j], true);
              }
            }
          }

          // Items below the type are hidden. The item for the current type shows stats and either
          // the open-upgrade button or, at step 5, a disabled max-level button. Items above it
          // show an unlock button that is enabled only when the saved cash covers its price.
          if (i < curPompType) {
            NGUITools.SetActive(pompsMenuItemsElmnts.pompMenuItemsGOArr[i], false);
          } else if (i == curPompType) {
            if (progressPompLvl < 5) {
              NGUITools.SetActive(pompsMenuItemsElmnts.openUpgrBlockBtnGOArr[i], true);
            } else {
              NGUITools.SetActive(pompsMenuItemsElmnts.upgradeBtnsBlockGOArr[i], true);
              NGUITools.SetActive(pompsMenuItemsElmnts.upgradeWithCashBtnsGOArr[i], true);

              pompsMenuItemsElmnts.upgradeWithCashBtnsGOArr[i].GetComponent<UIButton>().isEnabled = false;
              // At the band's last step the cash button shows the max-level text, moves to the
              // centre text height and takes the place of the hidden upgrade-tool button.
              pompsMenuItemsElmnts.upgradeWithCashBtnsGOArr[i].transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = TextsHolder.maxLvlText;
              Vector2 tmpPos = pompsMenuItemsElmnts.upgradeWithCashBtnsGOArr[i].transform.localPosition;

              pompsMenuItemsElmnts.upgradeWithCashBtnsGOArr[i].transform.localPosition = new Vector2(tmpPos.x, centerMenuTextsYpos);
              NGUITools.SetActive(pompsMenuItemsElmnts.upgradeWithUpgrToolBtnsGOArr[i], false);
            }

            NGUITools.SetActive(pompsMenuItemsElmnts.iconCapacityGOArr[curPompType], true);
            NGUITools.SetActive(pompsMenuItemsElmnts.iconEnergyGOArr[curPompType], true);
            NGUITools.SetActive(pompsMenuItemsElmnts.capacityTextGOArr[curPompType], true);
            NGUITools.SetActive(pompsMenuItemsElmnts.energyTextGOArr[curPompType], true);

            pompsMenuItemsElmnts.capacityTextGOArr[curPompType].GetComponent<UILabel>().text = "[2DC8FF]" + GetPompCapacity(curPompLvl).ToString() + "%[-]";

            // The energy label is set one physics step later by the coroutine.
            StartCoroutine(SetNewValToEnergyLblUnlock(pressedPompNum));

            pompsMenuItemsElmnts.SetPompLvlWeedProgress(progressPompLvl, curPompType);
            NGUITools.SetActive(pompsMenuItemsElmnts.progressIconBlocksGOArr[curPompType], true);
          } else if (i > curPompType) {
            NGUITools.SetActive(pompsMenuItemsElmnts.unlockBtnGOArr[i], true);

            if (PlayerPrefs.GetInt("Cash") >= pompUnlockPrices[i]) {
              pompsMenuItemsElmnts.unlockBtnGOArr[i].GetComponent<UIButton>().isEnabled = true;
            } else {
              pompsMenuItemsElmnts.unlockBtnGOArr[i].GetComponent<UIButton>().isEnabled = false;
            }
          }
        }

      } else {
        // Items that cannot be unlocked for cash only offer the in-app purchase button.
        pompsMenuItemsElmnts.CloseAllBtnsInPompUIItem(i);
        NGUITools.SetActive(pompsMenuItemsElmnts.buyWthIapBtnGOArr[i], true);
      }
    }

    RecalcScrollItemsPoses();

    if (curPompType > 0) {
      pompMenuScrView.disableDragIfFits = true;
    } else {
      pompMenuScrView.disableDragIfFits = false;
    }

    DisableActiveBtns();
  }

  /// <summary>
  /// Unlock buttons are read by index i from pompUnlockPrices, so unlockBtnGOArr must have no more
  /// than five entries. Each label shows the price, and each button is enabled only if the saved
  /// cash is at least that price.
  /// </summary>
  public void SetPompUnlockPrices () {
    pompUnlockPrices[0] = RemoteValuesHolder.unlockPompPrice_0;
    pompUnlockPrices[1] = RemoteValuesHolder.unlockPompPrice_1;
    pompUnlockPrices[2] = RemoteValuesHolder.unlockPompPrice_2;
    pompUnlockPrices[3] = RemoteValuesHolder.unlockPompPrice_3;
    pompUnlockPrices[4] =  RemoteValuesHolder.unlockPompPrice_4;

    for (int i = 0; i < pompsMenuItemsElmnts.unlockBtnGOArr.Length; i++) {
      pompsMenuItemsElmnts.unlockBtnGOArr[i].transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = TextsHolder.buyDollarText + pompUnlockPrices[i].ToString();

      if (PlayerPrefs.GetInt("Cash") >= pompUnlockPrices[i]) {
        pompsMenuItemsElmnts.unlockBtnGOArr[i].GetComponent<UIButton>().isEnabled = true;
      } else {
        pompsMenuItemsElmnts.unlockBtnGOArr[i].GetComponent<UIButton>().isEnabled = false;
      }
    }

    DisableActiveBtns();
  }

  /// <summary>
  /// Works only on the current type's cash button. Below step 5 it shows the price and enables the
  /// button only if cash covers it. At step 5 it disables the button, shows the max-level text,
  /// centres it and hides the upgrade-tool button. Levels outside 0 to 30 leave the button as it
  /// is.
  /// </summary>
  void SetPompUpgradePrice () {
    int curPompType = GetPompIntType(pressedPompNum);
    int upgradePrice = GetUpgradePrice();
    int CUR_POMP_LVL = GetCurPompLvl(pressedPompNum);
    int curProgressPompLvl = GetProgressPompLvl(CUR_POMP_LVL);

    if (CUR_POMP_LVL >= 0 && CUR_POMP_LVL <= 30) {
      if (curProgressPompLvl < 5) {
        pompsMenuItemsElmnts.upgradeWithCashBtnsGOArr[curPompType].transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = "$" + upgradePrice.ToString();

        if (PlayerPrefs.GetInt("Cash") >= upgradePrice) {
          pompsMenuItemsElmnts.upgradeWithCashBtnsGOArr[curPompType].GetComponent<UIButton>().isEnabled = true;
        } else {
          pompsMenuItemsElmnts.upgradeWithCashBtnsGOArr[curPompType].GetComponent<UIButton>().isEnabled = false;
        }
      } else {
        pompsMenuItemsElmnts.upgradeWithCashBtnsGOArr[curPompType].GetComponent<UIButton>().isEnabled = false;
        pompsMenuItemsElmnts.upgradeWithCashBtnsGOArr[curPompType].transform.GetChild(0).GetChild(0).GetComponent<UILabel>().text = TextsHolder.maxLvlText;


        Vector2 tmpPos = pompsMenuItemsElmnts.upgradeWithCashBtnsGOArr[curPompType].transform.localPosition;

        pompsMenuItemsElmnts.upgradeWithCashBtnsGOArr[curPompType].transform.localPosition = new Vector2(tmpPos.x, centerMenuTextsYpos);
        NGUITools.SetActive(pompsMenuItemsElmnts.upgradeWithUpgrToolBtnsGOArr[curPompType], false);
      }
    }

    DisableActiveBtns();
  }

  /// <summary>
  /// Price to go up one level from the stored level: 20 more per step inside a band, with the last
  /// two steps of a band priced the same. Level 14 costs 260 and level 29 costs 500. Any other
  /// level costs 20 times the level.
  /// </summary>
  int GetUpgradePrice () {
    int CUR_POMP_LVL = GetCurPompLvl(pressedPompNum);
    int price = 0;

    switch (CUR_POMP_LVL) {
    case 0:
      price = 20;
      break;
    case 1:
      price = 40;
      break;
    case 2:
      price = 60;
      break;
    case 3:
      price = 80;
      break;
    case 4:
      price = 100;
      break;
    case 5:
      price = 100;
      break;
    case 6:
      price = 120;
      break;
    case 7:
      price = 140;
      break;
    case 8:
      price = 160;
      break;
    case 9:
      price = 180;
      break;
    case 10:
      price = 200;
      break;
    case 11:
      price = 200;
      break;
    case 12:
      price = 220;
      break;
    case 13:
      price = 240;
      break;
    case 14:
      price = 260;
      break;
    case 15:
      price = 280;
      break;
    case 16:
      price = 300;
      break;
    case 17:
      price = 300;
      break;
    case 18:
      price = 320;
      break;
    case 19:
      price = 340;
      break;
    case 20:
      price = 360;
      break;
    case 21:
      price = 380;
      break;
    case 22:
      price = 400;
      break;
    case 23:
      price = 400;
      break;
    case 24:
      price = 420;
      break;
    case 25:
      price = 440;
      break;
    case 26:
      price = 460;
      break;
    case 27:
      price = 480;
      break;
    case 28:
      price = 500;
      break;
    case 29:
      price = 500;
      break;
    default:
      price = 20 * CUR_POMP_LVL;
      print("Something wrong in PompsManager.cs. Look at string 371");
      break;
    }

    return price;
  }

  /// <summary>
  /// Marks the slot as holding a pump and redraws it for the given type, without writing a level or
  /// touching cash.
  /// </summary>
  public void UnlockPompForOldUsersBtn (int pompNum, int pompType) {
    infoClickManager.repairManager.IsPomp[pompNum] = true;
    SetPompImage(pompNum, pompType);
  }

  public void UnlockPompBtn () {
    int moneys = PlayerPrefs.GetInt("Cash");
    // The price comes from the name of the pressed button's parent item. When no NGUI button
    // triggered the call, the first band's price is used.
    int price = (UIButton.current != null) ? GetUnlockPompPriceByName(UIButton.current.transform.parent.name) : pompUnlockPrices[0];

    print("UnlockPompBtn 1");

    if (moneys >= price) {
      int CUR_POMP_LVL = GetCurPompLvl(pressedPompNum);
      int newPompLvl = CUR_POMP_LVL;

      GameObject pressedBtn = null;

      if (UIButton.current != null) {
        pressedBtn = UIButton.current.transform.parent.gameObject;
      }

      if (pressedBtn != null) {
        // Each item name maps to the first level of its band: XS to 0, S to 6, M to 12, L to 18,
        // XL to 24. An unknown name keeps the current level and the price found above.
        switch (pressedBtn.name) 
        {
        case "WaterPompXS":
          newPompLvl = 0;
          price = pompUnlockPrices[0];
          break;
        case "WaterPompS":
          newPompLvl = 6;
          price = pompUnlockPrices[1];
          break;
        case "WaterPompM":
          newPompLvl = 12;
          price = pompUnlockPrices[2];
          break;
        case "WaterPompL":
          newPompLvl = 18;
          price = pompUnlockPrices[3];
          break;
        case "WaterPompXL":
          newPompLvl = 24;
          price = pompUnlockPrices[4];
          break;
        }
      }

      moneys -= price;

      PlayerPrefs.SetInt("Cash", moneys);
      SetNewPompLvl(pressedPompNum, newPompLvl);
      int curPompType = GetPompIntType(pressedPompNum);
      // The new band starts at step 0, so the progress display is reset, the stats widgets for the
      // new type are shown, and its unlock button is hidden.
      pompsMenuItemsElmnts.SetPompLvlWeedProgress(0, curPompType);

      NGUITools.SetActive(pompsMenuItemsElmnts.capacityTextGOArr[curPompType], true);
      NGUITools.SetActive(pompsMenuItemsElmnts.iconCapacityGOArr[curPompType], true);
      NGUITools.SetActive(pompsMenuItemsElmnts.energyTextGOArr[curPompType], true);
      NGUITools.SetActive(pompsMenuItemsElmnts.iconEnergyGOArr[curPompType], true);
      NGUITools.SetActive(pompsMenuItemsElmnts.progressIconBlocksGOArr[curPompType], true);
      NGUITools.SetActive(pompsMenuItemsElmnts.openUpgrBlockBtnGOArr[curPompType], true);
      NGUITools.SetActive(pompsMenuItemsElmnts.unlockBtnGOArr[curPompType], false);
      pompsMenuItemsElmnts.capacityTextGOArr[curPompType].GetComponent<UILabel>().text = "[2DC8FF]" + GetPompCapacity(newPompLvl).ToString() + "%[-]";

      for (int i = 0; i < pompsMenuItemsElmnts.pompMenuItemsGOArr.Length; i++) {
        if (i < curPompType) {
          NGUITools.SetActive(pompsMenuItemsElmnts.pompMenuItemsGOArr[i], false);
        }
      }

      infoClickManager.repairManager.IsPomp[pressedPompNum] = true;
      SetPompImage(pressedPompNum, GetPompIntType(pressedPompNum));
      SetPompUpgradePrice();
      SetPompUnlockPrices();
      RecalcScrollItemsPoses();

      if (curPompType > 0) {
        pompMenuScrView.disableDragIfFits = true;
      } else {
        pompMenuScrView.disableDragIfFits = false;
      }

      // The menu closes after a short delay so the refreshed widgets are drawn first.
      StartCoroutine(ClosePompMenu(0.35f));
    }

    // Runs whether or not the purchase went through.
    StartCoroutine(SetNewValToEnergyLblUnlock(pressedPompNum));
  }

  /// <summary>
  /// Grants a band without checking or deducting cash. There is no XS case, so clickedPompType set
  /// to "WaterPompXS" keeps the current level. Apart from that it matches the cash path in
  /// UnlockPompBtn and also hides the in-app button of the new type.
  /// </summary>
  public void UnlockPompIAPBtn () {
    print("UnlockPompIAPBtn");
    int CUR_POMP_LVL = GetCurPompLvl(pressedPompNum);
    int newPompLvl = CUR_POMP_LVL;

    if (clickedPompType != null) {
      switch (clickedPompType)
      {
      case "WaterPompS":
        newPompLvl = 6;
        break;
      case "WaterPompM":
        newPompLvl = 12;
        break;
      case "WaterPompL":
        newPompLvl = 18;
        break;
      case "WaterPompXL":
        newPompLvl = 24;
        break;
      }
    }

    SetNewPompLvl(pressedPompNum, newPompLvl);

    int curPompType = GetPompIntType(pressedPompNum);

    pompsMenuItemsElmnts.SetPompLvlWeedProgress(0, curPompType);

    NGUITools.SetActive(pompsMenuItemsElmnts.openUpgrBlockBtnGOArr[curPompType], true);
    NGUITools.SetActive(pompsMenuItemsElmnts.unlockBtnGOArr[curPompType], false);

    pompsMenuItemsElmnts.capacityTextGOArr[curPompType].GetComponent<UILabel>().text = "[2DC8FF]" + GetPompCapacity(newPompLvl).ToString() + "%[-]";

    NGUITools.SetActive(pompsMenuItemsElmnts.buyWthIapBtnGOArr[curPompType], false);

    for (int i = 0; i < pompsMenuItemsElmnts.pompMenuItemsGOArr.Length; i++) {
      if (i < curPompType) {
        NGUITools.SetActive(pompsMenuItemsElmnts.pompMenuItemsGOArr[i], false);
      }
    }

    infoClickManager.repairManager.IsPomp[pressedPompNum] = true;
    SetPompImage(pressedPompNum, GetPompIntType(pressedPompNum));
    SetPompUpgradePrice();
    SetPompUnlockPrices();
    RecalcScrollItemsPoses();

    if (curPompType > 0) {
      pompMenuScrView.disableDragIfFits = true;
    } else {
      pompMenuScrView.disableDragIfFits = false;
    }

    StartCoroutine(SetNewValToEnergyLblUnlock(pressedPompNum));

    StartCoroutine(ClosePompMenu(0.35f));
  }

  /// <summary>
  /// Waits one physics step, then reads the type from the stored level, so it uses the level
  /// written by the caller. It shows the pump's current energy value in that type's energy label.
  /// </summary>
  IEnumerator SetNewValToEnergyLblUnlock (int pressedPompNum) {
    yield return new WaitForFixedUpdate();
    int curPompType = GetPompIntType(pressedPompNum);

    pompsMenuItemsElmnts.energyTextGOArr[curPompType].GetComponent<UILabel>().text = infoClickManager.pompEnergyArr[pressedPompNum].ToString();
    DisableActiveBtns();
  }

  /// <summary>
  /// Switches the current type's item from its open button to the upgrade block: prices are
  /// refreshed and the stats widgets are shown. The capacity label shows the current value plus the
  /// gain of the next level. For example, at level 8 it shows 230 with +15%.
  /// </summary>
  public void OpenUpgradeBlockBtn () {
    int curPompType = GetPompIntType(pressedPompNum);

    if (curPompType >= 0) {
      pompsMenuItemsElmnts.CloseAllBtnsInPompUIItem(curPompType);
      SetPompUpgradePrice();
      SetPompUnlockPrices();

      NGUITools.SetActive(pompsMenuItemsElmnts.upgradeBtnsBlockGOArr[curPompType], true);

      NGUITools.SetActive(pompsMenuItemsElmnts.iconCapacityGOArr[curPompType], true);
      NGUITools.SetActive(pompsMenuItemsElmnts.iconEnergyGOArr[curPompType], true);
      NGUITools.SetActive(pompsMenuItemsElmnts.progressIconBlocksGOArr[curPompType], true);

      GameObject capacityTextGO = pompsMenuItemsElmnts.capacityTextGOArr[curPompType];
      GameObject energyTextGO = pompsMenuItemsElmnts.energyTextGOArr[curPompType];
      NGUITools.SetActive(capacityTextGO, true);
      NGUITools.SetActive(energyTextGO, true);

      int CUR_POMP_LVL = GetCurPompLvl(pressedPompNum);
      int progressPompLvl = GetProgressPompLvl(CUR_POMP_LVL);
  
      pompsMenuItemsElmnts.SetPompUpgrLvlWeedTweener(progressPompLvl, curPompType);

      int capacityLbl = GetPompCapacity(CUR_POMP_LVL);
      int capacityIncreaseNumLbl = 0;
      // Level 29 has no next level, so the gain becomes 0. At step 5 the next level is in a new
      // band and GetProgressPompLvl returns 0 for it, so the gain text is left out whenever the
      // step is 5.
      if (CUR_POMP_LVL + 1 <= 29) {
        capacityIncreaseNumLbl = GetPompCapacity(CUR_POMP_LVL + 1);
      } else {
        capacityIncreaseNumLbl = capacityLbl;
      }
     
      int capacityIncreaseRes = capacityIncreaseNumLbl - capacityLbl;
      string capacityIncreaseLbl = string.Empty;

      if (progressPompLvl < 5) {
        capacityIncreaseLbl = "[F1FF00]+" + capacityIncreaseRes.ToString() + "%[-]";
      }

      capacityTextGO.GetComponent<UILabel>().text = "[2DC8FF]" + capacityLbl.ToString() + "%[-]"+ capacityIncreaseLbl;

      StartCoroutine(SetNewValToEnergyLblUpgr(pressedPompNum));

      if (curPompType > 0) {
        pompMenuScrView.disableDragIfFits = true;
      } else {
        pompMenuScrView.disableDragIfFits = false;
      }
    }
  }

  /// <summary>
  /// Only the step comes from the argument; the type comes from the stored level of the pressed
  /// pump. Each type has a base and a gain per step: type 1 at step 3 is 200 + 15 * 3 = 245. The
  /// base values match the start labels in SetParmsLblsToStartVals.
  /// </summary>
  int GetPompCapacity (int CUR_POMP_LVL) {
    int progressPompLvl = GetProgressPompLvl(CUR_POMP_LVL);
    int curPompType = GetPompIntType(pressedPompNum);
    int capacity = 0;

    if (curPompType == 0) {
      capacity = 100 + 10 * progressPompLvl;
    } else if (curPompType == 1) {
      capacity = 200 + 15 * progressPompLvl;
    } else if (curPompType == 2) {
      capacity = 325 + 20 * progressPompLvl;
    } else if (curPompType == 3) {
      capacity = 475 + 25 * progressPompLvl;
    } else if (curPompType == 4) {
      capacity =  650 + 30 * progressPompLvl;
    }

    return capacity;
  }

  public void UpgrdePompForCashBtn () {
    int CUR_POMP_LVL = GetCurPompLvl(pressedPompNum);
    int moneys = PlayerPrefs.GetInt("Cash");
    int price = GetUpgradePrice();
    int curProgressPompLvl = GetProgressPompLvl(CUR_POMP_LVL);

    // Cash upgrades only run below step 5, so they stay inside the band; moving to a new band
    // needs an unlock. The buttons are refreshed even when nothing was bought.
    if (curProgressPompLvl < 5 && moneys >= price) {
      moneys -= price;
      PlayerPrefs.SetInt("Cash", moneys);  
      _UpgradePomp(CUR_POMP_LVL);
    }

    SetPompUpgradePrice();
    SetPompUnlockPrices();
    RecalcScrollItemsPoses();

    if (GetPompIntType(pressedPompNum) > 0) {
      pompMenuScrView.disableDragIfFits = true;
    } else {
      pompMenuScrView.disableDragIfFits = false;
    }
  }

  /// <summary>
  /// Costs 1, 3, 5, 7 or 9 upgrade tools for types 0 to 4.
  /// </summary>
  public void UpgrdePompUpgrToolBtn () {
    int CUR_POMP_LVL = GetCurPompLvl(pressedPompNum);
    int upgrToolNeededForCurPomp = 1;
    int curPompType = GetPompIntType(pressedPompNum);

    if (curPompType == 0) {
      upgrToolNeededForCurPomp = 1;
    } else if (curPompType == 1) {
      upgrToolNeededForCurPomp = 3;
    } else if (curPompType == 2) {
      upgrToolNeededForCurPomp = 5;
    } else if (curPompType == 3) {
      upgrToolNeededForCurPomp = 7;
    } else if (curPompType == 4) {
      upgrToolNeededForCurPomp = 9;
    }

    // Without enough tools, the greyed-out buttons are restored, the menu is hidden, and the cash
    // shop is opened in its place.
    if (PlayerPrefs.GetInt("UpgradeTool") < upgrToolNeededForCurPomp) {
      RestoreActiveBtnsFromTempLists();
      NGUITools.SetActive(menuPompNGUI_GO, false);
      infoClickManager.inGameButtons.BuyCash();
      StartCoroutine(ClosePompMenu(0.01f)); // чтобы меню НГУИ успело сделать свои расчёты
    } else {
      PlayerPrefs.SetInt("UpgradeTool", PlayerPrefs.GetInt("UpgradeTool") - upgrToolNeededForCurPomp);
      _UpgradePomp(CUR_POMP_LVL);
    }

    SetPompUpgradePrice();
    SetPompUnlockPrices();
    RecalcScrollItemsPoses();

    if (GetPompIntType(pressedPompNum) > 0) {
      pompMenuScrView.disableDragIfFits = true;
    } else {
      pompMenuScrView.disableDragIfFits = false;
    }
  }

  /// <summary>
  /// Reads the type before the level is written, so the widgets updated are those of the band the
  /// pump was in. The new level is capped at 29. For example, level 8 becomes 9 (step 3), which
  /// shows 245 with +15%.
  /// </summary>
  void _UpgradePomp (int CUR_POMP_LVL) {
    int curPompType = GetPompIntType(pressedPompNum);
    CUR_POMP_LVL += 1;

    if (CUR_POMP_LVL > 29) {
      CUR_POMP_LVL = 29;
    }

    SetNewPompLvl(pressedPompNum, CUR_POMP_LVL);

    int curProgressPompLvl = GetProgressPompLvl(CUR_POMP_LVL);

    pompsMenuItemsElmnts.SetPompUpgrLvlWeedTweener(curProgressPompLvl, curPompType);

    int capacityLbl = GetPompCapacity(CUR_POMP_LVL);
    int capacityIncreaseNumLbl = 0;
    if (CUR_POMP_LVL + 1 <= 29) {
      capacityIncreaseNumLbl = GetPompCapacity(CUR_POMP_LVL + 1);
    } else {
      capacityIncreaseNumLbl = capacityLbl;
    }

    int capacityIncreaseRes = capacityIncreaseNumLbl - capacityLbl;
    string capacityIncreaseLbl = string.Empty;

    if (curProgressPompLvl < 5) {
      capacityIncreaseLbl = "[F1FF00]+" + capacityIncreaseRes.ToString() + "%[-]";
    }

    pompsMenuItemsElmnts.capacityTextGOArr[curPompType].GetComponent<UILabel>().text = "[2DC8FF]" + capacityLbl.ToString() + "%[-]" + capacityIncreaseLbl;

    StartCoroutine(SetNewValToEnergyLblUpgr(pressedPompNum));
  }

  /// <summary>
  /// Like the unlock version, but below step 5 it adds a "+" followed by the pump's energy
  /// increase, which the next upgrade would add.
  /// </summary>
  IEnumerator SetNewValToEnergyLblUpgr (int pressedPompNum) {
    yield return new WaitForFixedUpdate();

    int CUR_POMP_LVL = GetCurPompLvl(pressedPompNum);
    int curProgressPompLvl = GetProgressPompLvl(CUR_POMP_LVL);
    int curPompType = GetPompIntType(pressedPompNum);

    string pompDecreseEnergyText =  string.Empty;

    if (curProgressPompLvl < 5) {
      pompDecreseEnergyText = "+" + infoClickManager.pompDecreseEnergyArr[pressedPompNum].ToString();
    }

    pompsMenuItemsElmnts.energyTextGOArr[curPompType].GetComponent<UILabel>().text = infoClickManager.pompEnergyArr[pressedPompNum].ToString() + pompDecreseEnergyText;
    DisableActiveBtns();
  }

  /// <summary>
  /// Repairs for half the current upgrade price: it hides the broken image, resets the pump's work
  /// counter in the repair manager, clears the repair flag, and restores the normal menu.
  /// </summary>
  public void RepairPompBtn () {
    int moneys = PlayerPrefs.GetInt("Cash");
    int price = GetRepairPrice();

    if (moneys >= price) {
      GameObject brokenGO = GetCurBrokenPompImage();
      brokenGO.SetActive(false);
      infoClickManager.repairManager.pomp_work[pressedPompNum] = 0;
      needRepairArr[pressedPompNum] = false;
      RecoverRepairMenuView();
      PlayerPrefs.SetInt("Cash", moneys - price);
      DisableActiveBtns();
    }
  }

  /// <summary>
  /// Hides the pump's broken overlay in the scene; StopPomp shows it again.
  /// </summary>
  public void StartPomp (int POMP_GO_NUM) {
    int curPompType = GetPompIntType(POMP_GO_NUM);
    GameObject brokenGO = pompsGOArr[POMP_GO_NUM].GetComponent<RoomItemsClicks>().brokenGO;
    brokenGO.SetActive(false);
  }
  
  public void StopPomp (int POMP_GO_NUM) {
    int curPompType = GetPompIntType(POMP_GO_NUM);
    GameObject brokenGO = pompsGOArr[POMP_GO_NUM].GetComponent<RoomItemsClicks>().brokenGO;
    brokenGO.SetActive(true);
  }

  public GameObject GetCurPompGO (int POMP_GO_NUM) {
    return pompsGOArr[POMP_GO_NUM];
  }
 
  public GameObject GetCurPompGO () {
    return pompsGOArr[pressedPompNum];
  }

  /// <summary>
  /// Reads the broken object from the sprite objects, not from pompsGOArr as StartPomp and StopPomp
  /// do.
  /// </summary>
  public GameObject GetCurBrokenPompImage (int POMP_GO_NUM) {
    return pompsSpritesGOArr[POMP_GO_NUM].GetComponent<RoomItemsClicks>().brokenGO;
  }

  public GameObject GetCurBrokenPompImage () {
    return pompsSpritesGOArr[pressedPompNum].GetComponent<RoomItemsClicks>().brokenGO;
  }

  /// <summary>
  /// Integer division rounds down: level 14 costs 260 / 2 = 130.
  /// </summary>
  int GetRepairPrice () {
    int repairPrice = GetUpgradePrice() / 2;

    return repairPrice;
  }

  /// <summary>
  /// Waits one physics step so it runs after the layout done in InfoClick. In the current type's
  /// item it shows only the repair button, with its price, enabled only if cash covers it. Every
  /// active button of the other four types is disabled and recorded in tempBtnsStateList.
  /// </summary>
  IEnumerator SetRepairMenuView () {
    yield return new WaitForFixedUpdate();

    NGUITools.SetActive(lowEnergyGO, false);

    int CUR_POMP_TYPE = GetPompIntType(pressedPompNum);
    int repairPrice = GetRepairPrice();
    List<List<GameObject>> btnsMenusList = new List<List<GameObject>>();
    List<GameObject> curMenuBtns = pompsMenuItemsElmnts.GetPompTypeMenuBtns(CUR_POMP_TYPE);

    for (int j = 0; j < 5; j++) {
      if (j != CUR_POMP_TYPE) {
        btnsMenusList.Add(pompsMenuItemsElmnts.GetPompTypeMenuBtns(j));
      }
    }

    foreach (GameObject curMenuBtn in curMenuBtns) {
      if (curMenuBtn.name == "RepairButton") {
        NGUITools.SetActive(curMenuBtn, true);
        tempRepairBtn = curMenuBtn;
        curMenuBtn.transform.GetChild(0).Find("Label").GetComponent<UILabel>().text = TextsHolder.repairDollarText + repairPrice.ToString();

        if (PlayerPrefs.GetInt("Cash") >= repairPrice) {
          curMenuBtn.GetComponent<UIButton>().isEnabled = true;
        } else {
          curMenuBtn.GetComponent<UIButton>().isEnabled = false;
        }
      } else {
        NGUITools.SetActive(curMenuBtn, false);
      }
    }

    foreach (List<GameObject> btnsMenu in btnsMenusList) {
      foreach (GameObject btnMenu in btnsMenu) {
        if (btnMenu.activeInHierarchy) {
          tempBtnsStateList.Add(btnMenu);
          btnMenu.GetComponent<UIButton>().isEnabled = false;
        }
      }
    }
  }

  /// <summary>
  /// Takes back the repair view: the repair button is hidden and the open-upgrade button is shown.
  /// Recorded in-app buttons are always re-enabled. Recorded unlock buttons are re-enabled only if
  /// cash covers their price, and recorded buttons with other names stay disabled.
  /// </summary>
  void RecoverRepairMenuView () {
    int CUR_POMP_TYPE = GetPompIntType(pressedPompNum);

    NGUITools.SetActive(tempRepairBtn, false);
    NGUITools.SetActive(pompsMenuItemsElmnts.openUpgrBlockBtnGOArr[GetPompIntType(pressedPompNum)], true);

    foreach (GameObject btnState in tempBtnsStateList) {
      if (btnState.name == "BuyWithIAPPompBtn") {
        btnState.GetComponent<UIButton>().isEnabled = true;
      } else if (btnState.name == "UnlockPompButton") {
        int moneys = PlayerPrefs.GetInt("Cash");

        if (moneys >= GetUnlockPompPriceByName(btnState.transform.parent.name)) {
          btnState.GetComponent<UIButton>().isEnabled = true;
        }
      }
    }

    tempBtnsStateList.Clear();
    tempRepairBtn = null;

    RecalcScrollItemsPoses();

    if (GetPompIntType(pressedPompNum) > 0) {
      pompMenuScrView.disableDragIfFits = true;
    } else {
      pompMenuScrView.disableDragIfFits = false;
    }

    DisableActiveBtns();
  }

  /// <summary>
  /// Maps an item name to its band price, with index 0 for XS through index 4 for XL; any other
  /// name gets the XS price.
  /// </summary>
  int GetUnlockPompPriceByName (string pompName) {
    int price = pompUnlockPrices[0];

    switch (pompName) {
    case "WaterPompXS":
      price = pompUnlockPrices[0];
      break;
    case "WaterPompS":
      price = pompUnlockPrices[1];
      break;
    case "WaterPompM":
      price = pompUnlockPrices[2];
      break;
    case "WaterPompL":
      price = pompUnlockPrices[3];
      break;
    case "WaterPompXL":
      price = pompUnlockPrices[4];
      break;
    default:
      price = pompUnlockPrices[0];
      break;
    }

    return price;
  }

  /// <summary>
  /// Resets the five items' labels to their band's starting values and their progress to 0, so each
  /// item shows the same values as a pump at step 0.
  /// </summary>
  void SetParmsLblsToStartVals () {
    pompsMenuItemsElmnts.capacityTextGOArr[0].GetComponent<UILabel>().text = "[2DC8FF]100[-]";
    pompsMenuItemsElmnts.energyTextGOArr[0].GetComponent<UILabel>().text = "3";
    pompsMenuItemsElmnts.SetPompLvlWeedProgress(0, 0);

    pompsMenuItemsElmnts.capacityTextGOArr[1].GetComponent<UILabel>().text = "[2DC8FF]200[-]";
    pompsMenuItemsElmnts.energyTextGOArr[1].GetComponent<UILabel>().text = "8";
    pompsMenuItemsElmnts.SetPompLvlWeedProgress(0, 1);

    pompsMenuItemsElmnts.capacityTextGOArr[2].GetComponent<UILabel>().text = "[2DC8FF]325[-]";
    pompsMenuItemsElmnts.energyTextGOArr[2].GetComponent<UILabel>().text = "18";
    pompsMenuItemsElmnts.SetPompLvlWeedProgress(0, 2);

    pompsMenuItemsElmnts.capacityTextGOArr[3].GetComponent<UILabel>().text = "[2DC8FF]475[-]";
    pompsMenuItemsElmnts.energyTextGOArr[3].GetComponent<UILabel>().text = "33";
    pompsMenuItemsElmnts.SetPompLvlWeedProgress(0, 3);

    pompsMenuItemsElmnts.capacityTextGOArr[4].GetComponent<UILabel>().text = "[2DC8FF]650[-]";
    pompsMenuItemsElmnts.energyTextGOArr[4].GetComponent<UILabel>().text = "53";
    pompsMenuItemsElmnts.SetPompLvlWeedProgress(0, 4);
  }

  IEnumerator ClosePompMenu (float delay) {
    yield return new WaitForSeconds(delay);
    pompsMenuItemsElmnts.CloseMenu();
  }

  /// <summary>
  /// Registers the restore callback on the close button so buttons greyed out for low energy come
  /// back when the menu is closed.
  /// </summary>
  void DisableActiveBtns () {
    StartCoroutine(_DisableActiveBtns());
    EventDelegate.Add(closeMenuBtn.onClick, new EventDelegate.Callback(RestoreActiveBtnsFromTempLists));
  }

  /// <summary>
  /// Acts one physics step later, after the calling code has set which buttons are enabled. Only
  /// when used energy exceeds total energy does it disable each active, enabled button of all five
  /// types, record it, and then show the low-energy warning. The "UpgradeBtns" object is a
  /// container, so its child buttons are handled one by one.
  /// </summary>
  IEnumerator _DisableActiveBtns () {
    yield return new WaitForFixedUpdate();

    if (infoClickManager.totalEnergy < infoClickManager.usedEnergy) {
      for (int i = 0; i < 5; i++) {
        foreach (GameObject curMenuBtn in pompsMenuItemsElmnts.GetPompTypeMenuBtns(i)) {
          if (curMenuBtn.activeInHierarchy) {
            print ("TEST_TEST1: GetPompsTypeMenuBtns(" + i + ") = " + pompsMenuItemsElmnts.GetPompTypeMenuBtns(i).Count);
            print("TEST_TEST2: btn name: " + curMenuBtn.name + ", PompType: " + i);

            if (curMenuBtn.name != "UpgradeBtns") {
              if (curMenuBtn.GetComponent<UIButton>().isEnabled) {
                tempActiveEnabledBtnsList.Add(curMenuBtn);
                curMenuBtn.GetComponent<UIButton>().isEnabled = false;
              }
            } else {
              for (int j = 0; j < curMenuBtn.transform.childCount; j++) {
                if (curMenuBtn.transform.GetChild(j).GetComponent<UIButton>().isEnabled) {
                  GameObject upgrBtn = curMenuBtn.transform.GetChild(j).gameObject;

                  tempActiveEnabledBtnsList.Add(upgrBtn);
                  upgrBtn.GetComponent<UIButton>().isEnabled = false;
                }
              }
            }
          }
        }
      }

      NGUITools.SetActive(lowEnergyGO, true);
    }
  }

  /// <summary>
  /// Removes the close-button callback that DisableActiveBtns added.
  /// </summary>
  public void RestoreActiveBtnsFromTempLists () {
    StartCoroutine(_RestoreActiveBtnsFromTempLists());
    EventDelegate.Remove(closeMenuBtn.onClick, new EventDelegate.Callback(RestoreActiveBtnsFromTempLists));
  }

  /// <summary>
  /// Waits one physics step so it runs after any disabling queued in the same step, then re-enables
  /// each recorded button, empties the list and hides the warning.
  /// </summary>
  IEnumerator _RestoreActiveBtnsFromTempLists () {
    yield return new WaitForFixedUpdate();

    foreach(GameObject tempActiveEnabledBtn in tempActiveEnabledBtnsList) {
      tempActiveEnabledBtn.GetComponent<UIButton>().isEnabled = true;
    }
    tempActiveEnabledBtnsList.Clear();

    NGUITools.SetActive(lowEnergyGO, false);
  }
}
