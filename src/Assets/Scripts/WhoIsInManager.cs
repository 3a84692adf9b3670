/*
 * Runs one caller's visit at the door, which is either a police check or a customer who wants to
 * buy weed. FixedUpdate does the one-time setup when Globals.ShowCharacter becomes 1: it picks
 * police or customer, rolls how much and which strain the customer wants from reputation and pot
 * counts, and saves both to PlayerPrefs so the order survives a restart. UI handlers then settle
 * the visit. YesToThat sells or rejects over price, NoToThat sends the customer away, and the
 * bribe, fine, ad and do-nothing handlers resolve the police. A settled customer visit ends in
 * AllowNextCustomerArrive when no reputation popup is pending, and a police visit ends in
 * AfterCopGo. Both reset CycleOnce, the shared Globals flags, the DoorManager counters and the
 * saved order, while cash, stock, license and police interest stay in PlayerPrefs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class WhoIsInManager : MonoBehaviour
{
    [SerializeField]
    private InfoClickManager infoClickManager;
    [SerializeField]
    private DoorManager doorManager;
    [SerializeField]
    private GameObject sliderPolice;
    public GameObject CharacterContainer;
    public List<Sprite> personList;
    public GameObject copBubbleNGUI_GO;
    public UILabel copsBubbleNGUI_Lbl;
    public UIButton copsBribeNGUI_Btn;
    public UILabel copsBribeBtnLbl;
    public UIButton copsPenaltyNGUI_Btn;
    public UILabel copsPenaltyBtnLbl;
    public UIButton copsWatchRewVideoNGUI_Btn;
    public UIButton doNothingNGUI_Btn;
    public GameObject person;
    public Camera MainCamera;
    public GameObject PoliceMan;
    public GameObject Gangster;
    public GameObject Finger;
    [SerializeField]
    private GameObject largeSpeechGO; 
    [SerializeField]
    private GameObject yesButtonGO;
    [SerializeField]
    private GameObject noButtonGO;
    [SerializeField]
    private GameObject noWeedButtonGO;
    [SerializeField]
    private GameObject pricePanelGO;
    /// <summary>
    /// Set to 1 once the visit setup in FixedUpdate has run, so that setup happens once per visit;
    /// only AllowNextCustomerArrive and AfterCopGo set it back to 0.
    /// </summary>
    public int CycleOnce;
    /// <summary>
    /// Units the current customer wants. YesToThat also multiplies by it for cash earned, stock
    /// removed and the BestSeller and WeedTycoon scores.
    /// </summary>
    public int AmountNeeded;
    /// <summary>
    /// Reference price per unit for the requested strain, set by MakeAweragePrice. YesToThat
    /// accepts asking prices up to 30 percent above it, rounded up.
    /// </summary>
    public int CashOffered;
    public UILabel LargeText;
    public UILabel WeedTypeText;
    public UILabel CountText;
    /// <summary>
    /// Limits the finger sound to one play per appearance of Finger; it is cleared only while
    /// Finger is inactive.
    /// </summary>
    private bool oneSound;
    public List<CustomerBase> customers;
    [HideInInspector]
    public string[] weedTypeList;
    [HideInInspector]
    public string weedTypeToBuy = string.Empty;
    /// <summary>
    /// Short strain code shown on the order label, set together with CashOffered.
    /// </summary>
    private string weedTypeToBabbleText;
    public PriceManagerNGUI thePrice;
    private ReputationController reputationController;
    /// <summary>
    /// Set on each police arrival from the license state, then read by the fine button and by the
    /// delayed bribe payment.
    /// </summary>
    private int bribeAmount;
    private int penaltyAmount;
    [SerializeField]
    private ScreenMessageCtrl screenMessageCtrl;
    [SerializeField]
    private Camera NGUI_Cam;


    private string leader_weedTycoon = "LEADERBOARD_WEED_TYCOON_ID";
    private string leader_bestSeller = "LEADERBOARD_BEST_SELLER_ID";

    /// <summary>
    /// Sprite name of the last customer handled, read by ShowReputPopup to choose the new-customer
    /// text.
    /// </summary>
    private string curPersonName = string.Empty;

    /// <summary>
    /// World point the large speech bubble is pinned to in LateUpdate.
    /// </summary>
    private Vector3 largeBubbleScenePos = new Vector3(-36.8f, 1.4f, 0f);

    void Start()
    {
        // The entries are also stock keys in PlayerPrefs, so renaming one changes which saved
        // count it reads.
        weedTypeList = new string[] { "Sour Diesel", "Lemon Skunk", "Bubble Gum", "Sensi Star", "Purple Haze" };

        // Restores the pulsing police slider background when saved interest is above 14, the same
        // threshold YesToThat uses after raising interest.
        if (PlayerPrefs.GetInt("CopsInterest") > 14)
        {
            sliderPolice.transform.Find("PoliceSliderBg").GetComponent<TweenAlpha>().enabled = true;
        }

        reputationController = infoClickManager.reputationController;

        // WhosIn indexes this list with the number from GetPersonNumByName, so the order of these
        // adds has to match that numbering.
        customers = new List<CustomerBase>();
        customers.Add(new Rapper());
        customers.Add(new OldMan());
        customers.Add(new Prostitute());
        customers.Add(new DiscoMan());
        customers.Add(new Nurce());
        customers.Add(new Doctor());
        customers.Add(new BusinesMan());
        customers.Add(new MafioMan());
        customers.Add(new Hippy());
        customers.Add(new Rasta());
        customers.Add(new Farmer());
        customers.Add(new Alien());
        customers.Add(new Death());
    }

    void FixedUpdate()
    {
        // Plays the finger sound once when the camera has scrolled to x -23.1 or less while Finger
        // is shown. The flag stops a replay on every physics step.
        if (Finger.activeInHierarchy)
        {
            if (MainCamera.transform.position.x <= -23.1 && !oneSound)
            {
                oneSound = true;
                Finger.GetComponent<AudioSource>().Play();
            }
        }
        if (!Finger.activeInHierarchy)
        {
            oneSound = false;
        }

        // Setup runs once per visit: CycleOnce blocks repeats until a visit-ending reset. The
        // camera is frozen and talk is awaited until the visit is settled.
        if (Globals.ShowCharacter == 1 && CycleOnce == 0)
        {
            Globals.whaitForTalk = true;
            CycleOnce = 1;
            Globals.FreezeCam = 1;

            // A license together with low smell (deltaSmell under 3) cancels a police visit. A
            // license alone does not cancel it if the smell is 3 or more.
            if (PlayerPrefs.GetInt("License") > 0 && infoClickManager.smellManager.deltaSmell < 3)
            {
                Globals.cops = false;
            }

            if (Globals.cops)
            {
                int playerCash = PlayerPrefs.GetInt("Cash");

                // Without a license the unlicensed-sale text applies with a bribe of 150 and a
                // fine of 250. With a license the smell text applies with 50 and 150.
                if (PlayerPrefs.GetInt("License") <= 0)
                {
                    bribeAmount = 150;
                    penaltyAmount = 250;

                    copsBubbleNGUI_Lbl.text = TextsHolder.copsTextSoldWithoutLicense;

                    copsBribeBtnLbl.text = TextsHolder.bribeText + bribeAmount;
                    copsPenaltyBtnLbl.text = TextsHolder.fineText + penaltyAmount;
                }
                else
                {
                    bribeAmount = 50;
                    penaltyAmount = 150;

                    copsBubbleNGUI_Lbl.text = TextsHolder.copsTextNeighboursFeelSmell;

                    copsBribeBtnLbl.text = TextsHolder.bribeText + bribeAmount;
                    copsPenaltyBtnLbl.text = TextsHolder.fineText + penaltyAmount;
                }


                // A payment the player cannot cover has its button disabled. For example, with 200
                // cash and no license the bribe of 150 stays enabled and the fine of 250 is
                // disabled.
                if (bribeAmount > playerCash)
                {
                    copsBribeNGUI_Btn.isEnabled = false;
                }
                else
                {
                    copsBribeNGUI_Btn.isEnabled = true;
                }

                if (penaltyAmount > playerCash)
                {
                    copsPenaltyNGUI_Btn.isEnabled = false;
                }
                else
                {
                    copsPenaltyNGUI_Btn.isEnabled = true;
                }

                // The ad button and the do-nothing button take each other's place depending on
                // whether a rewarded video is ready, so exactly one of them is shown.
                if (Advertisement.IsReady("rewardedVideo"))
                {
                    NGUITools.SetActive(copsWatchRewVideoNGUI_Btn.gameObject, true);
                    NGUITools.SetActive(doNothingNGUI_Btn.gameObject, false);
                }
                else
                {
                    NGUITools.SetActive(copsWatchRewVideoNGUI_Btn.gameObject, false);
                    NGUITools.SetActive(doNothingNGUI_Btn.gameObject, true);
                }


                NGUITools.SetActive(copBubbleNGUI_GO, true);

                NGUITools.SetActive(copsBribeNGUI_Btn.gameObject, true);
                NGUITools.SetActive(copsPenaltyNGUI_Btn.gameObject, true);

                // Marks the police visit in PlayerPrefs; AfterCopGo and AllowNextCustomerArrive
                // write 0 back.
                PlayerPrefs.SetInt("Cops", 1);
                PoliceMan.SetActive(true);
            }
            // This is not an else branch: Globals.cops is read again, so the customer block runs
            // only when no police came.
            if (!Globals.cops)
            {
                CharacterContainer.SetActive(true);

                NGUITools.SetActive(yesButtonGO, true);
                NGUITools.SetActive(noButtonGO, true);
                NGUITools.SetActive(pricePanelGO, true);

                // WhosIn must run first because it sets the sprite whose name is read below to
                // build the order.
                WhosIn();

                // Rolled orders are used only after the tutorial (FirstPlay at least 1 and stage
                // 100); otherwise the fixed tutorial order in the else branch applies.
                if (PlayerPrefs.GetInt("FirstPlay") >= 1 && Globals.TutorialStage == 100)
                {
                    // A saved nonzero AmountNeeded means this visit was already rolled, so the
                    // amount is reloaded instead of rolled again.
                    if (PlayerPrefs.GetInt("AmountNeeded") == 0)
                    {
                        string personName = person.GetComponent<SpriteRenderer>().sprite.name;
                        curPersonName = personName;

                        int personNum = reputationController.GetPersonNumByName(personName);
                        int curPersonReputation = reputationController.GetPeopleReputation(personNum);
                        // Scales reputation down by ten and drops the fraction, then clamps
                        // negatives to zero. For example, 745 becomes 74.5, minus 0.5 gives 74;
                        // -25 gives -2 and is clamped to 0.
                        float divideRandNb = curPersonReputation / 10f;
                        curPersonReputation = Mathf.RoundToInt(divideRandNb - divideRandNb % 1);

                        if (curPersonReputation < 0) { curPersonReputation = 0; }

                        #region Weed amount need
                        // Persons are grouped in tiers, and each higher tier wants more. Int
                        // Random.Range excludes its upper bound, so Range(1, 6) yields 1 to 5. A
                        // name not listed here leaves AmountNeeded at its previous value.
                        switch (personName)
                        {
                            #region 3 persons
                            case "Rapper":
                            case "Nurce":
                            case "HippyGirl":
                                // Each tier has bands on the scaled reputation: below 70, 70 to
                                // 299, and 300 or more.
                                if (curPersonReputation < 70)
                                {
                                    AmountNeeded = UnityEngine.Random.Range(1, 6);
                                }
                                else if (curPersonReputation >= 70 && curPersonReputation < 300)
                                {
                                    AmountNeeded = UnityEngine.Random.Range(7, 13);
                                }
                                else if (curPersonReputation >= 300)
                                {
                                    AmountNeeded = UnityEngine.Random.Range(31, 36);
                                }
                                break;
                            #endregion
                            #region 3 persons
                            case "Old-man3":
                            case "Doctor2":
                            case "Rasta":
                                if (curPersonReputation < 70)
                                {
                                    AmountNeeded = UnityEngine.Random.Range(7, 13);
                                }
                                else if (curPersonReputation >= 70 && curPersonReputation < 300)
                                {
                                    AmountNeeded = UnityEngine.Random.Range(14, 20);
                                }
                                else if (curPersonReputation >= 300)
                                {
                                    AmountNeeded = UnityEngine.Random.Range(37, 43);
                                }
                                break;
                            #endregion
                            #region 3 persons
                            case "prostitute":
                            case "BusinessMan":
                            case "Farmer":
                                if (curPersonReputation < 70)
                                {
                                    AmountNeeded = UnityEngine.Random.Range(14, 20);
                                }
                                else if (curPersonReputation >= 70 && curPersonReputation < 300)
                                {
                                    AmountNeeded = UnityEngine.Random.Range(21, 27);
                                }
                                else if (curPersonReputation >= 300)
                                {
                                    AmountNeeded = UnityEngine.Random.Range(44, 50);
                                }
                                break;
                            #endregion
                            #region 3 persons
                            case "DiscoMan":
                            case "Gangster":
                            case "Alien2":
                                if (curPersonReputation < 70)
                                {
                                    AmountNeeded = UnityEngine.Random.Range(21, 27);
                                }
                                else if (curPersonReputation >= 70 && curPersonReputation < 300)
                                {
                                    AmountNeeded = UnityEngine.Random.Range(28, 34);
                                }
                                else if (curPersonReputation >= 300)
                                {
                                    AmountNeeded = UnityEngine.Random.Range(51, 57);
                                }
                                break;
                            #endregion
                            #region 1 person
                            // Highest single-person tier; its middle band Range(57, 65) yields 57
                            // to 64.
                            case "Death4":
                                if (curPersonReputation < 70)
                                {
                                    AmountNeeded = UnityEngine.Random.Range(51, 57);
                                }
                                else if (curPersonReputation >= 70 && curPersonReputation < 300)
                                {
                                    AmountNeeded = UnityEngine.Random.Range(57, 65);
                                }
                                else if (curPersonReputation >= 300)
                                {
                                    AmountNeeded = UnityEngine.Random.Range(81, 87);
                                }
                                break;
                                #endregion
                        }
                        #endregion

                        print("Amount needed before: " + AmountNeeded + " + Reputation Surcharge added: " + curPersonReputation);
                        // The scaled reputation is added on top as a surcharge. With scaled 74 and
                        // a roll of 9, the customer asks for 83.
                        AmountNeeded += curPersonReputation;                        

                        // Saved so that a restart during the visit reloads the same amount.
                        PlayerPrefs.SetInt("AmountNeeded", AmountNeeded);
                    }
                    else
                    {
                        AmountNeeded = PlayerPrefs.GetInt("AmountNeeded");
                    }


                    // An empty saved strain means no strain has been chosen yet for this visit.
                    if (PlayerPrefs.GetString("weedTypeToBuy") == string.Empty)
                    {
                        // Reads the saved counts for pots 1 to 5; only the largest decides how
                        // rare a strain may be requested.
                        int[] pots = new int[5];

                        for (int i = 0; i < 5; i++)
                        {
                            pots[i] = PlayerPrefs.GetInt("Pots" + (i + 1));
                        }

                        int maxWeeds = pots.Max();

                        // In each band a roll of 6 to 100 (95 in 101) picks a strain already open
                        // at that band, and 0 to 5 (6 in 101) picks the next one up. For example,
                        // maxWeeds 7 mostly gives Sour Diesel or Lemon Skunk and otherwise Bubble
                        // Gum.
                        if (maxWeeds < 5)
                        {
                            if (UnityEngine.Random.Range(0, 101) > 5)
                            { weedTypeToBuy = weedTypeList[0]; }
                            else
                            { weedTypeToBuy = weedTypeList[1]; }
                        }
                        else if (maxWeeds >= 5 && maxWeeds < 10)
                        {
                            if (UnityEngine.Random.Range(0, 101) > 5)
                            { weedTypeToBuy = weedTypeList[UnityEngine.Random.Range(0, 2)]; }
                            else
                            { weedTypeToBuy = weedTypeList[2]; }
                        }
                        else if (maxWeeds >= 10 && maxWeeds < 15)
                        {
                            if (UnityEngine.Random.Range(0, 101) > 5)
                            { weedTypeToBuy = weedTypeList[UnityEngine.Random.Range(0, 3)]; }
                            else
                            { weedTypeToBuy = weedTypeList[3]; }
                        }
                        else if (maxWeeds >= 15)
                        {
                            if (UnityEngine.Random.Range(0, 101) > 5)
                            { weedTypeToBuy = weedTypeList[UnityEngine.Random.Range(0, 4)]; }
                            else
                            { weedTypeToBuy = weedTypeList[4]; }
                        }


                        PlayerPrefs.SetString("weedTypeToBuy", weedTypeToBuy);
                    }
                    else
                    {
                        weedTypeToBuy = PlayerPrefs.GetString("weedTypeToBuy");
                    }

                    // Sets CashOffered and the short code from the chosen strain; this has to come
                    // before the labels and price below are filled.
                    MakeAweragePrice();
                }
                else
                {
                    // Tutorial order: refusing is disabled until AllowNextCustomerArrive enables
                    // it again, and a fixed order of 2 Sour Diesel at 10 is used.
                    noButtonGO.GetComponent<UIButton>().isEnabled = false;

                    AmountNeeded = 2;
                    CashOffered = 10;
                    weedTypeToBuy = "Sour Diesel";
                    weedTypeToBabbleText = "SD";

                    CountText.text = AmountNeeded.ToString();
                    WeedTypeText.text = "Sour" + "\n" + "Diesel";
                }

                // Shared by both branches. In the tutorial branch this replaces the two-line label
                // with the short code SD.
                CountText.text = AmountNeeded.ToString();
                WeedTypeText.text = weedTypeToBabbleText;
                print("weedTypeToBabbleText: " + weedTypeToBabbleText);
                // The player's asking price starts at the reference price.
                thePrice.price = CashOffered;


                // Stock is read under the strain name. If the order is larger than the stock, only
                // the no-weed button stays visible, so the sale cannot be attempted.
                if (AmountNeeded > PlayerPrefs.GetInt(weedTypeToBuy))
                {
                    NGUITools.SetActive(yesButtonGO, false);
                    NGUITools.SetActive(noButtonGO, false);
                    NGUITools.SetActive(pricePanelGO, false);
                    NGUITools.SetActive(noWeedButtonGO, true);
                }
                else
                {
                    NGUITools.SetActive(yesButtonGO, true);
                    NGUITools.SetActive(noButtonGO, true);
                    NGUITools.SetActive(pricePanelGO, true);
                    NGUITools.SetActive(noWeedButtonGO, false);
                }
            }
        }


        // Keeps the cop bubble over a fixed world point by mapping it from the main camera into
        // the NGUI camera.
        if (copBubbleNGUI_GO.activeInHierarchy)
        {
            NGUIMath.OverlayPosition(copBubbleNGUI_GO.transform, new Vector2(-31.51f, 0f), infoClickManager.reputationController.Main_Cam, infoClickManager.reputationController.NGUI_Cam);
        }
    }

    void LateUpdate()
    {
        // Runs after all Update calls so the bubble follows the camera's final position for the
        // frame.
        if (largeSpeechGO.activeInHierarchy)
        {
            NGUIMath.OverlayPosition(largeSpeechGO.transform, largeBubbleScenePos, MainCamera, NGUI_Cam);
        }
    }

    /// <summary>
    /// Maps the strain to its remote selling price and short code. An unknown strain leaves both
    /// CashOffered and the code unchanged.
    /// </summary>
    public void MakeAweragePrice()
    {
        switch (weedTypeToBuy)
        {
            case "Sour Diesel": CashOffered = RemoteValuesHolder.weedSellingPrice_SD; weedTypeToBabbleText = "SD"; break;
            case "Lemon Skunk": CashOffered = RemoteValuesHolder.weedSellingPrice_LS; weedTypeToBabbleText = "LS"; break;
            case "Bubble Gum": CashOffered = RemoteValuesHolder.weedSellingPrice_BG; weedTypeToBabbleText = "BG"; break;
            case "Sensi Star": CashOffered = RemoteValuesHolder.weedSellingPrice_Sen; weedTypeToBabbleText = "SEN"; break;
            case "Purple Haze": CashOffered = RemoteValuesHolder.weedSellingPrice_PH; weedTypeToBabbleText = "PH"; break;
        }
    }

    public void WhosIn()
    {
        // Globals.WhosIn picks the sprite from the available persons. Its name then maps to a
        // person number, which indexes customers to show that person's text.
        person.gameObject.GetComponent<SpriteRenderer>().sprite = reputationController.availablePersonsList[Globals.WhosIn];
        NGUITools.SetActive(largeSpeechGO, true);

        int personPos = reputationController.GetPersonNumByName(reputationController.availablePersonsList[Globals.WhosIn].name);

        customers[personPos].DisplayLargeText();
    }

    public void YesToThat()
    {
        // Becomes true only when the sale goes through; it drives both the payout block and the
        // final reset.
        bool done = false;

        #region Sale attempt
        // A sale happens only with no police and no gangster present; otherwise the method changes
        // nothing.
        if (!Globals.cops && !Globals.gangster)
        {
            // Tolerance is a random 0 to 30 percent above the reference, rounded up. With
            // CashOffered 10 and a roll of 25, 12.5 rounds to 13, so 13 sells and 14 is rejected.
            float random = UnityEngine.Random.Range(0, 31);
            int AveragePrice = Mathf.CeilToInt(CashOffered + (CashOffered / 100f) * random);

            if (thePrice.price > AveragePrice)
            {
                // The first over-priced try only shows a warning and keeps the customer. A second
                // one in a row sends the customer away; PriceTry is cleared on a sale or a
                // departure.
                if (PlayerPrefs.GetInt("PriceTry") == 0)
                {
                    LargeText.text = TextsHolder.customerYourPriceTooHighText;
                    PlayerPrefs.SetInt("PriceTry", 1);
                }
                else
                {
                    // During the first play a departure also ends the tutorial step and releases
                    // the camera and talk wait.
                    if (PlayerPrefs.GetInt("FirstPlay") == 0)
                    {
                        Globals.FreezeCam = 0;
                        Globals.whaitForTalk = false;
                        print("2nd wrong high price");
                        PlayerPrefs.SetInt("FirstPlay", 1);
                        Globals.brokenPotAndPoliceStage = 4;
                        TutorialManager.guideStageChange = true;
                    }

                    Finger.SetActive(true);
                    StartCoroutine(BackToNormal());


                    PlayerPrefs.SetInt("Increment", 0);
                    NGUITools.SetActive(yesButtonGO, false);
                    NGUITools.SetActive(noButtonGO, false);
                    NGUITools.SetActive(pricePanelGO, false);
                    NGUITools.SetActive(noWeedButtonGO, false);
                    NGUITools.SetActive(largeSpeechGO, false);
                    PlayerPrefs.SetInt("PriceTry", 0);
                    Globals.FreezeCam = 0;


                    string personName = person.GetComponent<SpriteRenderer>().sprite.name;
                    curPersonName = personName;

                    int personNum = reputationController.GetPersonNumByName(personName);
                    // Departing over price changes this person's reputation by the remote value.
                    // The floating message shows it one second later, marked as not positive.
                    reputationController.AddPeopleReputation(personNum, RemoteValuesHolder.p_customer_leave_price);
                    StartCoroutine(ShowReputMsg(RemoteValuesHolder.p_customer_leave_price, false));


                    // With no popup pending the customer is hidden and the next visit is allowed
                    // at once. Otherwise the popup is shown and the reset is not done here.
                    if (reputationController.showReputPopup == 0)
                    {
                        CharacterContainer.SetActive(false);
                        AllowNextCustomerArrive();
                    }
                    else
                    {
                        ShowReputPopup();
                    }


                }
            }
            else
            {
                // An accepted price clears the retry counter so the next customer gets a fresh
                // warning.
                PlayerPrefs.SetInt("PriceTry", 0);

                done = true;

                string personName = person.GetComponent<SpriteRenderer>().sprite.name;
                curPersonName = personName;

                int personNum = reputationController.GetPersonNumByName(personName);

                // Within tolerance, reputation depends on the price compared with the reference. A
                // higher price is shown as not positive, while an equal or lower price is shown as
                // positive.
                if (thePrice.price > CashOffered)
                {
                    reputationController.AddPeopleReputation(personNum, RemoteValuesHolder.p_customer_high_price);
                    StartCoroutine(ShowReputMsg(RemoteValuesHolder.p_customer_high_price, false));
                }
                else if (thePrice.price == CashOffered)
                {
                    reputationController.AddPeopleReputation(personNum, RemoteValuesHolder.p_customer_standart_price);
                    StartCoroutine(ShowReputMsg(RemoteValuesHolder.p_customer_standart_price, true));
                }
                else if (thePrice.price < CashOffered)
                {
                    reputationController.AddPeopleReputation(personNum, RemoteValuesHolder.p_customer_low_price);
                    StartCoroutine(ShowReputMsg(RemoteValuesHolder.p_customer_low_price, true));
                }

                // Reputation has just changed, so a new person may unlock now.
                reputationController.CheckForUnlockNewPerson();
            }
            if (done)
            {
                // Ends the tutorial step on the first completed sale.
                if (PlayerPrefs.GetInt("FirstPlay") == 0)
                {
                    PlayerPrefs.SetInt("FirstPlay", 1);
                    Globals.brokenPotAndPoliceStage = 4;
                    TutorialManager.guideStageChange = true;
                }


                // Each sale uses up one license use down to -1. For example, License 1 becomes 0
                // with no police interest, while License 0 becomes -1 and raises interest on this
                // same sale.
                int curLicense = PlayerPrefs.GetInt("License");

                if (curLicense > -1)
                {
                    curLicense--;
                    PlayerPrefs.SetInt("License", curLicense);
                }
                if (curLicense <= -1)
                {
                    int curCopsInterest = PlayerPrefs.GetInt("CopsInterest");

                    // Interest below 20 grows by 7, otherwise 20 is written. From 0 this gives 7,
                    // 14, 21 and then 20.
                    if (curCopsInterest < 20)
                    {
                        curCopsInterest += 7;
                        PlayerPrefs.SetInt("CopsInterest", curCopsInterest);
                    }
                    else
                    {
                        PlayerPrefs.SetInt("CopsInterest", 20);
                    }
                    // Restarts the slider animation and stops the pulse, then turns the pulse back
                    // on when the new interest is above 14.
                    if (sliderPolice.activeInHierarchy)
                    {
                        sliderPolice.transform.Find("PoliceSliderBg").GetComponent<TweenAlpha>().enabled = false;
                        sliderPolice.GetComponent<Animation>().Play("SliderPolice");
                    }
                    if (curCopsInterest > 14)
                    {
                        sliderPolice.transform.Find("PoliceSliderBg").GetComponent<TweenAlpha>().enabled = true;
                    }
                }

                // Revenue is price times amount. For example, 12 per unit for 5 units adds 60 to
                // WeedTycoon, to Cash and to the floating message.
                PlayerPrefs.SetInt("WeedTycoon", PlayerPrefs.GetInt("WeedTycoon") + (thePrice.price * AmountNeeded));                
                // The cast to long applies before multiplying, so the scaled score is computed in
                // 64 bits instead of overflowing an int.
                Social.ReportScore((long)PlayerPrefs.GetInt("WeedTycoon") * 1000000, leader_weedTycoon, (bool success) => { });

                int curBestSeller = PlayerPrefs.GetInt("BestSeller") + AmountNeeded;                
                PlayerPrefs.SetInt("BestSeller", curBestSeller);
                Social.ReportScore(curBestSeller, leader_bestSeller, (bool success) => { });

                // Cash rises by the revenue and the strain's stock falls by the amount sold. The
                // stock check during setup kept AmountNeeded within the stock at that time.
                PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") + (thePrice.price * AmountNeeded));
                PlayerPrefs.SetInt(weedTypeToBuy, PlayerPrefs.GetInt(weedTypeToBuy) - AmountNeeded);


                GetComponent<AudioSource>().Play();


                // With a popup pending, the customer stays visible but all dialogue controls are
                // hidden while the popup shows.
                if (reputationController.showReputPopup == 0)
                {
                    CharacterContainer.SetActive(false);
                }
                else
                {
                    NGUITools.SetActive(largeSpeechGO, false);
                    NGUITools.SetActive(yesButtonGO, false);
                    NGUITools.SetActive(noButtonGO, false);
                    NGUITools.SetActive(pricePanelGO, false);
                    NGUITools.SetActive(noWeedButtonGO, false);

                    ShowReputPopup();
                }

                screenMessageCtrl.CreateMessageDollarIcon("+ " + (thePrice.price * AmountNeeded), Color.green);
            }
        }

        #endregion

        // Closes the bubble and releases the camera when no police are present. The next customer
        // is allowed only if no popup is pending.
        if (done)
        {
            if (!Globals.cops)
            {
                NGUITools.SetActive(largeSpeechGO, false);
                Globals.FreezeCam = 0;
            }

            if (reputationController.showReputPopup == 0)
            {
                AllowNextCustomerArrive();
            }
        }
    }

    /// <summary>
    /// Waits one second so the reputation message appears after the sale or departure. Positive
    /// amounts get a plus sign, for example 5 becomes "+5", while -3 and 0 print as they are.
    /// </summary>
    IEnumerator ShowReputMsg(int reputAmount, bool isPositiveReput)
    {
        yield return new WaitForSeconds(1f);

        string msg = string.Empty;

        if (reputAmount > 0)
        {
            msg = "+" + reputAmount;
        }
        else
        {
            msg = reputAmount.ToString();
        }

        screenMessageCtrl.CreateMessageReputIcon(msg, isPositiveReput);
    }

    /// <summary>
    /// A float roll from 1 to 101 succeeds at 50 or less, so about half of bribes are accepted.
    /// Either way police interest is reset.
    /// </summary>
    public void GiveBribeBtn()
    {
        float random = UnityEngine.Random.Range(1f, 101f);

        if (random <= 50)
        {
            StartCoroutine(YesToBribeNGUI());
        }
        else
        {
            StartCoroutine(NoToBribeNGUI());
        }

        PlayerPrefs.SetInt("CopsInterest", 0);
    }

    /// <summary>
    /// Deducts the fine at once and ends the police visit. The button was disabled during setup if
    /// the fine exceeded the cash held then.
    /// </summary>
    public void GivePenaltyBtn()
    {
        PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") - penaltyAmount);

        AfterCopGo();

        PlayerPrefs.SetInt("CopsInterest", 0);
    }

    /// <summary>
    /// SafeCheck must run before AfterCopGo, because it acts only while Globals.cops is still true.
    /// After it, all five strain stocks are zeroed.
    /// </summary>
    public void DoNothingBtn()
    {
        SafeCheck();

        for (int i = 0; i < 5; i++)
        {
            PlayerPrefs.SetInt(weedTypeList[i], 0);
        }

        PlayerPrefs.SetInt("CopsInterest", 0);
        PlayerPrefs.SetInt("Increment", 0);

        AfterCopGo();
        StartCoroutine(takeAllWeeds());
    }

    /// <summary>
    /// Watching the ad ends the police visit with no loss, only resetting interest and Increment.
    /// </summary>
    public void OnCopWatchedAd()
    {
        PlayerPrefs.SetInt("CopsInterest", 0);
        PlayerPrefs.SetInt("Increment", 0);
        AfterCopGo();
    }

    /// <summary>
    /// Parameterless entry points that forward a fixed flag to NoToThat.
    /// </summary>
    public void NoToThat_True()
    {
        NoToThat(true);
    }

    public void NoToThat_False()
    {
        NoToThat(false);
    }

	/// <summary>
	/// Refuses the current customer. isFinger true shows the finger and applies the user-refusal
	/// reputation change; false applies the no-weed change instead.
	/// </summary>
	public void NoToThat(bool isFinger)
	{
        // Refusing during the first play also ends the tutorial step and releases the camera and
        // talk wait.
        if (PlayerPrefs.GetInt("FirstPlay") == 0)
        {
            PlayerPrefs.SetInt("FirstPlay", 1);
            Globals.brokenPotAndPoliceStage = 4;
            TutorialManager.guideStageChange = true;
            Globals.whaitForTalk = false;
            Globals.FreezeCam = 0;
        }

        // Customer handling is skipped while police are present; the reset at the end still runs
        // when no popup is pending.
        if (!Globals.cops)
        {
            if (isFinger)
            {
                Finger.SetActive(true);
                StartCoroutine(BackToNormal());

                string personName = person.GetComponent<SpriteRenderer>().sprite.name;
                curPersonName = personName;

                int personNum = reputationController.GetPersonNumByName(personName);
                reputationController.AddPeopleReputation(personNum, RemoteValuesHolder.p_customer_leave_user);
            }
            else
            {
                string personName = person.GetComponent<SpriteRenderer>().sprite.name;
                curPersonName = personName;

                int personNum = reputationController.GetPersonNumByName(personName);
                reputationController.AddPeopleReputation(personNum, RemoteValuesHolder.p_customer_leave_weed);
            }

            PlayerPrefs.SetInt("Increment", 0);

            if (reputationController.showReputPopup == 0)
            {
                CharacterContainer.SetActive(false);
            }
            else
            {
                ShowReputPopup();
            }

            Globals.FreezeCam = 0;

            NGUITools.SetActive(yesButtonGO, false);
            NGUITools.SetActive(noButtonGO, false);
            NGUITools.SetActive(pricePanelGO, false);
            NGUITools.SetActive(noWeedButtonGO, false);
            NGUITools.SetActive(largeSpeechGO, false);
        }

        // Without a popup the visit ends here. With a popup, the reset is left out of this method.
        if (reputationController.showReputPopup == 0)
        {
            AllowNextCustomerArrive();
        }
    }


    /// <summary>
    /// Ends a customer visit by clearing the frozen camera, talk wait, CycleOnce, ShowCharacter,
    /// door counters and the saved order. It also enables the refuse button that the tutorial order
    /// disabled.
    /// </summary>
    public void AllowNextCustomerArrive()
    {
        Globals.FreezeCam = 0;
        Globals.whaitForTalk = false;
        noButtonGO.GetComponent<UIButton>().isEnabled = true;
        PlayerPrefs.SetInt("Cops", 0);
        PlayerPrefs.SetInt("WhichPerson", 10);
        CycleOnce = 0;
        Globals.ShowCharacter = 0;
        doorManager.CycleOnce = 0;
        doorManager.WhichPerson = 0;
        Globals.DoorKnocking = 0;
        PlayerPrefs.SetInt("AmountNeeded", 0);
        PlayerPrefs.SetInt("CashOffered", 0);
        PlayerPrefs.SetString("weedTypeToBuy", String.Empty);
    }

    /// <summary>
    /// Chooses the popup from reputationController.showReputPopup: 1 and 2 show the gain and loss
    /// texts, and 3 shows the new-customer text for curPersonName. Any other value shows nothing.
    /// </summary>
    void ShowReputPopup()
    {
        if (reputationController.showReputPopup == 1)
        {
            reputationController.ShowReputationPopup(TextsHolder.reputationText1, "+1");
        }
        else if (reputationController.showReputPopup == 2)
        {
            reputationController.ShowReputationPopup(TextsHolder.reputationText2, "-1");
        }
        else if (reputationController.showReputPopup == 3)
        {
            string newPopupText = string.Empty;

            // Only the nine listed names have a new-customer text. Any other name leaves the text
            // empty, and then no popup is shown.
            if (curPersonName != string.Empty && curPersonName != null)
            {
                if (curPersonName == "Rapper")
                {
                    newPopupText = TextsHolder.reputToNewCustomerText_Reper;
                }
                else if (curPersonName == "Old-man3")
                {
                    newPopupText = TextsHolder.reputToNewCustomerText_Oldman;
                }
                else if (curPersonName == "prostitute")
                {
                    newPopupText = TextsHolder.reputToNewCustomerText_Prostit;
                }
                else if (curPersonName == "Nurce")
                {
                    newPopupText = TextsHolder.reputToNewCustomerText_Nurse;
                }
                else if (curPersonName == "Doctor2")
                {
                    newPopupText = TextsHolder.reputToNewCustomerText_Doctor;
                }
                else if (curPersonName == "BusinessMan")
                {
                    newPopupText = TextsHolder.reputToNewCustomerText_Businessman;
                }
                else if (curPersonName == "HippyGirl")
                {
                    newPopupText = TextsHolder.reputToNewCustomerText_Hippie;
                }
                else if (curPersonName == "Rasta")
                {
                    newPopupText = TextsHolder.reputToNewCustomerText_Rasta;
                }
                else if (curPersonName == "Farmer")
                {
                    newPopupText = TextsHolder.reputToNewCustomerText_Farmer;
                }

                if (newPopupText != string.Empty)
                {
                    reputationController.ShowReputationPopup(newPopupText);
                }
            }
        }
    }

    /// <summary>
    /// Hides the finger after 1.2 seconds, which also lets FixedUpdate clear the sound flag.
    /// </summary>
    IEnumerator BackToNormal()
    {
        yield return new WaitForSeconds(1.2f);
        Finger.SetActive(false);
    }

    /// <summary>
    /// Shows the accepted-bribe text and hides all four choices so nothing else can be pressed.
    /// </summary>
    IEnumerator YesToBribeNGUI()
    {
        copsBubbleNGUI_Lbl.text = TextsHolder.copsTextGotBribe;

        NGUITools.SetActive(copsBribeNGUI_Btn.gameObject, false);        
        NGUITools.SetActive(copsPenaltyNGUI_Btn.gameObject, false);        
        NGUITools.SetActive(copsWatchRewVideoNGUI_Btn.gameObject, false);    
        NGUITools.SetActive(doNothingNGUI_Btn.gameObject, false);

        yield return new WaitForSeconds(3);

        // The bribe is taken only after the three-second pause, together with ending the visit.
        PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") - bribeAmount);
        AfterCopGo();
    }

    /// <summary>
    /// A refused bribe hides the choices, zeroes every strain stock, raids the cash and ends the
    /// visit after three seconds.
    /// </summary>
    IEnumerator NoToBribeNGUI()
    {
        copsBubbleNGUI_Lbl.text = TextsHolder.copsTextDontGotBribe;

        NGUITools.SetActive(copsBribeNGUI_Btn.gameObject, false);
        NGUITools.SetActive(copsPenaltyNGUI_Btn.gameObject, false);
        NGUITools.SetActive(copsWatchRewVideoNGUI_Btn.gameObject, false);    
        NGUITools.SetActive(doNothingNGUI_Btn.gameObject, false);

        for (int i = 0; i < 5; i++)
        {
            PlayerPrefs.SetInt(weedTypeList[i], 0);
        }

        StartCoroutine(takeAllWeeds());
        // Runs before the wait, while Globals.cops is still true, so the cash cap takes effect.
        SafeCheck();

        yield return new WaitForSeconds(3);

        AfterCopGo();
    }

    /// <summary>
    /// Ends a police visit. It clears the same shared state as AllowNextCustomerArrive and also
    /// hides the cop bubble and police man and sets Globals.cops to false.
    /// </summary>
    void AfterCopGo()
    {
        NGUITools.SetActive(copBubbleNGUI_GO, false);

        PoliceMan.SetActive(false);
        Globals.cops = false;
        Globals.FreezeCam = 0;
        Globals.whaitForTalk = false;
        PlayerPrefs.SetInt("Cops", 0);
        PlayerPrefs.SetInt("WhichPerson", 10);
        CycleOnce = 0;
        Globals.ShowCharacter = 0;
        Globals.DoorKnocking = 0;
        doorManager.CycleOnce = 0;
        doorManager.WhichPerson = 0;
        PlayerPrefs.SetInt("AmountNeeded", 0);
        PlayerPrefs.SetInt("CashOffered", 0);
        PlayerPrefs.SetString("weedTypeToBuy", String.Empty);
    }

    /// <summary>
    /// Caps cash by safe level while police are present. Level 0 leaves nothing, and levels 1 to 4
    /// keep at most 500, 1000, 3000 or 5000. For example, 1200 at level 2 becomes 1000 and 700
    /// stays 700; other levels are untouched.
    /// </summary>
    void SafeCheck()
    {
        if (Globals.cops)
        {
            switch (PlayerPrefs.GetInt("SafeLevel"))
            {
                case 0: PlayerPrefs.SetInt("Cash", 0); break;
                case 1: if (PlayerPrefs.GetInt("Cash") >= 500) { PlayerPrefs.SetInt("Cash", 500); } break;
                case 2: if (PlayerPrefs.GetInt("Cash") >= 1000) { PlayerPrefs.SetInt("Cash", 1000); } break;
                case 3: if (PlayerPrefs.GetInt("Cash") >= 3000) { PlayerPrefs.SetInt("Cash", 3000); } break;
                case 4: if (PlayerPrefs.GetInt("Cash") >= 5000) { PlayerPrefs.SetInt("Cash", 5000); } break;
            }
        }
    }

    /// <summary>
    /// Raises Globals.takeAllWeeds for one second as a timed signal, then lowers it again.
    /// </summary>
    IEnumerator takeAllWeeds()
    {
        Globals.takeAllWeeds = true;
        yield return new WaitForSeconds(1f);
        Globals.takeAllWeeds = false;
    }
}
