/*
 * Runs the game's scripted tutorials: a main onboarding chain plus short newspaper, spider, cop,
 * smell and broken-item sequences, all drawn on one shared panel. Each step sets
 * Globals.TutorialStage and the bubble text, slides the guide character in from one side, and
 * moves the hand sprite onto the next target. It disables competing buttons and then subscribes
 * the next step to that target's click. Subscriptions use NGUI EventDelegate, uGUI onClick
 * listeners, or a TutorClickTempComponent added to a scene object with the next step number.
 * Camera and input state is shared with other code through static Globals flags such as FreezeCam
 * and NGUIOpened. Many changes run through short coroutines, so they take effect a fraction of a
 * second after the call that starts them.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every serialized reference below is used without null checks, so each must be assigned in the
/// scene or the step that uses it throws.
/// </summary>
public class TutorialController : MonoBehaviour
{
    //Для продвинутого туториала
    [SerializeField]
    private LeaderBoardController leaderBoardController;
    [SerializeField]
    private InGameButtons inGameButtons;
    [SerializeField]
    private InfoClickManager infoClickManager;
    [SerializeField]
    private GameObject mainCam;
    [SerializeField]
    private Camera myUiCam;
    [SerializeField]
    private Transform topAnchor_T;
    [SerializeField]
    private Transform botAnchor_T;
    [SerializeField]
    private Transform leftAnchor_T;
    [SerializeField]
    private Transform rightAnchor_T;
    /// <summary>
    /// Overwritten in Init from the left anchor, so a value set in the inspector does not survive
    /// the first tick.
    /// </summary>
    [SerializeField]
    private Vector3 leftRastaPos;
    /// <summary>
    /// Overwritten in Init from the right anchor, in the same way as leftRastaPos.
    /// </summary>
    [SerializeField]
    private Vector3 rightRastaPos;
    [SerializeField]
    private GameObject moveBtnLeftGO;
    [SerializeField]
    private GameObject moveBtnRightGO;
    /// <summary>
    /// Looked up on mainCam in Start; steps 1 and 25 set and clear its target.
    /// </summary>
    private SmoothFollow2D smoothFollow;
    /// <summary>
    /// Bubble localPosition used when it sits at the top of the screen, in the bubble parent's
    /// local units.
    /// </summary>
    private Vector2 topBublePos = new Vector2(129, 190f);
    /// <summary>
    /// Bottom counterpart of topBublePos, with the same x.
    /// </summary>
    private Vector2 botBublePos = new Vector2(129, -238f);
    //Туторин Панэль
    [SerializeField]
    private GameObject tutorPanel_GO;
    [SerializeField]
    private GameObject tutorBubble_GO;
    [SerializeField]
    private GameObject tutorBubleLeftTopTriangle_GO;
    [SerializeField]
    private GameObject tutorBubleLeftBotTriangle_GO;
    [SerializeField]
    private GameObject tutorBubleRightTopTriangle_GO;
    [SerializeField]
    private GameObject tutorBubleRightBotTriangle_GO;
    [SerializeField]
    private GameObject rastaman_GO;
    [SerializeField]
    private GameObject hand_GO;
    [SerializeField]
    private GameObject darkBg_GO;
    [SerializeField]
    private UILabel tutorTextLbl;
    [SerializeField]
    private UIButton nextBtn;
    [SerializeField]
    private UILabel nextBtnTextLbl;
    [SerializeField]
    private UIButton skipBtn;
    [SerializeField]
    private UILabel skipBtnTextLbl;
    //производные от объектов ссылки
    [SerializeField]
    private GameObject pot1_GO;
    [SerializeField]
    private GameObject potPlace1_GO;
    [SerializeField]
    private GameObject unlockPot1Btn_GO;
    [SerializeField]
    private GameObject closePot1MenuBtn_GO;
    [SerializeField]
    private GameObject lamp1_TutorTarget;
    [SerializeField]
    private GameObject lamp1_Sprite;
    [SerializeField]
    private UIButton unlockLamp1Btn;
    [SerializeField]
    private UIButton closeLamp1MenuBtn;
    [SerializeField]
    private LampsManager lampsManager;
    [SerializeField]
    private LampsMenuItemsElmnts lampsMenuItemsElmnts;
    [SerializeField]
    private GameObject temperScaleUI_GO;
    //Ключевые кнопки на строении плант-спота
    [SerializeField]
    private GameObject seedsBtn_GO;
    [SerializeField]
    private GameObject powerBtn_GO;
    [SerializeField]
    private GameObject potSettingsBtn_GO;
    [SerializeField]
    private ChoosePanel choosePanel;
    [SerializeField]
    private GameObject shopSourDeiselBtn_GO;
    /// <summary>
    /// Disabled 0.15 s into step 8 and re-enabled in step 10.
    /// </summary>
    [SerializeField]
    private UIButton[] shopSeedsBtnsForDeactArr;
    [SerializeField]
    private UIButton closeShopPanelBtn;
    /// <summary>
    /// Disabled 0.15 s into step 10 and re-enabled at the start of step 11.
    /// </summary>
    [SerializeField]
    private UIButton[] shopWaterBtnsForDeactArr;
    [SerializeField]
    private GameObject shopWater10Btn_GO;
    [SerializeField]
    private GameObject shopWaterPanelBtn_GO;
    /// <summary>
    /// Made non-interactable 0.15 s into step 13 and interactable again in step 14.
    /// </summary>
    [SerializeField]
    private Button[] seedsBtnsForDeactArr;
    [SerializeField]
    private Button SD_seedBtn_GO;
    [SerializeField]
    private Button backSeedsMenuBtn;
    [SerializeField]
    private GameObject smellScaleIconTarget;
    [SerializeField]
    private GameObject potMenuPanel;
    /// <summary>
    /// Turned off in step 18 and back on in step 19, around the instant-grow button.
    /// </summary>
    [SerializeField]
    private GameObject[] fertilizeBtnssForDeactArr;
    [SerializeField]
    private GameObject instGrowMenuBtn;
    [SerializeField]
    private GameObject backPowerMenuBtn;
    [SerializeField]
    private GameObject plant1GO;
    /// <summary>
    /// Disabled in _TutorStep22 and re-enabled in TutorStep23.
    /// </summary>
    [SerializeField]
    private UIButton[] shopLicensesBtnsForDeactArr;
    [SerializeField]
    private GameObject shopLicense10Btn_GO;
    [SerializeField]
    private GameObject shopBtn_GO;
    [SerializeField]
    private GameObject swipeHandGO;
    [SerializeField]
    private UIButton getOutCustBuubleBtn;
    [SerializeField]
    private UIButton yesCustBubbleBtn;
    [SerializeField]
    private UIButton noCustBubbleBtn;
    [SerializeField]
    private GameObject minusPriceBtnGO;
    [SerializeField]
    private GameObject plusPriceBtnGO;
    [SerializeField]
    private GameObject characterContainerGO;
    [SerializeField]
    private GameObject pomp1GO;
    [SerializeField]
    private GameObject elShieldGO;
    [SerializeField]
    private GameObject tableGO;
    [SerializeField]
    private GameObject energyScaleTargetGO;
    [SerializeField]
    private GameObject copsInterestScale_GO;

    [SerializeField]
    private GameObject newsPaper_GO;
    [SerializeField]
    private GameObject newsPaperTeargForHand_GO;
    /// <summary>
    /// Disabled 0.2 s into TutorStep2Newspap by BlockNewspaperBtns.
    /// </summary>
    [SerializeField]
    private UIButton[] newsPaperGetQuestBtnArr;
    [SerializeField]
    private GameObject closeNewspPanSprite;
    [SerializeField]
    private GameObject botPhoneIconNewspapGO;
    [SerializeField]
    private UIButton getQuestNewspapBtn;
    [SerializeField]
    private NewspaperController newspaperCtrl;
    /// <summary>
    /// SetQuestTutorParams writes into element 2, so the array needs at least three entries.
    /// </summary>
    [SerializeField]
    private QuestGenerator[] questGenerators;
    [SerializeField]
    private GameObject phone_GO;
    [SerializeField]
    private UIButton callInCallListBtn;
    [SerializeField]
    private UIButton closeQuestCallListBtn;
    [SerializeField]
    private GameObject darkPanelCallListGO;
    [SerializeField]
    private GameObject plusPricePhoneBtn;
    [SerializeField]
    private GameObject minusPricePhoneBtn;
    [SerializeField]
    private UIButton yesSellPhoneBtn;
    [SerializeField]
    private UIButton noSellPhoneBtn;

    /// <summary>
    /// Hidden during the newspaper phone step if it was active; isKnockingContainerActive records
    /// whether to show it again.
    /// </summary>
    [SerializeField]
    private GameObject mainKnockingContainerGO;
    /// <summary>
    /// Written only in TutorStep4Newspap and read by both FinishNewsPaperTutor and
    /// FinishSpiderTutor; it keeps its default of false until the newspaper sequence reaches step
    /// 4.
    /// </summary>
    private bool isKnockingContainerActive;
    [SerializeField]
    private PhoneDialogs phoneDialogsCtrl;
    [SerializeField]
    private UIButton settingsBtn;
    [SerializeField]
    private UIButton reputationBtn;
    [SerializeField]
    private UIButton stashBtn;
    [SerializeField]
    private ShowDailyRewardPopup showDaulyRewPopup;

    //Spider Tutorial
    [SerializeField]
    private SpiderManager spiderManager;
    [SerializeField]
    private GameObject chemicalButton;
    [SerializeField]
    private GameObject insectKillButton;
    /// <summary>
    /// Filled by DeactivateLamp1MenuBtns with the lamp buttons it disabled, then read by
    /// ReactivateLamp1MenuBtns to decide which to turn back on.
    /// </summary>
    [SerializeField]
    private List<GameObject> tempBtnsStateList = new List<GameObject>();  //Для "блокировки" кнопок в обьекте выше менюшки

    //DEBUG
    [SerializeField]
    private UILabel debugText3;
    [SerializeField]
    private UILabel debugText4;
    /// <summary>
    /// Makes Init do its setup on the first FixedUpdate only.
    /// </summary>
    private bool isInited;

    /// <summary>
    /// Treats an ItemsTutorialShown flag of 1 as a completed tutorial by writing TutorComplete,
    /// which Init checks. Awake runs before the first FixedUpdate, so the key is in place before
    /// Init reads it.
    /// </summary>
    void Awake()
    {
        // HasKey is tested together with GetInt; a stored value other than 1 leaves TutorComplete
        // unwritten.
        if (PlayerPrefs.HasKey("ItemsTutorialShown")
            && (PlayerPrefs.GetInt("ItemsTutorialShown") == 1))
        {
            PlayerPrefs.SetInt("TutorComplete", 1);
        }
    }

	/// <summary>
	/// Caches the camera's SmoothFollow2D; TutorStep1 and TutorStep25 use it, and they can only be
	/// reached after Init, which runs after Start.
	/// </summary>
	void Start()
	{
        smoothFollow = mainCam.GetComponent<SmoothFollow2D>();
    }

    /// <summary>
    /// Runs every physics tick. It refreshes the debug labels, performs the one-time Init, and
    /// drives stages 23 and 24 by polling the camera position instead of waiting for a click.
    /// </summary>
    private void FixedUpdate()
    {
        // Both debug labels are rewritten every tick, so debugText3 and debugText4 must be
        // assigned even in normal play.
        debugText3.text = "NGUIOpened: " + Globals.NGUIOpened + ", FreezeCam: " 
            + Globals.FreezeCam + ", WaitForTalk: " + Globals.whaitForTalk;

        debugText4.text = "isTutorial: " + Globals.isTutorial;

        // The first tick does the setup; later ticks return at once because isInited is set.
        Init();

        //Перемещение камеры на спотах
        if (Globals.TutorialStage == 23)
        {
            // At stage 23 the camera is released and the UI flag cleared on every tick, so the
            // player can drag the view and other code cannot lock it in between.
            Globals.NGUIOpened = false;
            Globals.FreezeCam = 0;

                // Step 24 starts once the camera has scrolled left past x = -23. The swipe hint,
                // character and bubble are hidden first.
                if (mainCam.transform.position.x < -23f)
                {
                NGUITools.SetActive(swipeHandGO, false);
                NGUITools.SetActive(rastaman_GO, false);
                NGUITools.SetActive(tutorBubble_GO, false);
                // TutorStep24 sets the stage to 24 synchronously, so the stage-24 block below also
                // runs in this same tick.
                TutorStep24();
                }
            }

            // At stage 24 the lock follows the camera position on every tick. Past x = -33.5, for
            // example at -34, the camera is frozen and NGUIOpened is set; at -30 both are released
            // again.
            if (Globals.TutorialStage == 24)
            {
                if (mainCam.transform.position.x < -33.5f)
                {
                    Globals.FreezeCam = 1;
                    Globals.NGUIOpened = true;
                }
                else
                {
                    Globals.FreezeCam = 0;
                    Globals.NGUIOpened = false;
                }
        }
    }

    private void Init()
    {
        // The choice uses HasKey, so a TutorComplete key holding any value, even 0, counts as
        // complete.
        if (!isInited)
        {
            //Init Tutorial params
            if (!PlayerPrefs.HasKey("TutorComplete"))
            {
                // First run: shows the panel with the character, bubble and next/skip buttons, and
                // locks camera and UI input for stage 0.
                NGUITools.SetActive(tutorPanel_GO, true);
                NGUITools.SetActive(tutorBubble_GO, true);
                NGUITools.SetActive(rastaman_GO, true);
                NGUITools.SetActive(nextBtn.gameObject, true);
                NGUITools.SetActive(skipBtn.gameObject, true);
                Globals.FreezeCam = 1;
                Globals.NGUIOpened = true;
                // Only x is changed, to -30; y and z keep the camera's current values.
                mainCam.transform.position = new Vector3(-30f, mainCam.transform.position.y, mainCam.transform.position.z);
                Globals.TutorialStage = 0;
                Globals.whaitForTalk = false;
                Globals.isTutorial = true;
                // The move arrows and the settings, reputation and stash buttons stay off until
                // the tutorial is finished or skipped.
                NGUITools.SetActive(moveBtnLeftGO, false);
                NGUITools.SetActive(moveBtnRightGO, false);
                settingsBtn.isEnabled = false;
                reputationBtn.isEnabled = false;
                stashBtn.isEnabled = false;
            }
            else
            {
                // Stage 100 is the value used for "main tutorial not running"; FinishTutor and
                // SkipTutor set the same value.
                NGUITools.SetActive(tutorPanel_GO, false);
                Globals.whaitForTalk = false;
                Globals.TutorialStage = 100;
                Globals.isTutorial = false;
                Globals.NGUIOpened = false;
            }

            //Tutorial
            tutorTextLbl.text = TextsHolder.tutorialTextStep0;
            // Runs in both branches. The TutorStep1 handler is therefore attached to nextBtn even
            // when the tutorial is complete; the later optional sequences clear nextBtn.onClick
            // before using the button.
            nextBtnTextLbl.text = TextsHolder.nextBtnText;
            skipBtnTextLbl.text = TextsHolder.skipBtnText;
            nextBtn.GetComponent<TweenAlpha>().enabled = true;
            EventDelegate.Add(nextBtn.onClick, TutorStep1);
            // Rest positions sit 153.2 units inside each anchor and keep the character's current
            // y. For example, a left anchor at x = -480 gives a left rest x of -326.8.
            leftRastaPos = new Vector3(leftAnchor_T.localPosition.x + 153.2f, rastaman_GO.transform.localPosition.y, 0);
            rightRastaPos = new Vector3(rightAnchor_T.localPosition.x - 153.2f, rastaman_GO.transform.localPosition.y, 0);
            // The character starts at the left rest position without a tween.
            rastaman_GO.transform.localPosition = leftRastaPos;

            isInited = true;
        }
    }


    /// <summary>
    /// First step, run by the next button: hides the dim background and the next/skip buttons,
    /// moves the camera toward the first pot place, and waits for a click on it.
    /// </summary>
    public void TutorStep1()
    {
        Globals.TutorialStage = 1;

        //Remove NGUI components
        tutorTextLbl.text = TextsHolder.tutorialTextStep1;
        nextBtn.GetComponent<TweenAlpha>().enabled = false;
        NGUITools.SetActive(darkBg_GO.gameObject, false);
        // Removing the handler keeps another next-button click from running step 1 again.
        EventDelegate.Remove(nextBtn.onClick, TutorStep1);
        NGUITools.SetActive(nextBtn.gameObject, false);
        NGUITools.SetActive(skipBtn.gameObject, false);
        nextBtnTextLbl.text = TextsHolder.nextBtnText;

        //Move Character Container
        Globals.FreezeCam = 1;
        Globals.whaitForTalk = false;
        Globals.ShowCharacter = 0;
        // Sets the follow target and the moveToTarget/SmoothMove flags together; the camera code
        // reads these flags to move toward potPlace1_GO.
        smoothFollow.target = potPlace1_GO;
        Globals.moveToTarget = true;
        Globals.SmoothMove = true;
        Globals.NGUIOpened = true;

        //Move Hand Container
        StartCoroutine(ShowHand(0.6f, potPlace1_GO, new Vector3(0f, 0f, -50f)));

        //Add Click on target
        TutorClickTempComponent tutorClickTempCmpnt;
        // The added component carries this controller and step number 2, the next step of this
        // chain, for the click on the pot place.
        tutorClickTempCmpnt = (TutorClickTempComponent)potPlace1_GO.AddComponent(typeof(TutorClickTempComponent));
        tutorClickTempCmpnt.tutorCtrl = this;
        tutorClickTempCmpnt.tutorStepNum = 2;

        // After 0.15 s this leaves only the seeds button interactable on the pot menu; power and
        // settings are disabled.
        StartCoroutine(DeactivePot1WaterSeedsMenuBtns(0.15f));
        print("TestTutor isTutorial 4: " + Globals.isTutorial);
    }

    /// <summary>
    /// Entry point for step 2; the real work is deferred to the coroutine.
    /// </summary>
    public void TutorStep2()
    {
        StartCoroutine(_TutorStep2());
    }

    /// <summary>
    /// Waits 0.04 s, then shows the unlock hint for pot 1 and limits the pot menu to the unlock
    /// button.
    /// </summary>
    private IEnumerator _TutorStep2()
    {
        print("TutorStep2");
        yield return new WaitForSeconds(0.04f);
        Globals.TutorialStage = 2;

        // The flags are set now and set again after 0.5 s, so a value cleared by other code within
        // that half-second is put back.
        Globals.FreezeCam = 1;
        Globals.NGUIOpened = true;
        StartCoroutine(SetGlobalNGUIOpenedTrue(0.5f));
        StartCoroutine(SetGlobalFreezeCamTrue(0.5f));

        tutorTextLbl.text = TextsHolder.tutorialTextStep2;
        // The hide lands after 0.02 s and the show after 0.35 s, so the hand briefly disappears
        // and then reappears on the unlock button.
        StartCoroutine(HideHand(0.02f));

        //Move tutor bublePos
        tutorBubble_GO.transform.localPosition = botBublePos;
        // SetRightBotBubble shows only the left-top triangle; every bubble helper shows exactly
        // one of the four.
        SetRightBotBubble();

        //Move Hand Container
        StartCoroutine(ShowHand(0.35f, unlockPot1Btn_GO, new Vector3(0,0,10)));

        //Deactivate Menu Btns
        StartCoroutine(DeactivePot1MenuBtns(0.15f));
        // Kept disabled until TutorStep3 so the pot menu cannot be closed before the pot is
        // unlocked.
        closePot1MenuBtn_GO.GetComponent<UIButton>().isEnabled = false;

        //Add Click on target
        EventDelegate.Add(unlockPot1Btn_GO.GetComponent<UIButton>().onClick, TutorStep3);
	}

    /// <summary>
    /// Runs when the pot-1 unlock button is clicked: restores the pot menu and points at the first
    /// lamp.
    /// </summary>
    public void TutorStep3()
    {
        print("TutorStep3");
        //Remove click on target
        EventDelegate.Remove(unlockPot1Btn_GO.GetComponent<UIButton>().onClick, TutorStep3);

        Globals.TutorialStage = 3;

        Globals.FreezeCam = 1;
        Globals.NGUIOpened = true;
        StartCoroutine(SetGlobalNGUIOpenedTrue(0.5f));
        StartCoroutine(SetGlobalFreezeCamTrue(0.5f));
        // Re-enables the buttons of every pot entry, undoing DeactivePot1MenuBtns.
        ReactivatePot1MenuBtns();

        tutorTextLbl.text = TextsHolder.tutorialTextStep3;
        // The character slides in at the right, and the bubble uses the left-bottom layout at
        // (-85, -238).
        MoveRastaFromRight();
        SetLeftBotBubble();
        tutorBubble_GO.transform.localPosition = new Vector2(-85f, -238f);

        StartCoroutine(HideHand(0.01f));
        // Hiding after 0.01 s and showing after 0.2 s keeps the order hide-then-show.
        StartCoroutine(ShowHand(0.2f, lamp1_TutorTarget, new Vector3(0, 0, 50)));

        closePot1MenuBtn_GO.GetComponent<UIButton>().isEnabled = true;

        //Add Click on target
        TutorClickTempComponent tutorClickTempCmpnt;
        // The click on the lamp sprite leads to step 4.
        tutorClickTempCmpnt = (TutorClickTempComponent)lamp1_Sprite.AddComponent(typeof(TutorClickTempComponent));
        tutorClickTempCmpnt.tutorCtrl = this;
        tutorClickTempCmpnt.tutorStepNum = 4;
	}

    /// <summary>
    /// Opens the lamp hint: only the unlock button of lamp 1 stays enabled, and the lamp menu
    /// cannot be closed.
    /// </summary>
    public void TutorStep4()
    {
        print("TutorStep4");

        Globals.TutorialStage = 4;

        // Only FreezeCam is set and re-applied here; NGUIOpened is left as it is.
        Globals.FreezeCam = 1;
        StartCoroutine(SetGlobalFreezeCamTrue(0.5f));

        tutorTextLbl.text = TextsHolder.tutorialTextStep4;
        tutorBubble_GO.transform.localPosition = botBublePos;
        MoveRastaFromLeft();
        SetRightBotBubble();

        // After 0.15 s, the visible buttons of lamp types 1 to 4 are disabled and recorded in
        // tempBtnsStateList.
        StartCoroutine(DeactivateLamp1MenuBtns(0.15f));

        StartCoroutine(HideHand(0.01f));
        StartCoroutine(ShowHand(0.2f, unlockLamp1Btn.gameObject, new Vector3(0f, 0f, 40f)));

        EventDelegate.Add(unlockLamp1Btn.GetComponent<UIButton>().onClick, TutorStep5);
        // Re-enabled in TutorStep5, after the lamp has been unlocked.
        closeLamp1MenuBtn.isEnabled = false;
	}

    /// <summary>
    /// Runs on the lamp-1 unlock click: restores the lamp menu, closes it and points at the
    /// temperature scale.
    /// </summary>
    public void TutorStep5()
    {
        print("TutorStep5");

        Globals.TutorialStage = 5;

        //Remove click on target
        EventDelegate.Remove(unlockLamp1Btn.GetComponent<UIButton>().onClick, TutorStep5);

        Globals.FreezeCam = 1;
        Globals.NGUIOpened = true;
        StartCoroutine(SetGlobalNGUIOpenedTrue(0.5f));
        StartCoroutine(SetGlobalFreezeCamTrue(0.5f));

        closeLamp1MenuBtn.isEnabled = true;
        // Restores only the buttons recorded by DeactivateLamp1MenuBtns, under
        // ReactivateLamp1MenuBtns' cash rule.
        ReactivateLamp1MenuBtns();

        tutorTextLbl.text = TextsHolder.tutorialTextStep5;
        // Closes the lamp menu through the close button's own MenuButtonsNGUI handler.
        closeLamp1MenuBtn.GetComponent<MenuButtonsNGUI>().CloseLampMenu();
        MoveRastaFromRight();
        SetLeftTopBubble();
        tutorBubble_GO.transform.localPosition = new Vector2(-85f, -151.5f);


        StartCoroutine(HideHand(0.01f));
        // This step is informational; the next button is shown and advances to step 6.
        StartCoroutine(ShowHand(0.25f, temperScaleUI_GO, new Vector3(0, 0f, 47f)));

        NGUITools.SetActive(nextBtn.gameObject, true);
        EventDelegate.Add(nextBtn.onClick, TutorStep6);
    }

    public void TutorStep6()
    {
        print("TutorStep6");
        // Points the player back at pot 1 and waits for a click on it.
        Globals.TutorialStage = 6;

        Globals.FreezeCam = 1;
        Globals.NGUIOpened = true;
        StartCoroutine(SetGlobalNGUIOpenedTrue(0.5f));
        StartCoroutine(SetGlobalFreezeCamTrue(0.5f));

        tutorTextLbl.text = TextsHolder.tutorialTextStep6;
        // The immediate HideHand does not stop a ShowHand coroutine that is still waiting; that
        // one still shows the hand at its own target when its delay ends.
        HideHand();
        StartCoroutine(ShowHand(0.4f, pot1_GO, new Vector3(0f, 0f, -50f)));

        NGUITools.SetActive(nextBtn.gameObject, false);
        EventDelegate.Remove(nextBtn.onClick, TutorStep6);

        //Add Click on target
        TutorClickTempComponent tutorClickTempCmpnt;
        // The click component goes on pot1_GO's parent, not on pot1_GO itself; steps 11 and 16 do
        // the same.
        tutorClickTempCmpnt = (TutorClickTempComponent)pot1_GO.transform.parent.gameObject.AddComponent(typeof(TutorClickTempComponent));
        tutorClickTempCmpnt.tutorCtrl = this;
        tutorClickTempCmpnt.tutorStepNum = 7;

        MoveRastaFromLeft();
        SetRightTopBubble();
        tutorBubble_GO.transform.localPosition = topBublePos;
	}

    /// <summary>
    /// Entry point for step 7; deferred by 0.04 s in _TutorStep7.
    /// </summary>
    public void TutorStep7()
    {
        StartCoroutine(_TutorStep7());
    }

    /// <summary>
    /// Sends the player to the seeds button of the pot menu; its uGUI click listener leads to step
    /// 8.
    /// </summary>
    private IEnumerator _TutorStep7()
    {
        print("TutorStep7");
        yield return new WaitForSeconds(0.04f);

        Globals.TutorialStage = 7;

        Globals.FreezeCam = 1;
        Globals.NGUIOpened = true;
        StartCoroutine(SetGlobalNGUIOpenedTrue(0.5f));
        StartCoroutine(SetGlobalFreezeCamTrue(0.5f));

        HideHand();
        tutorTextLbl.text = TextsHolder.tutorialTextStep7;
        tutorBubble_GO.transform.localPosition = new Vector2(-75f, -225f);
        MoveRastaFromRight();
        SetLeftBotBubble();

        //Deactivate btns
        StartCoroutine(DeactivePot1WaterSeedsMenuBtns(0.15f));

        //Add OnClick btn
        seedsBtn_GO.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(TutorStep8);

        StartCoroutine(ShowHand(0.4f, seedsBtn_GO, new Vector3(0f, 0f, -33f)));
    }

    public void TutorStep8()
    {
        print("TutorStep8");
        // Runs on the seeds-button click: opens the shop on the seed view and waits for the Sour
        // Diesel purchase button.
        Globals.TutorialStage = 8;

        Globals.FreezeCam = 1;
        Globals.NGUIOpened = true;

        MoveRastaFromLeft();
        SetRightBotBubble();
        tutorBubble_GO.transform.localPosition = botBublePos;

        // uGUI listeners are removed by the same method reference, so this undoes the AddListener
        // from _TutorStep7.
        seedsBtn_GO.GetComponent<UnityEngine.UI.Button>().onClick.RemoveListener(TutorStep8);

        //Buy a sumthing
        tutorTextLbl.text = TextsHolder.tutorialTextStep8;
        // Switches the choose panel to shop view 1 before the seed buttons are restricted.
        choosePanel.SetShopMenuView(1);
        StartCoroutine(DeactivateShopSeedsBtns(0.15f));

        // The shop cannot be closed until the purchases of steps 9 to 11 are done.
        closeShopPanelBtn.isEnabled = false;

        HideHand();
        StartCoroutine(ShowHand(0.4f, shopSourDeiselBtn_GO, new Vector3(0, 0f, -13)));

        // Clicking the Sour Diesel button leads to step 9.
        EventDelegate.Add(shopSourDeiselBtn_GO.GetComponent<UIButton>().onClick, TutorStep9);
    }

    public void TutorStep9()
    {
        StartCoroutine(_TutorStep9());
    }

    /// <summary>
    /// After 0.04 s, locks the Sour Diesel button after its first click and points at the water tab
    /// of the shop.
    /// </summary>
    private IEnumerator _TutorStep9()
    {
        print("TutorStep9");
        yield return new WaitForSeconds(0.04f);

        EventDelegate.Remove(shopSourDeiselBtn_GO.GetComponent<UIButton>().onClick, TutorStep9);
        // Disabled right after one purchase, so this step cannot be triggered a second time.
        shopSourDeiselBtn_GO.GetComponent<UIButton>().isEnabled = false;

        Globals.TutorialStage = 9;

        Globals.FreezeCam = 1;
        Globals.NGUIOpened = true;

        closeShopPanelBtn.isEnabled = false;
        tutorTextLbl.text = TextsHolder.tutorialTextStep9;
        tutorBubble_GO.transform.localPosition = new Vector2(-75f, -225f);
        MoveRastaFromRight();
        SetLeftBotBubble();
        // The water tab raises its click through UIEventTrigger.onClick rather than a UIButton, so
        // the subscription is made there.
        EventDelegate.Add(shopWaterPanelBtn_GO.GetComponent<UIEventTrigger>().onClick, TutorStep10);

        HideHand();
        StartCoroutine(ShowHand(0.35f, shopWaterPanelBtn_GO, new Vector3(0f, 0f, 60)));
    }

    public void TutorStep10()
    {
        StartCoroutine(_TutorStep10());
    }

    /// <summary>
    /// After 0.04 s, restores the seed buttons, restricts the water buttons and points at the
    /// 10-unit water purchase.
    /// </summary>
    private IEnumerator _TutorStep10()
    {
        print("TutorStep10");
        yield return new WaitForSeconds(0.04f);

        EventDelegate.Remove(shopWaterPanelBtn_GO.GetComponent<UIEventTrigger>().onClick, TutorStep10);

        ReactivateShopSeedsBtns();

        // Sets stage 11, as TutorStep11 does too. Checks against stage 11 therefore match while
        // either step is shown, and no step sets stage 10.
        Globals.TutorialStage = 11;

        Globals.FreezeCam = 1;
        Globals.NGUIOpened = true;

        tutorTextLbl.text = TextsHolder.tutorialTextStep10;

        HideHand();

        // After 0.15 s every button in shopWaterBtnsForDeactArr is disabled.
        StartCoroutine(DeactivateShopWaterBtns(0.15f));

        StartCoroutine(ShowHand(0.25f, shopWater10Btn_GO, new Vector3(0f, 0f, -20f)));

        EventDelegate.Add(shopWater10Btn_GO.GetComponent<UIButton>().onClick, TutorStep11);
    }

    public void TutorStep11()
    {
        print("TutorStep11");
        // Runs on the water purchase: restores the water buttons, leaves the shop and points back
        // at pot 1.
        ReactivateShopWaterBtns();

        EventDelegate.Remove(shopWater10Btn_GO.GetComponent<UIButton>().onClick, TutorStep11);

        Globals.TutorialStage = 11;

        Globals.FreezeCam = 1;

        tutorTextLbl.text = TextsHolder.tutorialTextStep11;

        HideHand();

        StartCoroutine(ShowHand(0.3f, pot1_GO, new Vector3(0f, 0f, -50f)));

        // Leaves the shop and turns off the close button's target. Both calls are needed because
        // the close button was disabled rather than clicked.
        inGameButtons.LeaveShop();
        closeShopPanelBtn.GetComponent<SetOnOffObject>().SetOffTarget();

        //Add Click on target
        TutorClickTempComponent tutorClickTempCmpnt;
        // The click on pot 1's parent leads to step 12.
        tutorClickTempCmpnt = (TutorClickTempComponent)pot1_GO.transform.parent.gameObject.AddComponent(typeof(TutorClickTempComponent));
        tutorClickTempCmpnt.tutorCtrl = this;
        tutorClickTempCmpnt.tutorStepNum = 12;

        MoveRastaFromLeft();
        SetRightTopBubble();
        tutorBubble_GO.transform.localPosition = topBublePos;
    }

    /// <summary>
    /// Runs on the pot-1 click and points at the seeds button again; that click leads to step 13.
    /// </summary>
    public void TutorStep12()
    {
        print("TutorStep12");
        Globals.TutorialStage = 12;

        Globals.FreezeCam = 1;
        Globals.NGUIOpened = true;
        // Only NGUIOpened is re-applied, after a full second.
        StartCoroutine(SetGlobalNGUIOpenedTrue(1f));

        tutorTextLbl.text = TextsHolder.tutorialTextStep12;

        HideHand();

        StartCoroutine(ShowHand(0.4f, seedsBtn_GO, new Vector3(0f, 0f, -33f)));

        tutorBubble_GO.transform.localPosition = new Vector2(-75f, -225f);
        MoveRastaFromRight();
        SetLeftBotBubble();
        // After 0.15 s seeds is the only enabled pot-menu button.
        StartCoroutine(DeactivePot1WaterSeedsMenuBtns(0.15f));

        seedsBtn_GO.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(TutorStep13);
    }

    /// <summary>
    /// Runs on the seeds click: restricts the seed list to the Sour Diesel seed and blocks the back
    /// button.
    /// </summary>
    public void TutorStep13()
    {
        print("TutorStep13");
        seedsBtn_GO.GetComponent<UnityEngine.UI.Button>().onClick.RemoveListener(TutorStep13);
        Globals.TutorialStage = 13;

        Globals.FreezeCam = 1;
        Globals.NGUIOpened = true;
        StartCoroutine(SetGlobalNGUIOpenedTrue(1f));

        tutorTextLbl.text = TextsHolder.tutorialTextStep13;

        HideHand();

        // After 0.15 s every seed button in the list is made non-interactable.
        StartCoroutine(DeactivatePot1SeedsMenuBtns(0.15f));

        // Blocks leaving the seed menu until a seed is chosen in step 14.
        backSeedsMenuBtn.interactable = false;

        // SD_seedBtn_GO is already a Button, so GetComponent returns a Button from the same
        // object.
        SD_seedBtn_GO.GetComponent<Button>().onClick.AddListener(TutorStep14);

        //Move Hand Container
        StartCoroutine(ShowHand(0.6f, SD_seedBtn_GO.gameObject, new Vector3(0f, 0f, -33f)));
    }

    /// <summary>
    /// Runs when the seed is planted: unlocks the seed menu and waits on the seeds button once
    /// more.
    /// </summary>
    public void TutorStep14()
    {
        print("TutorStep14");
        SD_seedBtn_GO.GetComponent<Button>().onClick.RemoveListener(TutorStep14);
        // Restores seed-list interactivity before the pot menu is limited to seeds again.
        ReactivatePot1SeedsMenuBtns();

        backSeedsMenuBtn.interactable = true;

        // After 0.15 s, seeds stays enabled while power and settings are disabled.
        StartCoroutine(DeactivePot1WaterSeedsMenuBtns(0.15f));

        Globals.TutorialStage = 14;

        Globals.FreezeCam = 1;

        tutorTextLbl.text = TextsHolder.tutorialTextStep14;

        HideHand();

        seedsBtn_GO.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(TutorStep15);

        StartCoroutine(ShowHand(0.6f, seedsBtn_GO, new Vector3(0f, 0f, -33f)));
    }

    /// <summary>
    /// Runs on the seeds click: hides the pot menu and points upward at the smell scale with the
    /// hand flipped.
    /// </summary>
    public void TutorStep15()
    {
        print("TutorStep15");
        seedsBtn_GO.GetComponent<UnityEngine.UI.Button>().onClick.RemoveListener(TutorStep15);

        Globals.TutorialStage = 15;

        Globals.FreezeCam = 1;

        tutorTextLbl.text = TextsHolder.tutorialTextStep15;

        HideHand();

        potMenuPanel.SetActive(false);
        StartCoroutine(ShowHand(0.3f, smellScaleIconTarget, new Vector3(0, 0, 150)));
        // The vertical flip sticks until reset; TutorStep16 sets it back to Nothing before the
        // hand points at the pot.
        hand_GO.transform.GetChild(0).GetComponent<UISprite>().flip = UIBasicSprite.Flip.Vertically;
        MoveRastaFromLeft();
        SetRightTopBubble();
        // The bubble sits right of centre at (129, -47) for this step only.
        tutorBubble_GO.transform.localPosition = new Vector2(129, -47f);
        NGUITools.SetActive(nextBtn.gameObject, true);

        EventDelegate.Add(nextBtn.onClick, TutorStep16);
    }

    /// <summary>
    /// Runs on the next button: re-enables all three pot-menu buttons and waits for another click
    /// on pot 1.
    /// </summary>
    public void TutorStep16()
    {
        print("TutorStep16");
        ReactivatePot1WaterSeedsMenuBtns();

        EventDelegate.Remove(nextBtn.onClick, TutorStep16);
        NGUITools.SetActive(nextBtn.gameObject, false);

        Globals.TutorialStage = 16;

        Globals.FreezeCam = 1;
        Globals.NGUIOpened = true;

        tutorTextLbl.text = TextsHolder.tutorialTextStep16;

        HideHand();

        // Undoes the vertical flip applied in step 15.
        hand_GO.transform.GetChild(0).GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
        StartCoroutine(ShowHand(0.3f, pot1_GO, new Vector3(0,0,-50)));

        tutorBubble_GO.transform.localPosition = new Vector2(-85, 143f);
        MoveRastaFromRight();
        SetLeftTopBubble();

        //Add Click on target
        TutorClickTempComponent tutorClickTempCmpnt;
        // The click on pot 1's parent leads to step 17.
        tutorClickTempCmpnt = (TutorClickTempComponent)pot1_GO.transform.parent.gameObject.AddComponent(typeof(TutorClickTempComponent));
        tutorClickTempCmpnt.tutorCtrl = this;
        tutorClickTempCmpnt.tutorStepNum = 17;
    }

    /// <summary>
    /// Runs on the pot click and leaves only the power button interactable on the pot menu.
    /// </summary>
    public void TutorStep17()
    {
        print("TutorStep17");
        Globals.TutorialStage = 17;

        Globals.FreezeCam = 1;

        tutorTextLbl.text = TextsHolder.tutorialTextStep17;

        HideHand();
        // Writes Power3 = 1 before the power button is offered.
        PlayerPrefs.SetInt("Power3", 1);

        // Seeds is made non-interactable and its label greyed; ReactivatePot1WaterSeedsMenuBtns
        // and DeactivePot1WaterSeedsMenuBtns set the label back to white.
        seedsBtn_GO.GetComponent<UnityEngine.UI.Button>().interactable = false;
        seedsBtn_GO.transform.GetChild(0).GetComponent<UnityEngine.UI.Text>().color = Color.grey;
        powerBtn_GO.GetComponent<UnityEngine.UI.Button>().interactable = true;
        potSettingsBtn_GO.GetComponent<UnityEngine.UI.Button>().interactable = false;

        StartCoroutine(ShowHand(0.3f, powerBtn_GO, new Vector3(0f, 0f, -33f)));

        // The bubble uses the left-bottom layout at (-85, -237) without moving the character.
        tutorBubble_GO.transform.localPosition = new Vector2(-85f, -237f);
        SetLeftBotBubble();

        //Add OnClick btn
        powerBtn_GO.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(TutorStep18);
    }

    /// <summary>
    /// Runs on the power click: of the power options, only instant grow is left usable.
    /// </summary>
    public void TutorStep18()
    {
        print("TutorStep18");
        powerBtn_GO.GetComponent<UnityEngine.UI.Button>().onClick.RemoveListener(TutorStep18);
        Globals.TutorialStage = 18;

        Globals.FreezeCam = 1;

        tutorTextLbl.text = TextsHolder.tutorialTextStep18;

        HideHand();

        // Disables every listed fertilizer button.
        foreach (GameObject btnGO in fertilizeBtnssForDeactArr)
            btnGO.GetComponent<UnityEngine.UI.Button>().interactable = false;
        // Runs after the loop, so instant grow stays interactable even if it is also listed in
        // fertilizeBtnssForDeactArr.
        instGrowMenuBtn.GetComponent<UnityEngine.UI.Button>().interactable = true;

        //Move Hand Container
        StartCoroutine(ShowHand(0.3f, instGrowMenuBtn, new Vector3(0, 0, -33)));

        //Add OnClick btn
        instGrowMenuBtn.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(TutorStep19);
    }

    /// <summary>
    /// Runs on instant grow: restores the fertilizer buttons and points at the grown plant.
    /// </summary>
    public void TutorStep19()
    {
        print("TutorStep19");
        foreach (GameObject btnGO in fertilizeBtnssForDeactArr)
            btnGO.GetComponent<UnityEngine.UI.Button>().interactable = true;
        instGrowMenuBtn.GetComponent<UnityEngine.UI.Button>().onClick.RemoveListener(TutorStep19);
        Globals.TutorialStage = 19;

        Globals.FreezeCam = 1;

        tutorTextLbl.text = TextsHolder.tutorialTextStep19;

        HideHand();

        tutorBubble_GO.transform.localPosition = new Vector2(-85f, 216f);
        SetLeftTopBubble();

        //Move Hand Container
        StartCoroutine(ShowHand(0.3f, plant1GO, new Vector3(0, 0, -50)));

        //Add Click on target
        TutorClickTempComponent tutorClickTempCmpnt;
        // The click on the plant object leads to step 20.
        tutorClickTempCmpnt = (TutorClickTempComponent)plant1GO.gameObject.AddComponent(typeof(TutorClickTempComponent));
        tutorClickTempCmpnt.tutorCtrl = this;
        tutorClickTempCmpnt.tutorStepNum = 20;
    }

    /// <summary>
    /// Runs on the plant click and shows an informational message; the next button leads to step
    /// 21.
    /// </summary>
    public void TutorStep20()
    {
        print("TutorStep20");
        Globals.TutorialStage = 20;

        Globals.FreezeCam = 1;

        tutorTextLbl.text = TextsHolder.tutorialTextStep20;

        HideHand();

        tutorBubble_GO.transform.localPosition = new Vector2(-85f, 216f);
        SetLeftTopBubble();

        NGUITools.SetActive(nextBtn.gameObject, true);
        EventDelegate.Add(nextBtn.onClick, TutorStep21);
    }

    public void TutorStep21()
    {
        print("TutorStep21");
        // The handler is removed and the button hidden before the next handler is set up.
        EventDelegate.Remove(nextBtn.onClick, TutorStep21);
        NGUITools.SetActive(nextBtn.gameObject, false);

        Globals.NGUIOpened = true;
        // NGUIOpened is set now and once more after a second.
        StartCoroutine(SetGlobalNGUIOpenedTrue(1f));

        Globals.TutorialStage = 21;

        Globals.FreezeCam = 1;
        MoveRastaFromLeft();
        SetRightTopBubble();
        tutorBubble_GO.transform.localPosition = topBublePos;
        tutorTextLbl.text = TextsHolder.tutorialTextStep21;

        HideHand();

        StartCoroutine(ShowHand(0.4f, shopBtn_GO, new Vector3(0, 0f, -13)));


        // A click on the main shop button leads to step 22.
        EventDelegate.Add(shopBtn_GO.GetComponent<UIButton>().onClick, TutorStep22);
    }

    /// <summary>
    /// Defers the real step by 0.1 s with Invoke by name. Renaming _TutorStep22 stops it from
    /// running without any compile error.
    /// </summary>
    public void TutorStep22()
    {
        Invoke("_TutorStep22", 0.1f);
    }

    /// <summary>
    /// Opens the shop on view 4, leaves only the 10-license purchase usable and blocks closing the
    /// shop.
    /// </summary>
    public void _TutorStep22()
    {
        print("TutorStep22");
        EventDelegate.Remove(shopBtn_GO.GetComponent<UIButton>().onClick, TutorStep22);

        Globals.TutorialStage = 22;

        Globals.FreezeCam = 1;
        Globals.NGUIOpened = true;
        StartCoroutine(SetGlobalNGUIOpenedTrue(1f));

        tutorTextLbl.text = TextsHolder.tutorialTextStep22;

        HideHand();

        SetRightBotBubble();
        tutorBubble_GO.transform.localPosition = botBublePos;

        choosePanel.SetShopMenuView(4);
        // Disables every listed license button; TutorStep23 re-enables the same array.
        foreach (UIButton btn in shopLicensesBtnsForDeactArr)
            btn.isEnabled = false;
        closeShopPanelBtn.isEnabled = false;

        StartCoroutine(ShowHand(0.4f, shopLicense10Btn_GO, new Vector3(0f, 0f, -13)));

        // Buying the license pack leads to step 23.
        EventDelegate.Add(shopLicense10Btn_GO.GetComponent<UIButton>().onClick, TutorStep23);
    }

    /// <summary>
    /// Runs on the license purchase: restores the shop, closes it, shows the move arrows and
    /// releases the camera for the swipe that FixedUpdate watches.
    /// </summary>
    public void TutorStep23()
    {
        print("TutorStep23");
        Globals.TutorialStage = 23;

        // FreezeCam is cleared here, unlike every earlier step, so the player can drag the view.
        Globals.FreezeCam = 0;
        tutorTextLbl.text = TextsHolder.tutorialTextStep23;

        HideHand();

        // Undoes everything _TutorStep22 restricted before the shop is closed.
        EventDelegate.Remove(shopLicense10Btn_GO.GetComponent<UIButton>().onClick, TutorStep23);
        foreach (UIButton btn in shopLicensesBtnsForDeactArr)
            btn.isEnabled = true;
        closeShopPanelBtn.isEnabled = true;

        inGameButtons.LeaveShop();
        // Closes the shop in the same way as TutorStep11.
        closeShopPanelBtn.GetComponent<SetOnOffObject>().SetOffTarget();
        PlayerPrefs.GetInt("WhichPerson", 10);
        // Sets the DoorKnocking flag that other code reads.
        Globals.DoorKnocking = 1;
        Globals.NGUIOpened = false;

        NGUITools.SetActive(moveBtnLeftGO, true);
        NGUITools.SetActive(moveBtnRightGO, true);

        tutorBubble_GO.transform.localPosition = new Vector2(-85f, 216f);
        MoveRastaFromRight();
        SetLeftTopBubble();

        // Raises the Sour Diesel count to at least 5. For example, 2 becomes 5, while 7 stays 7.
        if (PlayerPrefs.GetInt("Sour Diesel") < 5)
            PlayerPrefs.SetInt("Sour Diesel", 5);

        // The swipe hint stays visible until FixedUpdate sees the camera pass x = -23.
        NGUITools.SetActive(swipeHandGO, true);
    }

    /// <summary>
    /// Started from FixedUpdate, not from a click. It limits the customer bubble to the yes answer
    /// and waits for it.
    /// </summary>
    public void TutorStep24()
    {
        print("TutorStep24");
        Globals.TutorialStage = 24;

        tutorTextLbl.text = TextsHolder.tutorialTextStep24;

        HideHand();

        // Leaving, declining and price changes are blocked so only the yes button can end the
        // exchange.
        getOutCustBuubleBtn.isEnabled = false;
        noCustBubbleBtn.isEnabled = false;
        NGUITools.SetActive(minusPriceBtnGO, false);
        NGUITools.SetActive(plusPriceBtnGO, false);

        // The yes answer leads to step 25.
        EventDelegate.Add(yesCustBubbleBtn.onClick, TutorStep25);
    }

    /// <summary>
    /// Runs on the customer's yes: stops the camera and dialogue flags, restores the customer
    /// bubble buttons and points at the reputation button.
    /// </summary>
    public void TutorStep25()
    {
        print("TutorStep25");

        //Механизм остановки диалога с покупателем
        Globals.SmoothMove = false;
        // Clearing the follow target and the door flag stops SmoothFollow2D from pulling the
        // camera on its own.
        smoothFollow.target = null;
        smoothFollow.moveCameraToDoor = false;
        Globals.moveToTarget = false;
        Globals.whaitForTalk = false;
        Globals.ShowCharacter = 0;

        EventDelegate.Remove(yesCustBubbleBtn.onClick, TutorStep25);

        // Re-enables the customer controls blocked in TutorStep24 before the character container
        // is hidden.
        getOutCustBuubleBtn.isEnabled = true;
        noCustBubbleBtn.isEnabled = true;
        NGUITools.SetActive(minusPriceBtnGO, true);
        NGUITools.SetActive(plusPriceBtnGO, true);
        characterContainerGO.SetActive(false);

        Globals.TutorialStage = 25;

        Globals.FreezeCam = 1;
        tutorTextLbl.text = TextsHolder.tutorialTextStep25;

        HideHand();

        // Re-shows the character and bubble that FixedUpdate hid when step 24 began.
        NGUITools.SetActive(rastaman_GO, true);
        NGUITools.SetActive(tutorBubble_GO, true);
        NGUITools.SetActive(nextBtn.gameObject, true);

        tutorBubble_GO.transform.localPosition = new Vector2(-85f, 216f);
        MoveRastaFromRight();
        SetLeftTopBubble();

        //Animate Hand
        hand_GO.transform.GetChild(0).GetComponent<UISprite>().flip = UIBasicSprite.Flip.Vertically;
        // The hand is already flipped vertically and points at the reputation button.
        StartCoroutine(ShowHand(0.25f, reputationBtn.gameObject, new Vector3(0, 0f, -147)));

        // A next-button click leads to step 26.
        EventDelegate.Add(nextBtn.onClick, TutorStep26);
    }

    /// <summary>
    /// Informational step on the next button; it hides the hand and arms step 27.
    /// </summary>
    public void TutorStep26()
    {
        print("TutorStep26");

        EventDelegate.Remove(nextBtn.onClick, TutorStep26);

        Globals.TutorialStage = 26;

        Globals.FreezeCam = 1;
        tutorTextLbl.text = TextsHolder.tutorialTextStep26;

        HideHand();


        // The next handler is attached 0.1 s later rather than here, while nextBtn.onClick is
        // still executing for this click; steps 27 to 30 follow the same pattern.
        StartCoroutine(SetNextBtnCallback27());
    }

    /// <summary>
    /// Adds TutorStep27 to the next button after 0.1 s.
    /// </summary>
    private IEnumerator SetNextBtnCallback27()
    {
        yield return new WaitForSeconds(0.1f);
        EventDelegate.Add(nextBtn.onClick, TutorStep27);
    }

    /// <summary>
    /// Jumps the camera to pot 1 and points at the pump there.
    /// </summary>
    public void TutorStep27()
    {
        print("TutorStep27");

        EventDelegate.Remove(nextBtn.onClick, TutorStep27);

        Globals.TutorialStage = 27;

        Globals.FreezeCam = 1;
        tutorTextLbl.text = TextsHolder.tutorialTextStep27;

        HideHand();

        // Only x is taken from pot 1; the camera keeps its y and z.
        Vector3 camPos = new Vector3(pot1_GO.transform.position.x, mainCam.transform.position.y, mainCam.transform.position.z);
        mainCam.transform.position = camPos;

        //Animate Hand
        hand_GO.transform.GetChild(0).GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
        // The flip is reset first, because step 25 left the hand flipped.
        StartCoroutine(ShowHand(0.25f, pomp1GO, new Vector3(0f, 0f, -50f)));
        StartCoroutine(SetNextBtnCallback28());
    }

    /// <summary>
    /// Adds TutorStep28 to the next button after 0.1 s.
    /// </summary>
    private IEnumerator SetNextBtnCallback28()
    {
        yield return new WaitForSeconds(0.1f);
        EventDelegate.Add(nextBtn.onClick, TutorStep28);
    }

    /// <summary>
    /// Jumps the camera to the table and points at the electrical shield.
    /// </summary>
    public void TutorStep28()
    {
        print("TutorStep28");

        EventDelegate.Remove(nextBtn.onClick, TutorStep28);

        Globals.TutorialStage = 28;

        Globals.FreezeCam = 1;
        tutorTextLbl.text = TextsHolder.tutorialTextStep28;

        HideHand();


        tutorBubble_GO.transform.localPosition = new Vector2(-85f, -77f);
        // The camera takes the table's x and keeps its own y and z.
        Vector3 camPos = new Vector3(tableGO.transform.position.x, mainCam.transform.position.y, mainCam.transform.position.z);
        mainCam.transform.position = camPos;
        StartCoroutine(ShowHand(0.25f, elShieldGO, new Vector3(0, 0, 0)));
        StartCoroutine(SetNextBtnCallback29());
    }

    /// <summary>
    /// Adds TutorStep29 to the next button after 0.1 s.
    /// </summary>
    private IEnumerator SetNextBtnCallback29()
    {
        yield return new WaitForSeconds(0.1f);
        EventDelegate.Add(nextBtn.onClick, TutorStep29);
    }

    /// <summary>
    /// Jumps back to pot 1 and points upward at the energy scale.
    /// </summary>
    public void TutorStep29()
    {
        print("TutorStep29");

        EventDelegate.Remove(nextBtn.onClick, TutorStep29);

        Globals.TutorialStage = 29;

        Globals.FreezeCam = 1;
        tutorTextLbl.text = TextsHolder.tutorialTextStep29;

        HideHand();
        Vector3 camPos = new Vector3(pot1_GO.transform.position.x, mainCam.transform.position.y, mainCam.transform.position.z);
        mainCam.transform.position = camPos;
        // Flipped vertically for an upward target; TutorStep30 resets it.
        hand_GO.transform.GetChild(0).GetComponent<UISprite>().flip = UIBasicSprite.Flip.Vertically;
        StartCoroutine(ShowHand(0.25f, energyScaleTargetGO, new Vector3(0, 0, 134f)));


        StartCoroutine(SetNextBtnCallback30());
    }

    /// <summary>
    /// Adds TutorStep30 to the next button after 0.1 s.
    /// </summary>
    private IEnumerator SetNextBtnCallback30()
    {
        yield return new WaitForSeconds(0.1f);
        EventDelegate.Add(nextBtn.onClick, TutorStep30);
    }

    /// <summary>
    /// Last step of the main chain: relabels the next button as the start button and arms
    /// FinishTutor.
    /// </summary>
    public void TutorStep30()
    {
        print("TutorStep30");

        EventDelegate.Remove(nextBtn.onClick, TutorStep30);

        Globals.TutorialStage = 30;

        Globals.FreezeCam = 1;
        tutorTextLbl.text = TextsHolder.tutorialTextStep30;

        hand_GO.transform.GetChild(0).GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
        HideHand();
        MoveRastaFromLeft();
        SetRightTopBubble();
        tutorBubble_GO.transform.localPosition = topBublePos;

        nextBtnTextLbl.text = TextsHolder.startBtnText;
        // FinishTutor is attached 0.02 s later.
        StartCoroutine(SetNextBtnCallbackFinishTutor());
    }

    /// <summary>
    /// Adds FinishTutor to the next button after 0.02 s.
    /// </summary>
    private IEnumerator SetNextBtnCallbackFinishTutor()
    {
        yield return new WaitForSeconds(0.02f);
        EventDelegate.Add(nextBtn.onClick, FinishTutor);
    }

    /// <summary>
    /// Ends the main tutorial. It stores completion keys and starting values, resets the camera and
    /// UI flags, re-enables the locked buttons, connects the leaderboard and shows the daily reward
    /// popup.
    /// </summary>
    public void FinishTutor()
    {
        Globals.TutorialStage = 100;
        Globals.isTutorial = false;
        // With TutorComplete stored, Init takes its "complete" branch on later launches.
        PlayerPrefs.SetInt("TutorComplete", 1);
        print("TutorComplete = 1");
        PlayerPrefs.SetInt("ItemsTutorialShown", 1);
        PlayerPrefs.SetInt("FirstPlay", 1);
        PlayerPrefs.SetInt("GlobalPots", 5);
        Globals.FreezeCam = 0;
        Globals.ShopUI = 0;
        Globals.PowerUIOn = 0;
        Globals.SeedsUIOn = 0;
        Globals.IsShopOpen = false;
        // Clears the follow target through the camera's component.
        mainCam.GetComponent<SmoothFollow2D>().target = null;

        NGUITools.SetActive(tutorPanel_GO, false);
        Globals.whaitForTalk = false;
        Globals.SmoothMove = false;
        Globals.NGUIOpened = false;

        settingsBtn.isEnabled = true;
        reputationBtn.isEnabled = true;
        stashBtn.isEnabled = true;

        // Writes 0 to PompePots1 through PompePots5.
        for (int i = 1; i <= 5; i++)
        {
            PlayerPrefs.SetInt("PompePots" + i.ToString(), 0);
        }

        leaderBoardController.ConnectToGPS();

        // Cash is set to exactly 140, replacing whatever the tutorial purchases left.
        PlayerPrefs.SetInt("Cash", 140);

        showDaulyRewPopup.ShowDailyRewPopup();
    }

    /// <summary>
    /// Ends the main tutorial without playing it. It writes the same completion keys as FinishTutor
    /// and grants the items the steps would have produced, then unlocks the first pot and lamp
    /// directly.
    /// </summary>
    public void SkipTutor()
    {
        Globals.NGUIOpened = false;
        Globals.whaitForTalk = false;
        Globals.isTutorial = false;
        Globals.SmoothMove = false;
        Globals.FreezeCam = 0;
        Globals.TutorialStage = 100;
        PlayerPrefs.SetInt("ItemsTutorialShown", 1);
        PlayerPrefs.SetInt("FirstPlay", 1);
        PlayerPrefs.SetInt("TutorComplete", 1);
        // The license, pot, seed and bottle values are written directly instead of being bought
        // through the shop steps.
        PlayerPrefs.SetInt("License", 10);
        PlayerPrefs.SetInt("Pots1", 0);
        PlayerPrefs.SetInt("GlobalPots", 5);
        PlayerPrefs.SetInt("Seed1", 4);
        PlayerPrefs.SetInt("Bottles", 9);
        // The int overload of Random.Range excludes its maximum, so Sour Diesel becomes a value
        // from 5 to 10.
        PlayerPrefs.SetInt("Sour Diesel", Random.Range(5,11));
        PlayerPrefs.SetInt("Cash", 140);

        // The pot and lamp are unlocked through their managers, replacing the unlock clicks of
        // steps 2 and 4.
        infoClickManager.UnlockPotFromSkipTutorBtn();
        lampsManager.UnlockLampFromSkipTutorBtn();

        settingsBtn.isEnabled = true;
        reputationBtn.isEnabled = true;
        stashBtn.isEnabled = true;

        for (int i = 1; i <= 5; i++)
        {
            PlayerPrefs.SetInt("PompePots"+i.ToString(), 0);
        }

        // Marks the run as skipped in Globals.
        Globals.isSkiped = true;
        NGUITools.SetActive(tutorPanel_GO, false);

        leaderBoardController.ConnectToGPS();
        // The move arrows are shown here; in the played tutorial TutorStep23 shows them.
        NGUITools.SetActive(moveBtnLeftGO, true);
        NGUITools.SetActive(moveBtnRightGO, true);

        showDaulyRewPopup.ShowDailyRewPopup();
    }

    /// <summary>
    /// Shared closer for the one-screen popups and the newspaper and spider finishes: hides the
    /// panel, releases camera and UI, and restores the next-button label.
    /// </summary>
    public void CloseTutorPanel()
    {
        NGUITools.SetActive(tutorPanel_GO, false);
        Globals.FreezeCam = 0;
        Globals.NGUIOpened = false;
        Globals.isTutorial = false;
        // Resetting the label undoes okBtnText or finishBtnText set by the popup that used the
        // button.
        nextBtnTextLbl.text = TextsHolder.nextBtnText;
    }

    /// <summary>
    /// One-screen cop explanation pointing at the cops-interest scale, closed by the next (OK)
    /// button.
    /// </summary>
    public void TutorCopStep()
    {
        // Does nothing while the panel is already open, and the completion key is not written in
        // that case, so the popup can be offered again.
        if (!tutorPanel_GO.activeInHierarchy)
        {
            print("TutorCopStep");
            // The key is written as soon as the popup is shown, not when it is closed.
            PlayerPrefs.SetInt("TutorCopComplete", 1);

            nextBtnTextLbl.text = TextsHolder.okBtnText;

            // Clearing drops any handler left on the next button, such as FinishTutor from the
            // main chain, before CloseTutorPanel is attached.
            nextBtn.onClick.Clear();

            Globals.FreezeCam = 1;
            Globals.NGUIOpened = true;

            tutorTextLbl.text = TextsHolder.tutorialTextStep31;

            HideHand();

            NGUITools.SetActive(tutorPanel_GO, true);
            NGUITools.SetActive(rastaman_GO, true);
            NGUITools.SetActive(tutorBubble_GO, true);
            NGUITools.SetActive(nextBtn.gameObject, true);
            NGUITools.SetActive(skipBtn.gameObject, false);

            // Bubble on the right at (138, -77), with the character sliding in from the left.
            tutorBubble_GO.transform.localPosition = new Vector2(138f, -77f);
            SetRightTopBubble();
            MoveRastaFromLeft();

            hand_GO.transform.GetChild(0).GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
            StartCoroutine(ShowHand(0.25f, copsInterestScale_GO, new Vector3(0, 0f, -50f)));

            // The only handler on the button now closes the panel.
            EventDelegate.Add(nextBtn.onClick, CloseTutorPanel);
        }
    }

    /// <summary>
    /// Smell explanation on the same one-screen pattern as TutorCopStep, but without the hand; the
    /// bubble sits on the left and the character comes in from the right.
    /// </summary>
    public void TutorSmellStep()
    {
        // Skipped while the panel is open, and then no completion key is written.
        if (!tutorPanel_GO.activeInHierarchy)
        {
            print("TutorSmellStep");
            PlayerPrefs.SetInt("TutorSmellComplete", 1);

            nextBtnTextLbl.text = TextsHolder.okBtnText;
            nextBtn.onClick.Clear();

            Globals.FreezeCam = 1;
            Globals.NGUIOpened = true;

            tutorTextLbl.text = TextsHolder.tutorialTextStep32;

            HideHand();

            NGUITools.SetActive(tutorPanel_GO, true);
            NGUITools.SetActive(rastaman_GO, true);
            NGUITools.SetActive(tutorBubble_GO, true);
            NGUITools.SetActive(nextBtn.gameObject, true);
            NGUITools.SetActive(skipBtn.gameObject, false);

            // Uses the same bubble placement as TutorBrokeItemStep.
            tutorBubble_GO.transform.localPosition = new Vector2(-85f, -77f);
            SetLeftTopBubble();
            MoveRastaFromRight();

            EventDelegate.Add(nextBtn.onClick, CloseTutorPanel);
        }
    }

    /// <summary>
    /// Broken-item explanation with the same layout and flow as TutorSmellStep, but with its own
    /// text and completion key.
    /// </summary>
    public void TutorBrokeItemStep()
    {
        // Skipped while the panel is open, and then no completion key is written.
        if (!tutorPanel_GO.activeInHierarchy)
        {
            print("TutorBrokeItemStep");
            PlayerPrefs.SetInt("TutorBrokeItemComplete", 1);

            nextBtnTextLbl.text = TextsHolder.okBtnText;
            nextBtn.onClick.Clear();

            Globals.FreezeCam = 1;
            Globals.NGUIOpened = true;

            tutorTextLbl.text = TextsHolder.tutorialTextStep33;

            HideHand();

            NGUITools.SetActive(tutorPanel_GO, true);
            NGUITools.SetActive(rastaman_GO, true);
            NGUITools.SetActive(tutorBubble_GO, true);
            NGUITools.SetActive(nextBtn.gameObject, true);
            NGUITools.SetActive(skipBtn.gameObject, false);

            tutorBubble_GO.transform.localPosition = new Vector2(-85, -77f);
            SetLeftTopBubble();
            MoveRastaFromRight();

            EventDelegate.Add(nextBtn.onClick, CloseTutorPanel);
        }
    }

    /// <summary>
    /// Starts the newspaper sequence once: focuses the camera on the newspaper and waits for a
    /// click on it.
    /// </summary>
    public void TutorStep1Newspap()
    {
        // Guarded by its completion key rather than by panel visibility; the key is written
        // immediately, so the sequence starts only once.
        if (!PlayerPrefs.HasKey("TutorNewspaperComplete"))
        {
            PlayerPrefs.SetInt("TutorNewspaperComplete", 1);
            // NewspaperTutorStage is set to 1 here and to -1 as soon as step 2 is reached.
            PlayerPrefs.SetInt("NewspaperTutorStage", 1);

            print("TutorStep1Newspap");
            nextBtnTextLbl.text = TextsHolder.nextBtnText;
            Globals.FreezeCam = 1;
            Globals.isTutorial = true;
            Globals.newsPaperTutorialStage = 1;
            tutorTextLbl.text = TextsHolder.tutorialTextStep34;
            HideHand();

            NGUITools.SetActive(tutorPanel_GO, true);
            NGUITools.SetActive(rastaman_GO, true);
            NGUITools.SetActive(tutorBubble_GO, true);
            NGUITools.SetActive(skipBtn.gameObject, false);
            NGUITools.SetActive(nextBtn.gameObject, false);

            // Hides the dim background, clears old next-button handlers and stops the button's
            // alpha tween, which Init turned on.
            NGUITools.SetActive(darkBg_GO, false);
            nextBtn.onClick.Clear();
            nextBtn.GetComponent<TweenAlpha>().enabled = false;
            // Only x follows the newspaper; the camera keeps its y and z.
            Vector3 camPos = new Vector3(newsPaper_GO.transform.position.x, mainCam.transform.position.y, mainCam.transform.position.z);
            mainCam.transform.position = camPos;

            tutorBubble_GO.transform.localPosition = new Vector2(117, 200f);
            SetRightTopBubble();
            MoveRastaFromLeft();

            StartCoroutine(ShowHand(0.25f, newsPaperTeargForHand_GO, new Vector3(0, 0f, 13f)));

            //Add Click on target
            TutorClickTempComponent tutorClickTempCmpnt;
            // The added component's step name "Newspap" with number 2 selects TutorStep2Newspap.
            tutorClickTempCmpnt = (TutorClickTempComponent)newsPaper_GO.AddComponent(typeof(TutorClickTempComponent));
            tutorClickTempCmpnt.tutorCtrl = this;
            tutorClickTempCmpnt.tutorStepNum = 2;
            tutorClickTempCmpnt.additTutorStepName = "Newspap";
        }
    }

    /// <summary>
    /// Runs when the newspaper is opened. It guarantees enough Sour Diesel, fills one quest with
    /// tutorial values and locks the newspaper until the player presses next.
    /// </summary>
    public void TutorStep2Newspap()
    {
        print("TutorStep2Newspap");
        Globals.FreezeCam = 1;
        Globals.isTutorial = true;
        Globals.newsPaperTutorialStage = 2;
        // -1 is stored as soon as the player reaches this step.
        PlayerPrefs.SetInt("NewspaperTutorStage", -1);
        tutorTextLbl.text = TextsHolder.tutorialTextStep35;
        HideHand();

        // Raises the Sour Diesel count to at least 10; for example, 6 becomes 10.
        if (PlayerPrefs.GetInt("Sour Diesel") < 10)
            PlayerPrefs.SetInt("Sour Diesel", 10);

        // The quest data is written after 0.5 s and the buttons are blocked after 0.2 s.
        StartCoroutine(SetQuestTutorParams());
        StartCoroutine(BlockNewspaperBtns());

        SetRightBotBubble();
        tutorBubble_GO.transform.localPosition = new Vector2(98,-160);
        // Turns off the close sprite's collider so the newspaper cannot be closed;
        // TutorStep4Newspap turns it back on.
        closeNewspPanSprite.GetComponent<BoxCollider>().enabled = false;

        // Any earlier handler is cleared before TutorStep3Newspap is attached.
        nextBtn.onClick.Clear();
        NGUITools.SetActive(nextBtn.gameObject, true);
        EventDelegate.Add(nextBtn.onClick, TutorStep3Newspap);
    }

    /// <summary>
    /// After 0.5 s, overwrites the labels of quest generator 2 and saves it with fixed arguments.
    /// </summary>
    private IEnumerator SetQuestTutorParams()
    {
        yield return new WaitForSeconds(0.5f);

        questGenerators[2].needText.text = "Sour Diesel";
        questGenerators[2].headerText.text = "Manson Pharmacy";
        // The need-count label reads 5, and SaveData receives 5 as its last argument.
        questGenerators[2].needCountText.text = "5";
        questGenerators[2].SaveData("3", 0, 0, 0, 5);
    }

    /// <summary>
    /// After 0.2 s, disables every listed quest button and the get-quest button; TutorStep3Newspap
    /// re-enables only the get-quest button.
    /// </summary>
    private IEnumerator BlockNewspaperBtns()
    {
        yield return new WaitForSeconds(0.2f);

        foreach (UIButton btn in newsPaperGetQuestBtnArr)
            btn.isEnabled = false;

        getQuestNewspapBtn.isEnabled = false;
    }

    /// <summary>
    /// Runs on the next button: enables only the get-quest button and points at it.
    /// </summary>
    public void TutorStep3Newspap()
    {
        print("TutorStep3Newspap");
        EventDelegate.Remove(nextBtn.onClick, TutorStep3Newspap);

        Globals.isTutorial = true;
        Globals.FreezeCam = 1;
        Globals.newsPaperTutorialStage = 3;

        SetRightTopBubble();
        tutorBubble_GO.transform.localPosition = new Vector2(62, 200f);

        NGUITools.SetActive(nextBtn.gameObject, false);
        tutorTextLbl.text = TextsHolder.tutorialTextStep36;
        HideHand();

        getQuestNewspapBtn.isEnabled = true;
        StartCoroutine(ShowHand(0.25f, getQuestNewspapBtn.gameObject, new Vector3(0, 0, 22)));
        // Taking the quest leads to step 4.
        EventDelegate.Add(getQuestNewspapBtn.onClick, TutorStep4Newspap);
    }

    /// <summary>
    /// Runs on get-quest: closes the newspaper, hides the knocking container if shown, brings up
    /// the phone and waits for a click on it.
    /// </summary>
    public void TutorStep4Newspap()
    {
        print("TutorStep4Newspap");
        Globals.FreezeCam = 1;
        Globals.isTutorial = true;
        Globals.newsPaperTutorialStage = 4;
        EventDelegate.Remove(getQuestNewspapBtn.onClick, TutorStep4Newspap);

        HideHand();

        // The close button's target is turned off and the panel closed directly, because its
        // collider is still disabled.
        closeNewspPanSprite.GetComponent<SetOnOffObject>().SetOffTarget();
        newspaperCtrl.ClosePanel();
        // The collider is restored before the sprite is hidden, so the newspaper can be closed
        // normally next time.
        closeNewspPanSprite.GetComponent<BoxCollider>().enabled = true;
        NGUITools.SetActive(closeNewspPanSprite, false);
        NGUITools.SetActive(botPhoneIconNewspapGO, false);

        // Records whether the knocking container was showing so the finish can restore it; it is
        // hidden while the phone is used.
        if (mainKnockingContainerGO.activeInHierarchy)
        {
            isKnockingContainerActive = true;
            NGUITools.SetActive(mainKnockingContainerGO, false);
        }
        else
        {
            isKnockingContainerActive = false;
        }

        phone_GO.SetActive(true);
        NGUITools.SetActive(nextBtn.gameObject, false);
        // The camera takes the phone's x and keeps its own y and z.
        Vector3 camPos = new Vector3(phone_GO.transform.position.x, mainCam.transform.position.y, mainCam.transform.position.z);
        mainCam.transform.position = camPos;

        SetRightBotBubble();
        tutorBubble_GO.transform.localPosition = new Vector2(124, -201f);
        tutorTextLbl.text = TextsHolder.tutorialTextStep37;

        StartCoroutine(ShowHand(0.25f, phone_GO, new Vector3(0, 0f, -50f)));

        //Add Click on target
        TutorClickTempComponent tutorClickTempCmpnt;
        // The phone click selects TutorStep5Newspap through step 5 and the "Newspap" name.
        tutorClickTempCmpnt = (TutorClickTempComponent)phone_GO.AddComponent(typeof(TutorClickTempComponent));
        tutorClickTempCmpnt.tutorCtrl = this;
        tutorClickTempCmpnt.tutorStepNum = 5;
        tutorClickTempCmpnt.additTutorStepName = "Newspap";
    }

    /// <summary>
    /// Runs when the phone is opened: the character and bubble are hidden, and every phone control
    /// except calling and the yes answer is blocked.
    /// </summary>
    public void TutorStep5Newspap()
    {
        print("TutorStep5Newspap");
        Globals.FreezeCam = 1;
        Globals.isTutorial = true;
        Globals.newsPaperTutorialStage = 5;

        tutorTextLbl.text = TextsHolder.tutorialTextStep38;

        // Closing the call list stays blocked until the sale in step 6.
        closeQuestCallListBtn.isEnabled = false;

        HideHand();

        NGUITools.SetActive(rastaman_GO, false);
        NGUITools.SetActive(tutorBubble_GO, false);
        StartCoroutine(ShowHand(0.25f, callInCallListBtn.gameObject, new Vector3(0, 0f, 50f)));

        // The dark panel, the no button and the price buttons are blocked by disabling colliders
        // or the button, which leaves yes as the only way on.
        darkPanelCallListGO.GetComponent<BoxCollider>().enabled = false;
        noSellPhoneBtn.isEnabled = false;
        plusPricePhoneBtn.GetComponent<BoxCollider>().enabled = false;
        minusPricePhoneBtn.GetComponent<BoxCollider>().enabled = false;
        // Pressing call hides the hand and guide, so they do not cover the call.
        EventDelegate.Add(callInCallListBtn.onClick, HideRastaAndBubble);
        // Accepting the sale leads to step 6.
        EventDelegate.Add(yesSellPhoneBtn.onClick, TutorStep6Newspap);
    }

    /// <summary>
    /// Clears the hand, character and bubble in one call; used as a call-button handler during the
    /// phone step.
    /// </summary>
    public void HideRastaAndBubble()
    {
        HideHand();
        NGUITools.SetActive(rastaman_GO, false);
        NGUITools.SetActive(tutorBubble_GO, false);
    }

    /// <summary>
    /// Runs on the yes answer: undoes every block from step 5, brings the guide back and arms
    /// FinishNewsPaperTutor.
    /// </summary>
    public void TutorStep6Newspap()
    {
        print("TutorStep6Newspap");
        Globals.FreezeCam = 1;
        Globals.isTutorial = true;
        Globals.newsPaperTutorialStage = 6;

        EventDelegate.Remove(yesSellPhoneBtn.onClick, TutorStep6Newspap);
        EventDelegate.Remove(callInCallListBtn.onClick, HideRastaAndBubble);

        // Each control disabled in TutorStep5Newspap is restored in the same way it was disabled.
        darkPanelCallListGO.GetComponent<BoxCollider>().enabled = true;
        noSellPhoneBtn.isEnabled = true;
        plusPricePhoneBtn.GetComponent<BoxCollider>().enabled = true;
        minusPricePhoneBtn.GetComponent<BoxCollider>().enabled = true;
        closeQuestCallListBtn.isEnabled = true;

        HideHand();

        NGUITools.SetActive(rastaman_GO, true);
        NGUITools.SetActive(tutorBubble_GO, true);
        tutorTextLbl.text = TextsHolder.tutorialTextStep39;
        NGUITools.SetActive(tutorBubble_GO, true);
        NGUITools.SetActive(nextBtn.gameObject, true);
        // The label change is undone by CloseTutorPanel when the sequence ends.
        nextBtnTextLbl.text = TextsHolder.finishBtnText;

        tutorBubble_GO.transform.localPosition = topBublePos;
        MoveRastaFromLeft();
        SetRightTopBubble();

        EventDelegate.Add(nextBtn.onClick, FinishNewsPaperTutor);
    }

    /// <summary>
    /// Resets the newspaper stage, closes the panel and shows the knocking container again if
    /// TutorStep4Newspap hid it.
    /// </summary>
    public void FinishNewsPaperTutor()
    {
        Globals.newsPaperTutorialStage = 0;
        PlayerPrefs.SetInt("NewspaperTutorStage", -1);
        CloseTutorPanel();

        // True only if the container was active when TutorStep4Newspap ran.
        if (isKnockingContainerActive)
        {
            NGUITools.SetActive(mainKnockingContainerGO, true);
        }
    }

    /// <summary>
    /// After the delay, places the hand over the target through NGUIMath.OverlayPosition, which
    /// maps between the cameras that draw the two objects. It then applies the given local rotation
    /// and shows the hand. The target must still exist when the delay ends.
    /// </summary>
    private IEnumerator ShowHand(float delay, GameObject target, Vector3 rot)   //move hand to position
    {
        yield return new WaitForSeconds(delay);

        NGUIMath.OverlayPosition(hand_GO.transform, target.transform);
        // Only the z angle varies between calls, for example -50 or 134, and tilts the pointer
        // toward the target.
        hand_GO.transform.localEulerAngles = rot;
        print("Hand rot: " + (hand_GO.transform.localEulerAngles) + ", TutorStep: " + Globals.TutorialStage);
        // The hand is activated after it has been moved, so it does not appear at its old position
        // first.
        NGUITools.SetActive(hand_GO, true);
    }

    /// <summary>
    /// Delayed hide; it still runs after the delay even if a ShowHand has already placed the hand.
    /// </summary>
    private IEnumerator HideHand(float delay)
    {
        yield return new WaitForSeconds(delay);

        NGUITools.SetActive(hand_GO, false);
    }

    /// <summary>
    /// Immediate hide; pending ShowHand coroutines are not stopped.
    /// </summary>
    private void HideHand()
    {
        NGUITools.SetActive(hand_GO, false);
    }

    /// <summary>
    /// After the delay, disables the buttons of every pot entry, then re-enables the pot-1 unlock
    /// button. The pot list is found by climbing four parents from that button, so this depends on
    /// the menu hierarchy keeping that depth.
    /// </summary>
    private IEnumerator DeactivePot1MenuBtns(float delay)
    {
        yield return new WaitForSeconds(delay);

        //Получить доступ к массиву цветочных горшков и деактивировать все кнопки кроме первого горшка
        GameObject[] potsGoArr = unlockPot1Btn_GO.transform.parent.parent.parent.
            parent.GetComponent<PotsMenuItemsElmnts>().potsGOArr;

        // Every entry is included, the first pot as well.
        foreach (GameObject pot in potsGoArr)
        {
            pot.GetComponent<PotTypeScrollElmnts>().DeactivateAllBtns();
        }

        // Must come after the loop, which has just disabled this button too.
        unlockPot1Btn_GO.GetComponent<UIButton>().isEnabled = true;
    }

    /// <summary>
    /// Climbs the same four parents as DeactivePot1MenuBtns and re-enables the buttons of every pot
    /// entry.
    /// </summary>
    private void ReactivatePot1MenuBtns()
    {
        //Получить доступ к массиву цветочных горшков и активировать все кнопки
        GameObject[] potsGoArr = unlockPot1Btn_GO.transform.parent.
            parent.parent.parent.GetComponent<PotsMenuItemsElmnts>().potsGOArr;

        foreach (GameObject pot in potsGoArr)
        {
            pot.GetComponent<PotTypeScrollElmnts>().ActivateAllBtns();
        }
    }

    /// <summary>
    /// After the delay, makes every button in seedsBtnsForDeactArr non-interactable.
    /// </summary>
    private IEnumerator DeactivatePot1SeedsMenuBtns(float delay)
    {
        yield return new WaitForSeconds(delay);
        foreach (Button btn in seedsBtnsForDeactArr)
        {
            btn.interactable = false;
        }
    }

    /// <summary>
    /// Immediate counterpart that makes every seed-list button interactable again.
    /// </summary>
    private void ReactivatePot1SeedsMenuBtns()
    {
        foreach (Button btn in seedsBtnsForDeactArr)
        {
            btn.interactable = true;
        }
    }

    /// <summary>
    /// After the delay, leaves only the seeds button usable: seeds is enabled with a white label,
    /// while power and settings are disabled.
    /// </summary>
    private IEnumerator DeactivePot1WaterSeedsMenuBtns(float delay)
    {
        yield return new WaitForSeconds(delay);
        //Семена
        seedsBtn_GO.GetComponent<Button>().interactable = true;
        // Sets the label back to white after TutorStep17 greys it.
        seedsBtn_GO.transform.GetChild(0).GetComponent<Text>().color = Color.white;
        //Полив
        powerBtn_GO.GetComponent<Button>().interactable = false;
        //Прогресс
        potSettingsBtn_GO.GetComponent<Button>().interactable = false;
    }

    /// <summary>
    /// Enables all three pot-menu buttons at once, with the seeds label set to white.
    /// </summary>
    private void ReactivatePot1WaterSeedsMenuBtns()
    {
        //Семена
        seedsBtn_GO.GetComponent<Button>().interactable = true;
        seedsBtn_GO.transform.GetChild(0).GetComponent<Text>().color = Color.white;
        //Полив
        powerBtn_GO.GetComponent<Button>().interactable = true;
        //Прогресс
        potSettingsBtn_GO.GetComponent<Button>().interactable = true;
    }

    /// <summary>
    /// After the delay, disables every listed shop seed button.
    /// </summary>
    private IEnumerator DeactivateShopSeedsBtns(float delay)
    {
        yield return new WaitForSeconds(delay);
        print("DeactivateShopSeedsBtns");

        foreach (UIButton btn in shopSeedsBtnsForDeactArr)
        {
            btn.isEnabled = false;
        }
    }

    /// <summary>
    /// Re-enables every listed shop seed button.
    /// </summary>
    private void ReactivateShopSeedsBtns()
    {
        foreach (UIButton btn in shopSeedsBtnsForDeactArr)
        {
            btn.isEnabled = true;
        }
    }

    /// <summary>
    /// After the delay, disables every listed shop water button.
    /// </summary>
    private IEnumerator DeactivateShopWaterBtns(float delay)
    {
        yield return new WaitForSeconds(delay);

        foreach (UIButton btn in shopWaterBtnsForDeactArr)
        {
            btn.isEnabled = false;
        }
    }

    /// <summary>
    /// Re-enables every listed shop water button.
    /// </summary>
    private void ReactivateShopWaterBtns()
    {
        foreach (UIButton btn in shopWaterBtnsForDeactArr)
        {
            btn.isEnabled = true;
        }
    }

    /// <summary>
    /// After the delay, disables the visible menu buttons of lamp types 1 to 4 and records them,
    /// then makes sure lamp 1's unlock button is enabled.
    /// </summary>
    private IEnumerator DeactivateLamp1MenuBtns(float delay)
    {
        yield return new WaitForSeconds(delay);

        //Получить доступ к массиву ламп
        List<List<GameObject>> btnsMenusList = new List<List<GameObject>>();
        List<GameObject> firstItemMenuBtns = lampsMenuItemsElmnts.GetLampTypeMenuBtns(0);

        //Заполнить список всех меню, кроме первого элемента меня.
        for (int i = 1; i < 5; i++)
        {
            // Indices 1 to 4 collect four lamp types; type 0 is fetched separately and left as it
            // is.
            btnsMenusList.Add(lampsMenuItemsElmnts.GetLampTypeMenuBtns(i));
        }
        //ВАЖНО: Деактивные кнопки первой лампы НЕ ВКЛЮЧЕНЫ в список btnsMenusList
        foreach (List<GameObject> btnMenu in btnsMenusList)
        {
            foreach (GameObject btn in btnMenu)
            {
                // Only buttons active in the hierarchy are recorded and disabled; hidden ones are
                // left alone and are not restored later.
                if (btn.activeInHierarchy)
                {
                    tempBtnsStateList.Add(btn);
                    btn.GetComponent<UIButton>().isEnabled = false;
                }
            }
        }
        // Enabled explicitly after the loop.
        unlockLamp1Btn.isEnabled = true;
    }

    /// <summary>
    /// Re-enables recorded lamp buttons by name. Purchase buttons come back unconditionally, while
    /// unlock buttons come back only if the player can afford them; buttons with any other name
    /// stay disabled.
    /// </summary>
    private void ReactivateLamp1MenuBtns()
    {
        //Reactivate Btns from temp list
        foreach (GameObject menuBtn in tempBtnsStateList)
        {
            if (menuBtn.name == "BuyWithIAPLampBtn")
            {
                menuBtn.GetComponent<UIButton>().isEnabled = true;
            }
            else if (menuBtn.name == "UnlockLampButton")
            {
                // Price is looked up by the name of the button's parent. For example, with 100
                // cash and a price of 150 the button stays disabled; with 200 it is enabled.
                int cash = PlayerPrefs.GetInt("Cash");
                if (cash >= lampsManager.GetUnlockLampPriceByName(menuBtn.transform.parent.name))
                {
                    menuBtn.GetComponent<UIButton>().isEnabled = true;
                }
            }
        }
    }

    /// <summary>
    /// Tweens the character to its left rest position from 200 units beyond the left anchor. With
    /// the anchor at -480, it moves from -680 to -326.8.
    /// </summary>
    private void MoveRastaFromLeft()
    {
        TweenPosition tpos = rastaman_GO.GetComponent<TweenPosition>();
        tpos.from = new Vector3(leftAnchor_T.localPosition.x - 200f, leftRastaPos.y, 0f);
        tpos.to = leftRastaPos;
        // Resetting before PlayForward replays the slide from its start, even if an earlier tween
        // has finished or is still running.
        tpos.ResetToBeginning();
        tpos.PlayForward();
    }

    /// <summary>
    /// Mirror of MoveRastaFromLeft: slides from 200 units beyond the right anchor to the right rest
    /// position.
    /// </summary>
    private void MoveRastaFromRight()
    {
        TweenPosition tpos = rastaman_GO.GetComponent<TweenPosition>();
        tpos.from = new Vector3(rightAnchor_T.localPosition.x + 200f, rightRastaPos.y, 0f);
        tpos.to = rightRastaPos;
        tpos.ResetToBeginning();
        tpos.PlayForward();
    }

    /// <summary>
    /// Shows only the right-bottom triangle of the bubble.
    /// </summary>
    private void SetLeftTopBubble()
    {
        NGUITools.SetActive(tutorBubleLeftTopTriangle_GO, false);
        NGUITools.SetActive(tutorBubleLeftBotTriangle_GO, false);
        NGUITools.SetActive(tutorBubleRightTopTriangle_GO, false);
        NGUITools.SetActive(tutorBubleRightBotTriangle_GO, true);
    }

    /// <summary>
    /// Shows only the left-bottom triangle of the bubble.
    /// </summary>
    private void SetRightTopBubble()
    {
        NGUITools.SetActive(tutorBubleLeftTopTriangle_GO, false);
        NGUITools.SetActive(tutorBubleLeftBotTriangle_GO, true);
        NGUITools.SetActive(tutorBubleRightTopTriangle_GO, false);
        NGUITools.SetActive(tutorBubleRightBotTriangle_GO, false);
    }

    /// <summary>
    /// Shows only the right-top triangle of the bubble.
    /// </summary>
    private void SetLeftBotBubble()
    {
        NGUITools.SetActive(tutorBubleLeftTopTriangle_GO, false);
        NGUITools.SetActive(tutorBubleLeftBotTriangle_GO, false);
        NGUITools.SetActive(tutorBubleRightTopTriangle_GO, true);
        NGUITools.SetActive(tutorBubleRightBotTriangle_GO, false);
    }

    /// <summary>
    /// Shows only the left-top triangle of the bubble.
    /// </summary>
    private void SetRightBotBubble()
    {
        NGUITools.SetActive(tutorBubleLeftTopTriangle_GO, true);
        NGUITools.SetActive(tutorBubleLeftBotTriangle_GO, false);
        NGUITools.SetActive(tutorBubleRightTopTriangle_GO, false);
        NGUITools.SetActive(tutorBubleRightBotTriangle_GO, false);
    }

    /// <summary>
    /// Sets NGUIOpened again after the delay; it has no way to be cancelled, so a later step that
    /// clears the flag within the delay is overridden.
    /// </summary>
    private IEnumerator SetGlobalNGUIOpenedTrue(float delay)
    {
        yield return new WaitForSeconds(delay);
        Globals.NGUIOpened = true;
    }

    /// <summary>
    /// Sets FreezeCam back to 1 after the delay, the same way SetGlobalNGUIOpenedTrue restores
    /// NGUIOpened.
    /// </summary>
    private IEnumerator SetGlobalFreezeCamTrue(float delay)
    {
        yield return new WaitForSeconds(delay);
        Globals.FreezeCam = 1;
    }

    /// <summary>
    /// Starts the spider sequence on the first entry of spiderManager.activeInsected, which must
    /// hold at least one object. That entry is used as the camera target, the hand target and the
    /// click target.
    /// </summary>
    public void TutorStep1Spider()
    {
        print("Spider Tutorial 1");
        Globals.FreezeCam = 1;
        Globals.isTutorial = true;
        // Passes false to the in-game menu control before the panel is shown; TutorStep4Spider
        // makes the same call.
        inGameButtons.MenuControl(false);

        tutorTextLbl.text = TextsHolder.tutorialTextStep181;
        HideHand();

        // Old next-button handlers are cleared, and the button stays hidden until the last spider
        // step.
        nextBtn.onClick.Clear();
        NGUITools.SetActive(tutorPanel_GO, true);
        NGUITools.SetActive(rastaman_GO, true);
        NGUITools.SetActive(tutorBubble_GO, true);
        NGUITools.SetActive(skipBtn.gameObject, false);
        NGUITools.SetActive(nextBtn.gameObject, false);
        NGUITools.SetActive(darkBg_GO, false);

        nextBtn.GetComponent<TweenAlpha>().enabled = false;
        // Only x follows the insect; the camera keeps its y and z.
        Vector3 camPos = new Vector3(spiderManager.activeInsected[0].transform.position.x, mainCam.transform.position.y, mainCam.transform.position.z);
        mainCam.transform.position = camPos;

        tutorBubble_GO.transform.localPosition = new Vector2(117, 200f);
        SetRightTopBubble();
        MoveRastaFromLeft();

        StartCoroutine(ShowHand(0.25f, spiderManager.activeInsected[0], new Vector3(0, 0f, 13f)));

        //Add Click on target
        TutorClickTempComponent tutorClickTempCmpnt;
        // The "Spider" step name with number 2 selects TutorStep2Spider.
        tutorClickTempCmpnt = (TutorClickTempComponent)spiderManager.activeInsected[0].AddComponent(typeof(TutorClickTempComponent));
        tutorClickTempCmpnt.tutorCtrl = this;
        tutorClickTempCmpnt.tutorStepNum = 2;
        tutorClickTempCmpnt.additTutorStepName = "Spider";
    }

    /// <summary>
    /// Runs on the insect click: makes sure Insect is at least 1 and points at the chemical button.
    /// </summary>
    public void TutorStep2Spider()
    {
        print("Spider Tutorial 2");
        Globals.FreezeCam = 1;
        Globals.isTutorial = true;

        tutorTextLbl.text = TextsHolder.tutorialTextStep182;

        HideHand();

        SetRightTopBubble();
        tutorBubble_GO.transform.localPosition = new Vector2(117, 250f);

        // Writes 1 only when the stored value is 0, so higher values are kept.
        if (PlayerPrefs.GetInt("Insect") == 0)
        {
            PlayerPrefs.SetInt("Insect", 1);
        }

        StartCoroutine(ShowHand(0.25f, chemicalButton, new Vector3(0, 0f, 13f)));

        // A click on the chemical button leads to step 3.
        chemicalButton.GetComponent<Button>().onClick.AddListener(TutorStep3Spider);
    }

    /// <summary>
    /// Runs on the chemical button: points at the insect-kill button and stores the spider
    /// completion key.
    /// </summary>
    public void TutorStep3Spider()
    {
        print("Spider Tutorial 3");
        Globals.FreezeCam = 1;
        Globals.isTutorial = true;

        tutorTextLbl.text = TextsHolder.tutorialTextStep183;

        HideHand();

        SetRightTopBubble();
        StartCoroutine(ShowHand(0.25f, insectKillButton, new Vector3(0, 0f, 13f)));

        chemicalButton.GetComponent<Button>().onClick.RemoveListener(TutorStep3Spider);
        insectKillButton.GetComponent<Button>().onClick.AddListener(TutorStep4Spider);

        // Completion is recorded here, before the kill button is pressed and before the finish
        // screen.
        PlayerPrefs.SetInt("TutorSpiderComplete", 1);
    }

    /// <summary>
    /// Runs on the kill button: shows the finish text and arms FinishSpiderTutor on the next
    /// button.
    /// </summary>
    public void TutorStep4Spider()
    {
        print("Spider Tutorial 4");
        Globals.FreezeCam = 1;
        Globals.isTutorial = true;

        tutorTextLbl.text = TextsHolder.tutorialTextStep184;

        insectKillButton.GetComponent<Button>().onClick.RemoveListener(TutorStep4Spider);

        HideHand();

        SetRightTopBubble();
        NGUITools.SetActive(nextBtn.gameObject, true);
        nextBtnTextLbl.text = TextsHolder.finishBtnText;

        // nextBtn.onClick was cleared in TutorStep1Spider, so this is the only handler on it.
        EventDelegate.Add(nextBtn.onClick, FinishSpiderTutor);
        inGameButtons.MenuControl(false);
    }

    /// <summary>
    /// Closes the panel and re-enables settings. It restores the knocking container from the flag
    /// that the newspaper sequence last wrote.
    /// </summary>
    public void FinishSpiderTutor()
    {
        CloseTutorPanel();
        settingsBtn.isEnabled = true;

        // isKnockingContainerActive is not set by the spider steps, so this reflects the last
        // newspaper run, or false if that sequence never reached its phone step.
        if (isKnockingContainerActive)
        {
            NGUITools.SetActive(mainKnockingContainerGO, true);
        }
    }
}
