/*
 * Picks and applies the game's display language at startup and on request, and shares fonts and a
 * static language-change event with other scripts. During Awake, InitTexts either reapplies a
 * language code saved in PlayerPrefs or, on a first run with no saved code, maps the device's
 * system language to one of the CHANGE_TO_* methods. Those methods save the code, apply the
 * language and raise OnLangChanged. Start then copies the inspector-assigned fonts into static
 * fields. On the first Update, every loaded GameObject that has a UILabel gets a
 * ChangeLangEentListener attached, once per instance.
 */
using UnityEngine;

public partial class TextsHolder : MonoBehaviour
{
    //labels to be localized
    [SerializeField] UILabel getOutBtnText;
    [SerializeField] UILabel totalPriceSellBtnText;
    [SerializeField] UILabel noWeedBtnText;
    [SerializeField] UILabel getOutBtnText2;
    [SerializeField] UILabel comeinBtnText;
    [SerializeField] UILabel comeinDeathBtnText;
    [SerializeField] UILabel newGameBtnText;
    [SerializeField] UILabel aboutUsBtnText;
    [SerializeField] UILabel rateUsBtnText;
    [SerializeField] UILabel moreGamesBtnText;
    [SerializeField] UILabel leaderboardBtnText;
    [SerializeField] UILabel restoreBtnText;

    /////////////////////////////////////////////////////////////

    //shop buttons labels
    [SerializeField] UILabel _10BottlesShopText;
    /// <summary>
    /// The shop, growing and upgrade label fields are private but serialized, so they can only be
    /// wired in the Inspector; an unassigned one stays null.
    /// </summary>
    [SerializeField] UILabel _50BottlesShopText;
    [SerializeField] UILabel _100BottlesShopText;
    [SerializeField] UILabel unlimBottlesShopText;

    /////////////////////////////////////////////////////////////

    //growing section labels
    [SerializeField] UILabel bagOfSeedsShopText1;
    [SerializeField] UILabel SD_SeedsShopText;
    [SerializeField] UILabel LS_SeedsShopText;
    [SerializeField] UILabel ceramicPotReqShopText;
    [SerializeField] UILabel BG_SeedsShopText;
    [SerializeField] UILabel smartPotReqShopText;
    [SerializeField] UILabel Sen_SeedsShopText;
    [SerializeField] UILabel airPotReqShopText;
    [SerializeField] UILabel PH_SeedsShopText;
    [SerializeField] UILabel ultraPotReqShopText;

    /////////////////////////////////////////////////////////////

    [SerializeField] UILabel _10InstGrowShopText;
    [SerializeField] UILabel masterGrowerPackShopText1;

    [SerializeField] UILabel fertilizePowerShopText;

    [SerializeField] UILabel instGrowAndUpgrPackShopText1;

    [SerializeField] UILabel _1DefaultFertShopText;
    [SerializeField] UILabel _1SDFertShopText;
    [SerializeField] UILabel _1LSFertShopText;
    [SerializeField] UILabel _1BGFertShopText;
    [SerializeField] UILabel _1SenFertShopText;
    [SerializeField] UILabel _1PHFertShopText;

    [SerializeField] UILabel ceramicPotReqFertShopText;
    [SerializeField] UILabel smartPotReqFertShopText;
    [SerializeField] UILabel airPotReqFertShopText;
    [SerializeField] UILabel ultraPotReqFertShopText;
    [SerializeField] UILabel _10UpgrBoxesShopText;


    [SerializeField] UILabel instGrowAndUpgrPackShopText2;

    [SerializeField] UILabel tvShopText;
    [SerializeField] UILabel recordDecksShopText;
    [SerializeField] UILabel reggaeBeatsShopText;
    [SerializeField] UILabel houseMusicShopText;
    [SerializeField] UILabel tranceMusicShopText;
    [SerializeField] UILabel _10LicensesShopText;
    [SerializeField] UILabel _50LicensesShopText;
    [SerializeField] UILabel _100LicensesShopText;
    [SerializeField] UILabel strongBoxShopText;
    [SerializeField] UILabel strongBoxCapacity500ShopText;
    [SerializeField] UILabel unlimStrongBoxShopText1;
    [SerializeField] UILabel strBoxCapacityUnlimShopText1;


    [SerializeField] UILabel beginnerPackShopText;
    [SerializeField] UILabel _500CashShopText;
    [SerializeField] UILabel _1000CashShopText;
    [SerializeField] UILabel _3000CashShopText;
    [SerializeField] UILabel _5000CashShopText;
    [SerializeField] UILabel unlimWaterShopText;
    [SerializeField] UILabel unlimStrongBoxShopText2;
    [SerializeField] UILabel strBoxCapacityUnlimShopText2;

    /////////////////////////////////////////////////////////////

    //ads free
    [SerializeField] UILabel removeAdsShopText;

    /////////////////////////////////////////////////////////////

    //selfsufficiency section labels
    [SerializeField] UILabel _10UpgrBoxesShopText2;
    [SerializeField] UILabel masterGrowerPackShopText2;

    /////////////////////////////////////////////////////////////

    [SerializeField] UILabel bagOfSeedsShopText2;
    [SerializeField] UILabel fertilizePowerShopText2;

    [SerializeField] UILabel instGrowAndUpgrPackShopText3;

    /////////////////////////////////////////////////////////////

    [SerializeField] UILabel havingFunLbl;
    [SerializeField] UILabel reviewLbl;
    [SerializeField] UILabel reportBugsBtnsText;
    [SerializeField] UILabel giveReviewBtnsText;

    [SerializeField] UILabel notTodayBtnPhoneCallText;

    /////////////////////////////////////////////////////////////

    //Main controller buttons labels
    [SerializeField] UILabel totalPriceText;

    //DELIV SCREEN

    [SerializeField] UILabel[] delivContrNewspapLbls;

    /// <summary>
    /// Fields declared as arrays hold one label per entry on a screen, so their lengths are set by
    /// what is wired in the Inspector, not by this class.
    /// </summary>
    [SerializeField] UILabel delivContrPhChatLbl;

    //CALL MENU
    [SerializeField] UILabel[] callBtnLbls;
    [SerializeField] UILabel[] delivContrCallListLbls;

    //UPGR BUY SCREEN

    //-----------VENT ELMNTS
    [SerializeField] VentMenuItemsElmnts ventMenuItemsElmnts;
    /// <summary>
    /// Each upgrade menu (vent, cond, el shield, lamps, pomp and pots 1 to 5) repeats the same set:
    /// an element holder plus the "or wait level" labels, the open-upgrade button labels and the
    /// upgrade-tool button labels. Pots add their opened seed type labels.
    /// </summary>
    [SerializeField] UILabel[] orWaitLvlLblVentArr;
    [SerializeField] UILabel[] openUpgrBtnsVentArr;
    [SerializeField] UILabel[] upgrEthToolBtnsVentArr;

    //-----------COND ELMNTS
    [SerializeField] CondMenuItemsElmnts condMenuItemsElmnts;
    [SerializeField] UILabel[] orWaitLvlLblCondArr;
    [SerializeField] UILabel[] openUpgrBtnsCondArr;
    [SerializeField] UILabel[] upgrEthToolBtnsCondArr;

    //-----------EL SHIELD ELMNTS
    [SerializeField] ElShieldMenuItemsElmnts elShieldMenuItemsElmnts;
    [SerializeField] UILabel[] orWaitLvlLblElShieldArr;
    [SerializeField] UILabel[] openUpgrBtnsElShieldArr;
    [SerializeField] UILabel[] upgrEthToolBtnsElShieldArr;

    //-----------LAMPS ELMNTS
    [SerializeField] LampsMenuItemsElmnts lampsMenuItemsElmnts;
    [SerializeField] UILabel[] orWaitLvlLblLampsArr;
    [SerializeField] UILabel[] openUpgrBtnsLampArr;  
    [SerializeField] UILabel[] upgrEthToolBtnsLampArr;

    //-----------POMP ELMNTS
    [SerializeField] PompsMenuItemsElmnts pompsMenuItemsElmnts;
    [SerializeField] UILabel[] orWaitLvlLblPompArr;
    [SerializeField] UILabel[] openUpgrBtnsPompArr;    
    [SerializeField] UILabel[] upgrEthToolBtnsPompArr;

    //-----------POT ELMNTS 1
    [SerializeField] PotsMenuItemsElmnts potsMenuItemsElmnts_1;
    [SerializeField] UILabel[] orWaitLvlLblPot1Arr;
    [SerializeField] UILabel[] openUpgrBtnsPotsArr_1;    
    [SerializeField] UILabel[] upgrEthToolBtnsPotArr_1;
    [SerializeField] UILabel[] openedSeedTypeLblsArr_1;

    //-----------POT ELMNTS 2
    [SerializeField] PotsMenuItemsElmnts potsMenuItemsElmnts_2;
    [SerializeField] UILabel[] orWaitLvlLblPot2Arr;
    [SerializeField] UILabel[] openUpgrBtnsPotsArr_2;   
    [SerializeField] UILabel[] upgrEthToolBtnsPotArr_2;
    [SerializeField] UILabel[] openedSeedTypeLblsArr_2;

    //-----------POT ELMNTS 3
    [SerializeField] PotsMenuItemsElmnts potsMenuItemsElmnts_3;
    [SerializeField] UILabel[] orWaitLvlLblPot3Arr;
    [SerializeField] UILabel[] openUpgrBtnsPotsArr_3;   
    [SerializeField] UILabel[] upgrEthToolBtnsPotArr_3;
    [SerializeField] UILabel[] openedSeedTypeLblsArr_3;

    //-----------POT ELMNTS 4
    [SerializeField] PotsMenuItemsElmnts potsMenuItemsElmnts_4;
    [SerializeField] UILabel[] orWaitLvlLblPot4Arr;
    [SerializeField] UILabel[] openUpgrBtnsPotsArr_4;   
    [SerializeField] UILabel[] upgrEthToolBtnsPotArr_4;
    [SerializeField] UILabel[] openedSeedTypeLblsArr_4;

    //-----------POT ELMNTS 5
    [SerializeField] PotsMenuItemsElmnts potsMenuItemsElmnts_5;
    [SerializeField] UILabel[] orWaitLvlLblPot5Arr;
    [SerializeField] UILabel[] openUpgrBtnsPotsArr_5;   
    [SerializeField] UILabel[] upgrEthToolBtnsPotArr_5;
    [SerializeField] UILabel[] openedSeedTypeLblsArr_5;

    //LOW ENERGY SCREEN
    [SerializeField] UILabel[] lowEnergyLblsArr;   
    /////////////////////////////////////////////////////////////////////////////////

    //ALL GAME OBJECTS IN SCENE//
    private Object[] allGameObjects;

    /// <summary>
    /// These are the inspector-facing sources of the fonts; other scripts should read the static
    /// copies below, which are filled from these in Start.
    /// </summary>
    public UIFont bitmapFontKOMIKAX;
    public UIFont bitmapFontSuplexmentaryComic;
    public Font dynFontKOMIKAX;
    public Font dynFontSuplexmentaryComic;


    //make this fonts static in order to get them with another scripts//
    public static string curLanguage;
    /// <summary>
    /// Static copies stay null until the first TextsHolder runs Start. Because statics outlive the
    /// instance, they keep the last assigned fonts after this object is destroyed, and a later
    /// instance overwrites them.
    /// </summary>
    public static UIFont bfKOMIKAX;
    public static UIFont bfSuplexmentaryComic;
    public static Font dfKOMIKAX;
    public static Font dfSuplexmentaryComic;

    /// <summary>
    /// Guards the one-time label scan in Update; it is per instance, so a new TextsHolder scans
    /// again.
    /// </summary>
    bool isInited;


    /// <summary>
    /// Running InitTexts in Awake applies the language before any Start runs, but before Start has
    /// filled the static font fields and before the first-Update label scan.
    /// </summary>
    private void Awake()
    {
        InitTexts();
        
    }
    /// <summary>
    /// The saved code decides the path. With no "ChoosenGameLang" key, the matching CHANGE_TO_*
    /// method saves a code and raises OnLangChanged. With a key, the matching ChangeTo*Lang is
    /// called directly, so nothing is saved again and no event fires. For example, on a Ukrainian
    /// device on first launch, CHANGE_TO_RUS_LANG stores "RUS". On the next launch, "RUS" is read
    /// back and ChangeToRusLang runs with no event.
    /// </summary>
    public void InitTexts()
    {
        //check if PlayerPrefs has key which contains language selected by player
        if (!PlayerPrefs.HasKey("ChoosenGameLang"))
        {
           
            // Russian, Ukrainian and Belarusian all map to the same Russian texts. Any system
            // language not listed, such as Japanese, falls to the English branch, which still
            // saves "EN".
            if((Application.systemLanguage == SystemLanguage.Russian)||
                (Application.systemLanguage == SystemLanguage.Ukrainian) ||
                (Application.systemLanguage == SystemLanguage.Belarusian))
            {
                CHANGE_TO_RUS_LANG();
            }
            else if(Application.systemLanguage == SystemLanguage.Spanish)
            {
                CHANGE_TO_SPAN_LANG();
            }
            else if (Application.systemLanguage == SystemLanguage.French)
            {
                CHANGE_TO_FR_LANG();
            }
            else if (Application.systemLanguage == SystemLanguage.German)
            {
                CHANGE_TO_GER_LANG();
            }
            else if (Application.systemLanguage == SystemLanguage.Portuguese)
            {
                CHANGE_TO_PORT_LANG();
            }
            else if (Application.systemLanguage == SystemLanguage.Polish)
            {
                CHANGE_TO_POL_LANG();
            }
            else if (Application.systemLanguage == SystemLanguage.Italian)
            {
                CHANGE_TO_IT_LANG();
            }
            else if ((Application.systemLanguage == SystemLanguage.ChineseSimplified) || 
            (Application.systemLanguage == SystemLanguage.ChineseTraditional) ||
                (Application.systemLanguage == SystemLanguage.Chinese))
            {
                CHANGE_TO_CHIN_LANG();
            }
            else
            {
                CHANGE_TO_EN_LANG();
            }

        }
        else
        {
            // Each string compared here must match exactly the code stored by its CHANGE_TO_*
            // method. A mismatch, such as a typo or a new language added only there, would quietly
            // show English. PlayerPrefs.GetString is called once per branch; the value does not
            // change between calls.
            if (PlayerPrefs.GetString("ChoosenGameLang") == "RUS")
            {
                ChangeToRusLang();
            }
            else if (PlayerPrefs.GetString("ChoosenGameLang") == "EN")
            {
                ChangeToEngLang();
            }
            else if(PlayerPrefs.GetString("ChoosenGameLang") == "SPAN")
            {
                ChangeToSpanLang();
            }
            else if (PlayerPrefs.GetString("ChoosenGameLang") == "FR")
            {
                ChangeToFrenchLang();
            }
            else if (PlayerPrefs.GetString("ChoosenGameLang") == "GER")
            {
                ChangeToGermLang();
            }
            else if (PlayerPrefs.GetString("ChoosenGameLang") == "PORT")
            {
                ChangeToPortLang();
            }
            else if (PlayerPrefs.GetString("ChoosenGameLang") == "POL")
            {
                ChangeToPolLang();
            }
            else if (PlayerPrefs.GetString("ChoosenGameLang") == "IT")
            {
                ChangeToItalLang();
            }
            else if (PlayerPrefs.GetString("ChoosenGameLang") == "CHIN")
            {
                ChangeToChineseLang();
            }
            else
            {
                //fall back case for undefined variable in PlayerPrefs
                ChangeToEngLang();
            }
        }
    }
    /// <summary>
    /// The four font references are published here rather than in Awake. A script reading the
    /// static fonts in its own Awake may therefore still see null.
    /// </summary>
    void Start()
    {

        bfKOMIKAX = bitmapFontKOMIKAX;
        bfSuplexmentaryComic = bitmapFontSuplexmentaryComic;
        dfKOMIKAX = dynFontKOMIKAX;
        dfSuplexmentaryComic = dynFontSuplexmentaryComic;
    }
    /// <summary>
    /// Resources.FindObjectsOfTypeAll also returns inactive objects, so labels in hidden menus get
    /// a listener too. Objects created after this single scan are not covered by it.
    /// </summary>
    private void GetListOfAllUILabeles()
    {
        //find all game objects
        allGameObjects = Resources.FindObjectsOfTypeAll(typeof(GameObject)) as GameObject[];
        //add event listener component to game objects witch contaiing UILabel component
        foreach (GameObject g in allGameObjects)
        {
            // The null check on ChangeLangEentListener keeps an object from getting a second
            // listener when the scan runs again from another TextsHolder.
            if ((g.GetComponent<UILabel>() != null) &&
                (g.GetComponent<ChangeLangEentListener>() == null))
            {
                g.AddComponent<ChangeLangEentListener>();
            }
        }
    }
    // Update is called once per frame
    void Update()
    {
        // The scan waits until the first frame, after every Awake and Start in the scene has run,
        // so the objects they set up are included. Any OnLangChanged raised from InitTexts in
        // Awake has already fired by then, so listeners added here do not receive it.
        if (!isInited)
        {
            GetListOfAllUILabeles();
            isInited = true;
        }
    }
    //CHANGING LANGUAGE to RUS:
    public void CHANGE_TO_RUS_LANG()
    {
        //store choosen language
        PlayerPrefs.SetString("ChoosenGameLang", "RUS");

        // The steps run in a fixed order: store the code, apply the texts, then notify. A handler
        // of OnLangChanged that reads PlayerPrefs or the labels therefore already sees the new
        // language.
        ChangeToRusLang();

        //call change language event
        if (OnLangChanged != null)
            OnLangChanged();
    }
    //CHANGE LANGUGAGE to EN
    public void CHANGE_TO_EN_LANG()
    {
        //store choosen language
        PlayerPrefs.SetString("ChoosenGameLang", "EN");

        ChangeToEngLang();

        //call change language event
        if (OnLangChanged != null)
            OnLangChanged();
    }
    /// <summary>
    /// Same steps as the other CHANGE_TO_* methods, with the code "SPAN". Keep each stored code in
    /// step with its string check in InitTexts.
    /// </summary>
    public void CHANGE_TO_SPAN_LANG()
    {
        //store choosen language
        PlayerPrefs.SetString("ChoosenGameLang", "SPAN");

        ChangeToSpanLang();

        //call change language event
        if (OnLangChanged != null)
            OnLangChanged();
    }
    public void CHANGE_TO_FR_LANG()
    {
        //store choosen language
        PlayerPrefs.SetString("ChoosenGameLang", "FR");

        ChangeToFrenchLang();

        //call change language event
        if (OnLangChanged != null)
            OnLangChanged();
    }
    public void CHANGE_TO_GER_LANG()
    {
        //store choosen language
        PlayerPrefs.SetString("ChoosenGameLang", "GER");

        ChangeToGermLang();
        //call change language event
        if (OnLangChanged != null)
            OnLangChanged();
    }
    public void CHANGE_TO_PORT_LANG()
    {
        //store choosen language
        PlayerPrefs.SetString("ChoosenGameLang", "PORT");

        ChangeToPortLang();

        //call change language event
        if (OnLangChanged != null)
            OnLangChanged();
    }
    public void CHANGE_TO_POL_LANG()
    {
        //store choosen language
        PlayerPrefs.SetString("ChoosenGameLang", "POL");

        ChangeToPolLang();

        //call change language event
        if (OnLangChanged != null)
            OnLangChanged();
    }
    public void CHANGE_TO_IT_LANG()
    {
        //store choosen language
        PlayerPrefs.SetString("ChoosenGameLang", "IT");

        ChangeToItalLang();

        //call change language event
        if (OnLangChanged != null)
            OnLangChanged();
    }
    /// <summary>
    /// All three Chinese system language values route here and share the code "CHIN".
    /// </summary>
    public void CHANGE_TO_CHIN_LANG()
    {
        //store choosen language
        PlayerPrefs.SetString("ChoosenGameLang", "CHIN");

        ChangeToChineseLang();

        //call change language event
        if (OnLangChanged != null)
            OnLangChanged();
    }
    /// <summary>
    /// Handlers take no arguments, so a subscriber learns which language is now active only from
    /// PlayerPrefs or from the labels themselves.
    /// </summary>
    public delegate void ChangeLangAction();
    /// <summary>
    /// The event is static, so one subscription list is shared by all TextsHolder instances.
    /// Handlers stay referenced until they unsubscribe, even after their objects are destroyed.
    /// Invoking an event with no subscribers would throw, which is why every raise checks it for
    /// null first.
    /// </summary>
    public static event ChangeLangAction OnLangChanged;
}
