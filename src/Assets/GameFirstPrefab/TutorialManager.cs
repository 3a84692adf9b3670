/*
 * Runs the game's guided lessons as polled stage machines. Each frame, Update reads shared static
 * counters on Globals: TutorialStage for the first-play guide, brokenPotAndPoliceStage for the
 * repair, equipment and police lessons, and newsPaperTutorialStage for the newspaper lesson. When
 * a one-shot flag shows a stage just changed, Update moves the pointing hand, fills a speech
 * bubble from tempStr and starts delayed coroutines. Next, called from the Next buttons, and
 * MoveNewspaperAnimToNextStage advance the counters and raise those flags. Progress lives in
 * PlayerPrefs. SkipTutorial writes starter values and reloads, while HideTutorial and
 * HidePoliceTutor switch off every Tutorial-tagged object.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class TutorialManager : MonoBehaviour
{
	/// <summary>
	/// Scratch colour used when forcing the hand image's alpha. FixHandRotation and ScrollInShop
	/// refill it from the hand image before writing it back, so the value Start stores here is not
	/// what reaches the hand.
	/// </summary>
	private Color tmp;

	/// <summary>
	/// The hand is turned mostly with relative RectTransform.Rotate calls, so its angle accumulates
	/// from stage to stage. For example, stage 6 adds 110 degrees and stage 7 removes them, which
	/// returns the hand to stage 5's angle. Only FixHandRotation sets an absolute angle.
	/// </summary>
	public GameObject Hand;

	public GameObject Pots1;

	public GameObject CloseFirstMenu;

	public GameObject BubbleRight;

	public GameObject NextBtn;

	public GameObject NextBtn2;

	public GameObject BubbleLeft;

	public GameObject CloseFirstMenu2;

	public GameObject SkipBtn;

	/// <summary>
	/// Text used together with showText(isLeft: true), the left-bubble path. label1 is used with
	/// the right-bubble path.
	/// </summary>
	public Text label;

	public Text label1;

	/// <summary>
	/// Addressed by position. Entries 0 to 19 are read by TutorialStage value, 20 to 31 by the
	/// repair, equipment and police stages, and 32 to 35 by newspaper stages 1 to 4, so reordering
	/// entries changes what every stage says.
	/// </summary>
	private string[] tempStr;

	private bool updateText;

	private string textView;

	public UIButton ShopButton;

	public UIButton SettingsButton;

	private GameObject Prefab;

	private GameObject Item;

	/// <summary>
	/// One-shot trigger. A stage block in Update runs only while this is true and clears it at
	/// once, so the block's setup happens once per stage change. It is public static, so other code
	/// can set it as well as Start and Next.
	/// </summary>
	public static bool guideStageChange;

	[SerializeField]
	private GameObject mainCamera;

	[SerializeField]
	private GameObject phoneGO;

	[SerializeField]
	private GameObject roomMove;

	[SerializeField]
	private GameObject airConditioner;

	/// <summary>
	/// Plays the same one-shot role for the newspaper lesson. MoveNewspaperAnimToNextStage sets it,
	/// and the matching stage block clears it.
	/// </summary>
	private bool allowNextStepNewspaperTutor;

	[SerializeField]
	private QuestGenerator[] questGenerators;

	[SerializeField]
	private NewspaperController newspaperController;

	/// <summary>
	/// Records whether newspaper stage 3 hid the knocking container, so that finishing the lesson
	/// shows it again only if it was visible before.
	/// </summary>
	private bool isKnockingContainerActive;

	[SerializeField]
	private GameObject mainKnockingContainer;

	[SerializeField]
	private GameObject handForNewspapTutor;

	[SerializeField]
	private Reloader reloader;

	[SerializeField]
	private StartSceneManager startSceneManager;

	[SerializeField]
	private InfoClickManager infoClickManager;

	/// <summary>
	/// conditionerGO and lampCordGO are filled lazily by Init, which runs from FixedUpdate.
	/// </summary>
	private GameObject conditionerGO;

	private GameObject lampCordGO;

	private bool isInited;

	/// <summary>
	/// Once true, the police stage 14 and 15 blocks stop matching, and showText no longer opens the
	/// right bubble.
	/// </summary>
	private bool isLastTutorShowed;

	[SerializeField]
	private GameObject popupForoldUsers;

	/// <summary>
	/// Deciding the popup in Awake means it is already set before any Start or Update runs.
	/// </summary>
	private void Awake()
	{
		ShowPopupForoldUsers();
	}

	private void Start()
	{
		tmp = ShopButton.defaultColor;
		tmp.a = 255f;
		// Falls back to a scene lookup by object name when the serialized reference is empty.
		if (reloader == null)
		{
			reloader = GameObject.Find("Reloader").GetComponent<Reloader>();
		}
		// Must run before the first index into tempStr just below.
		setTutorialText();
		// GetInt returns 0 for a missing key, so a fresh install enters the guide. SkipTutorial
		// writes FirstPlay = 1, which ends it. Setting guideStageChange lets Update open the stage
		// 0 bubble.
		if (PlayerPrefs.GetInt("FirstPlay") == 0)
		{
			guideStageChange = true;
			Hand.GetComponent<Animation>().Play("Hand1");
			label.text = tempStr[0];
		}
		else
		{
			// Returning players get the talk lock released and Settings unlocked.
			Globals.whaitForTalk = false;
			SettingsButton.isEnabled = true;
		}
		// A finished newspaper lesson is stored as -1 by MoveNewspaperAnimToNextStage, so none of
		// the stage 1 to 5 blocks match after a restart.
		if (PlayerPrefs.HasKey("NewspaperTutorStage"))
		{
			Globals.newsPaperTutorialStage = PlayerPrefs.GetInt("NewspaperTutorStage");
		}
		else
		{
			Globals.newsPaperTutorialStage = 0;
		}
	}

	/// <summary>
	/// Rebuilds the whole text table. Later lessons call it again before they read their entries.
	/// </summary>
	private void setTutorialText()
	{
		tempStr = new string[]
		{
			"Here you are, hi! Welcome to the Era of Legalization, there's no more need to do your business secretly.But it doesn't mean that everything is going to be easy. Listen to me and we'll become the Weed Tycoons!", "Since you are a beginner, let me show you what you will do in our tandem. <color=yellow>Click on the place under the pot</color> -  my hand shows where exactly you should click on. Always watch this hand, it will lead you to wealthy and glory.", "So, <color=yellow>tap to buy</color>, we need equipment to start working. \nHeh, I have to teach you over and over again.", "Well, you see our new pot, it's beautiful, it is full of success. \nHehehe. Next, to grow a plant you need to start with a seed, do it. <color=yellow>Click on the pot.</color>", "Do you see the Seeds icon? My hand is pointing at it. \n<color=yellow>Tap the icon.</color>", "We're in the shop. Let's take Sour Diesel, that's \nexactly what is needed for the beginner. \n<color=yellow>Tap to buy.</color>", "Excellent seeds, but we have not finished with the purchases, \n<color=yellow>Press the tab with water.</color>", " Water is the most necessary in your case. Without it we can't grow anything. Thought looking at you I'm not sure. Hehehe. 10 bottles of water should be enough for start. \n<color=yellow>Click on the button Buy.</color>", "Now you need to plant the seeds you bought. \n<color=yellow>Press on the Pot icon.</color>", "Now <color=yellow>tap the Seeds icon</color>", "Here you'll find all seeds variety for planting, but now there is only\nSour Diesel available that we bought.\n<color=yellow>Press the Sour Diesel icon.</color>", "Plants will not grow without watering. \n<color=yellow>Press on the pot</color>, then on the water icon to water your first seedling", "So I'm not going to mess with you all day long, let's speed up the growth of our plant. I have a very good fertilizer \"Instant Grow Bag\" in the stash, I think it will help us. \n<color=yellow>Press the pot icon.</color>", "Can you see, now you have a Boost icon besides \nthe Water icon. <color=yellow>Tap it.</color> ", "There are all new boosters available, <color=yellow>tap \"Instant Grow Bag\".</color> ", "Our plant is ready to harvest. \n<color=yellow>Click on the plant to crop it.</color> ", "So we got bumps for sale. Soon there will be a client, you'll see. Believe me, these guys have a locator to find a good product.", "But at first we have to secure our backup. We need the license, \nsure if you don't want to meet the cops. \n<color=yellow>Open the store.</color>", "The license is given for a certain number of sales, \nlet's get the first one. <color=yellow>Tap to buy.</color>", "Here comes the customer, it's not polite to make him wait, \n<color=yellow>swipe to the right</color> in order to get to the hall.", "Things used to broke, mainly at a wrong time. You can't use or get bonuses from things while they are in bad condition. It may be a pot just like now, or a conditioner, or ventilation. <color=yellow>Click on the pot.</color>", "In this tab we're going to  fix our equipment. <color=yellow>Tap the Repair button.</color>", "Well, let me tell you about the equipment we have.", "The conditioner allows you to increase pots' quantity. If the ones you have aren't enough, feel free to order upgrade for the conditioner, and a new place for the pot will be opened every five levels. \n<color=yellow>Tap the conditioner.</color>", "This tab includes item description, item repair and upgrade. It works equal for the conditioner, pot, vent system, pump, lamp and electric shield.", "There's a <color=yellow>vent system</color> as well, it's necessary if you don't want to smell like a premium marijuana shrub. Haha. Vent system's presence allows to increase growing stash quantity.", "This is the item we can't work without, powerful<color=yellow> lamp</color> which helps to increase our plants' growth.", "<color=yellow>Water pump</color>, a true friend of our pot, we fill it with water for irrigation. Upgrading the pump you can add more water in it.", "And the last in the list, but the first at work - special<color=yellow> electric shield</color>. This buddy will help us to energize all our equipment. Air conditioner, pumps, vent system and lamp won't work without it.", "Track the <color=yellow>energy level</color>, with lack of energy you can't \nupgrade the equipment.", "That's it, now I can let you float freely, I told you everything \nyou need to know. Good luck with your business.", "Well, you grabed the attention of the cops. If you deal without a license, they just can't stay away. <color=yellow>Extend your license</color>. Otherwise you should buy a <color=yellow>lockbox</color>, cause the police will take all we've got.", "Look what we have here — <color=yellow>fresh press</color>. Read it and you will definitelly find something interesting for you", "You see! I knew it — there are lots of ads from potential customers here. Click on <color=yellow>“Add Contact”</color>", "Now let’s go to our phone, cause if we have contract — we should call it.", "Look, the number that we got appears in the contact list. <color=yellow>Call.</color>", "Great, now repeat it 100 times and we are going to be rich!", "Look, the plant is infested with insects, you have to use a special spray, otherwise it won't keep growing.", "I have what you need, press on the pot.", "Choose the Chemistry Icon.", "Click on the Insect Killer icon.", "Excellent, the threat is eliminated. You'll find this spray in the store in Fertilizer section."
		};
	}

	/// <summary>
	/// FixedUpdate calls this on every physics step, and the isInited guard limits the lookups to
	/// the first call. If "LampTutorTarget" is not found then, isInited still becomes true and the
	/// lookup is not retried.
	/// </summary>
	private void Init()
	{
		if (!isInited)
		{
			if (lampCordGO == null)
			{
				lampCordGO = GameObject.Find("LampTutorTarget");
			}
			if (conditionerGO == null)
			{
				conditionerGO = airConditioner;
			}
			isInited = true;
		}
	}

	/// <summary>
	/// Runs every frame. The TutorialStage blocks and the brokenPotAndPoliceStage blocks each check
	/// their own counter, and most blocks run only on the frame guideStageChange is true. Block
	/// order matters: later writes to FreezeCam and the button states in the same frame override
	/// earlier ones.
	/// </summary>
	private void Update()
	{
		// While the guide is active or a lesson holds whaitForTalk, the camera is frozen and Shop
		// and Settings are locked. Stage 19 lets the camera move so the player can swipe to the
		// hall, and stage 17 opens the shop for its "Open the store" step.
		if (PlayerPrefs.GetInt("FirstPlay") == 0 || Globals.whaitForTalk)
		{
			Globals.FreezeCam = 1;
			if (Globals.TutorialStage == 19)
			{
				Globals.FreezeCam = 0;
			}
			if (Globals.TutorialStage == 17)
			{
				ShopButton.isEnabled = true;
			}
			else
			{
				ShopButton.isEnabled = false;
			}
			SettingsButton.isEnabled = false;
			// Stage 0 has its text set in Start, so this only brings up the left bubble after
			// showText's 0.5 s delay.
			if (Globals.TutorialStage == 0 && guideStageChange)
			{
				guideStageChange = false;
				StartCoroutine(showText(isLeft: true));
			}
		}
		else
		{
			ShopButton.isEnabled = true;
			SettingsButton.isEnabled = true;
		}
		// Stage 100 is the value SkipTutorial writes. Here the shop, power and seeds UI flags are
		// cleared every frame and the close-menu buttons are shown.
		if (Globals.TutorialStage == 100)
		{
			Globals.ShopUI = 0;
			Globals.PowerUIOn = 0;
			Globals.SeedsUIOn = 0;
		}
		if (Globals.TutorialStage != 100)
		{
			CloseFirstMenu.SetActive(value: false);
			CloseFirstMenu2.SetActive(value: false);
		}
		else
		{
			CloseFirstMenu.SetActive(value: true);
			CloseFirstMenu2.SetActive(value: true);
		}
		// The hand is placed 0.5 units below "YesButton1" and turned +45 degrees. Stage 3 turns it
		// back by -45 degrees.
		if (Globals.TutorialStage == 2 && guideStageChange)
		{
			BubbleLeft.SetActive(value: false);
			guideStageChange = false;
			NextBtn2.SetActive(value: false);
			Hand.transform.position = new Vector3(Hand.transform.position.x, GameObject.Find("YesButton1").transform.position.y - 0.5f, Hand.transform.position.z);
			Hand.GetComponent<RectTransform>().Rotate(new Vector3(0f, 0f, 45f));
			Hand.GetComponent<Animation>().Play("Hand2");
			StartCoroutine(showText(isLeft: false));
			label1.text = tempStr[2];
		}
		if (Globals.TutorialStage == 3 && guideStageChange)
		{
			BubbleRight.SetActive(value: false);
			guideStageChange = false;
			StartCoroutine(showText(isLeft: true));
			label.text = tempStr[3];
			Hand.GetComponent<RectTransform>().Rotate(new Vector3(0f, 0f, -45f));
			Hand.GetComponent<Animation>().Play("Hand1");
		}
		// Hand placement is delayed 0.6 s through HandAppearenceDelay. Code 4 and code 9 share the
		// same branch next to SeedsPotPanel.
		if (Globals.TutorialStage == 4 && guideStageChange)
		{
			guideStageChange = false;
			label.text = tempStr[4];
			StartCoroutine(HandAppearenceDelay(4));
		}
		if (Globals.TutorialStage == 5 && guideStageChange)
		{
			BubbleLeft.SetActive(value: false);
			guideStageChange = false;
			NextBtn2.SetActive(value: false);
			// The -92 degree turn here is offset against the +140 degrees added by
			// HandAppearenceDelay(4) at stage 4.
			Hand.GetComponent<RectTransform>().Rotate(new Vector3(0f, 0f, -92f));
			Hand.transform.position = new Vector3(Hand.transform.position.x, GameObject.Find("BuyWithCashSeed").transform.position.y - 0.5f, Hand.transform.position.z);
			Hand.GetComponent<Animation>().Play("Hand15");
			StartCoroutine(showText(isLeft: false));
			label1.text = tempStr[5];
		}
		if (Globals.TutorialStage == 6 && guideStageChange)
		{
			guideStageChange = false;
			label1.text = tempStr[6];
			Hand.GetComponent<RectTransform>().Rotate(new Vector3(0f, 0f, 110f));
			Hand.GetComponent<Animation>().Play("Hand4");
		}
		if (Globals.TutorialStage == 7 && guideStageChange)
		{
			guideStageChange = false;
			label1.text = tempStr[7];
			Hand.GetComponent<RectTransform>().Rotate(new Vector3(0f, 0f, -110f));
			Hand.transform.position = new Vector3(Hand.transform.position.x, GameObject.Find("BuyWithCashWater").transform.position.y - 0.5f, Hand.transform.position.z);
			Hand.GetComponent<Animation>().Play("Hand15");
		}
		if (Globals.TutorialStage == 8 && guideStageChange)
		{
			BubbleRight.SetActive(value: false);
			guideStageChange = false;
			Hand.GetComponent<RectTransform>().Rotate(new Vector3(0f, 0f, -45f));
			Hand.GetComponent<Animation>().Play("Hand1");
			StartCoroutine(showText(isLeft: true));
			label.text = tempStr[8];
		}
		if (Globals.TutorialStage == 9 && guideStageChange)
		{
			guideStageChange = false;
			label.text = tempStr[9];
			StartCoroutine(HandAppearenceDelay(9));
		}
		if (Globals.TutorialStage == 10 && guideStageChange)
		{
			guideStageChange = false;
			Hand.GetComponent<RectTransform>().Rotate(new Vector3(0f, 0f, 220f));
			Hand.GetComponent<Animation>().Play("Hand18");
			StartCoroutine(showText(isLeft: false));
			BubbleLeft.SetActive(value: false);
			label1.text = tempStr[10];
		}
		// The "Power" button is made non-interactive so only watering is available.
		// guideStageChange is set true and then false around showText, so on leaving the block it
		// is false as in the other stages.
		if (Globals.TutorialStage == 11 && guideStageChange)
		{
			label.text = tempStr[11];
			GameObject.Find("Power").GetComponent<Button>().interactable = false;
			BubbleRight.SetActive(value: false);
			guideStageChange = true;
			StartCoroutine(showText(isLeft: true));
			guideStageChange = false;
			StartCoroutine(HandAppearenceDelay(11));
		}
		if (Globals.TutorialStage == 12 && guideStageChange)
		{
			guideStageChange = false;
			Hand.GetComponent<Animation>().Play("Hand7");
			label.text = tempStr[12];
			// PlayerPrefs key Power3 is set to 1 on entering stage 12.
			PlayerPrefs.SetInt("Power3", 1);
		}
		if (Globals.TutorialStage == 13 && guideStageChange)
		{
			guideStageChange = false;
			StartCoroutine(HandAppearenceDelay(13));
			label.text = tempStr[13];
		}
		if (Globals.TutorialStage == 14 && guideStageChange)
		{
			guideStageChange = false;
			// The hand is moved to 0.5 units right of "PowerBag3", keeping its height.
			Hand.transform.position = new Vector3(GameObject.Find("PowerBag3").transform.position.x + 0.5f, Hand.transform.position.y, Hand.transform.position.z);
			label.text = tempStr[14];
		}
		if (Globals.TutorialStage == 15 && guideStageChange)
		{
			guideStageChange = false;
			Hand.GetComponent<Animation>().Play("Hand8");
			label.text = tempStr[15];
		}
		// With the hand hidden, the player moves on through NextBtn2, which showText reveals only
		// at stage 16. Next then handles stage 17 itself, so Update has no stage 17 block.
		if (Globals.TutorialStage == 16 && guideStageChange)
		{
			guideStageChange = false;
			Hand.SetActive(value: false);
			StartCoroutine(showText(isLeft: false));
			BubbleLeft.SetActive(value: false);
			label1.text = tempStr[16];
		}
		// The security panel is opened through ChoosePanel before the hand is aimed at
		// "BuyWithCashLicense".
		if (Globals.TutorialStage == 18 && guideStageChange)
		{
			guideStageChange = false;
			BubbleLeft.SetActive(value: false);
			guideStageChange = false;
			GameObject.Find("SelectPanelManager").GetComponent<ChoosePanel>().SelectSecurityPanel();
			Hand.GetComponent<RectTransform>().Rotate(new Vector3(0f, 0f, 45f));
			Hand.transform.position = new Vector3(Hand.transform.position.x, GameObject.Find("BuyWithCashLicense").transform.position.y - 0.5f, Hand.transform.position.z);
			Hand.GetComponent<Animation>().Play("Hand15");
			StartCoroutine(showText(isLeft: false));
			label1.text = tempStr[18];
		}
		// DoorKnocking = 1 starts the visitor. nextMove1 and nextMove2 then wait until the camera
		// reaches x <= -30 before hiding the tutorial.
		if (Globals.TutorialStage == 19 && guideStageChange)
		{
			guideStageChange = false;
			label1.text = tempStr[19];
			StartCoroutine(showText(isLeft: false));
			// The returned value is not stored.
			PlayerPrefs.GetInt("WhichPerson", 10);
			Globals.DoorKnocking = 1;
			Hand.SetActive(value: true);
			Hand.GetComponent<Animation>().Play("Hand9");
			StartCoroutine(nextMove1());
		}
		// Requiring whaitForTalk to be false keeps the repair lesson from starting while another
		// lesson holds the talk lock. The block then takes that lock itself.
		if (Globals.brokenPotAndPoliceStage == 1 && guideStageChange && !Globals.whaitForTalk)
		{
			Globals.isTutorial = true;
			FixHandRotation();
			guideStageChange = false;
			setTutorialText();
			Globals.whaitForTalk = true;
			label.text = tempStr[20];
			StartCoroutine(showText(isLeft: true));
			Hand.SetActive(value: true);
			Hand.GetComponent<Animation>().Play("Hand1");
			NextBtn.SetActive(value: false);
			// GameObject.Find returns only active objects, so SeedsUI is hidden here only if it is
			// currently shown.
			if (GameObject.Find("SeedsUI") != null)
			{
				GameObject.Find("SeedsUI").SetActive(value: false);
			}
		}
		if (Globals.brokenPotAndPoliceStage == 2 && guideStageChange)
		{
			guideStageChange = false;
			label.text = tempStr[21];
			Hand.SetActive(value: false);
		}
		// The repair lesson ends here. PotTutorialShown is stored, the locks are released and
		// every Tutorial-tagged object is switched off.
		if (Globals.brokenPotAndPoliceStage == 3 && guideStageChange)
		{
			Globals.isTutorial = false;
			guideStageChange = false;
			PlayerPrefs.SetInt("PotTutorialShown", 1);
			Globals.whaitForTalk = false;
			Globals.FreezeCam = 0;
			HideTutorial();
		}
		// The camera is sent smoothly to the air conditioner with the hand at a known angle. Next
		// at this stage jumps straight to stage 8.
		if (Globals.brokenPotAndPoliceStage == 4 && guideStageChange)
		{
			Globals.SmoothMove = true;
			mainCamera.GetComponent<SmoothFollow2D>().target = conditionerGO;
			Globals.FreezeCam = 1;
			Globals.whaitForTalk = true;
			FixHandRotation();
			Globals.isTutorial = true;
			guideStageChange = false;
			setTutorialText();
			label1.text = tempStr[22];
			StartCoroutine(showText(isLeft: false));
			NextBtn2.SetActive(value: true);
		}
		// This comes after the enabling branch at the top of Update, so during a lesson Shop and
		// Settings stay locked even when FirstPlay is already set.
		if (Globals.isTutorial)
		{
			Globals.FreezeCam = 1;
			SettingsButton.isEnabled = false;
			ShopButton.isEnabled = false;
		}
		// The hand is aligned with the conditioner's x position, and its parent is activated too,
		// since a hidden parent would keep the hand invisible.
		if (Globals.brokenPotAndPoliceStage == 5 && guideStageChange)
		{
			SkipBtn.SetActive(value: true);
			Globals.FreezeCam = 1;
			guideStageChange = false;
			Hand.SetActive(value: true);
			Hand.transform.parent.gameObject.SetActive(value: true);
			Hand.transform.position = new Vector3(conditionerGO.transform.position.x, Hand.transform.position.y, Hand.transform.position.z);
			Hand.GetComponent<Animation>().Play("Hand16");
			label1.text = tempStr[23];
			NextBtn2.SetActive(value: false);
		}
		if (Globals.brokenPotAndPoliceStage == 6 && guideStageChange)
		{
			guideStageChange = false;
			Hand.SetActive(value: false);
			label1.text = tempStr[24];
			NextBtn2.SetActive(value: true);
		}
		// Code 110 in HandAppearenceDelay points the hand at the ventilation. Next at stage 6 has
		// already aimed the camera there.
		if (Globals.brokenPotAndPoliceStage == 7 && guideStageChange)
		{
			guideStageChange = false;
			label1.text = tempStr[25];
			StartCoroutine(HandAppearenceDelay(110));
		}
		// The camera jumps to the lamp target's x position. Code 1101 then places the hand 3 units
		// right of the lamp after 0.6 s.
		if (Globals.brokenPotAndPoliceStage == 8 && guideStageChange)
		{
			Globals.FreezeCam = 0;
			Globals.whaitForTalk = false;
			mainCamera.transform.position = new Vector3(lampCordGO.transform.position.x, mainCamera.transform.position.y, mainCamera.transform.position.z);
			StartCoroutine(HandAppearenceDelay(1101));
			Hand.SetActive(value: true);
			Hand.transform.parent.gameObject.SetActive(value: true);
			guideStageChange = false;
			label1.text = tempStr[26];
			Hand.transform.position = new Vector3(lampCordGO.transform.position.x + 0.5f, Hand.transform.position.y, Hand.transform.position.z);
		}
		// Code 111 moves the camera to x = -7.55 and points at "PompePots1". showText hides the
		// Skip button at this stage.
		if (Globals.brokenPotAndPoliceStage == 9 && guideStageChange)
		{
			NextBtn.SetActive(value: true);
			BubbleRight.SetActive(value: false);
			guideStageChange = false;
			label.text = tempStr[27];
			StartCoroutine(HandAppearenceDelay(111));
			StartCoroutine(showText(isLeft: true));
		}
		// Code 112 turns the hand +45 degrees and lines it up with the electric shield's height.
		// Next at stage 9 asked Pan to move the camera to the shield.
		if (Globals.brokenPotAndPoliceStage == 10 && guideStageChange)
		{
			Hand.SetActive(value: false);
			BubbleLeft.SetActive(value: false);
			guideStageChange = false;
			label1.text = tempStr[28];
			StartCoroutine(HandAppearenceDelay(112));
			StartCoroutine(showText(isLeft: false));
		}
		// "HandMove" is placed at the fixed world point (-1.5, 0.5, 0) for the energy-level step.
		if (Globals.brokenPotAndPoliceStage == 11 && guideStageChange)
		{
			Hand.transform.parent.gameObject.SetActive(value: true);
			guideStageChange = false;
			label1.text = tempStr[29];
			GameObject.Find("HandMove").transform.position = new Vector3(-1.5f, 0.5f, 0f);
			Hand.GetComponent<RectTransform>().Rotate(new Vector3(0f, 0f, 110f));
			Hand.GetComponent<Animation>().Play("Hand4");
		}
		// The final step renames NextBtn2 to "Start". Next at stage 12 then closes the lesson.
		if (Globals.brokenPotAndPoliceStage == 12 && guideStageChange)
		{
			NextBtn2.GetComponentInChildren<Text>().text = "Start";
			guideStageChange = false;
			label1.text = tempStr[30];
			Hand.SetActive(value: false);
		}
		// The police lesson relabels the button "Next" and takes the talk lock again.
		if (Globals.brokenPotAndPoliceStage == 14 && guideStageChange && !isLastTutorShowed)
		{
			NextBtn2.GetComponentInChildren<Text>().text = "Next";
			Globals.isTutorial = true;
			guideStageChange = false;
			setTutorialText();
			Globals.whaitForTalk = true;
			label1.text = tempStr[31];
			StartCoroutine(showText(isLeft: false));
			Hand.SetActive(value: true);
			Hand.GetComponent<Animation>().Play("Hand13");
		}
		// This block does not check guideStageChange, so it runs every frame until HidePoliceTutor
		// sets isLastTutorShowed. A new Invoke is scheduled each frame until the first one fires
		// 0.1 s later. LateUpdate repeats the same teardown.
		if (Globals.brokenPotAndPoliceStage == 15 && !isLastTutorShowed)
		{
			MonoBehaviour.print("police tutorial deactivator");
			StopCoroutine("showText");
			BubbleRight.SetActive(value: false);
			guideStageChange = false;
			HideTutorial();
			Invoke("HidePoliceTutor", 0.1f);
		}
		// While at stage 1, the locks are reapplied every frame. The one-time setup below runs
		// only when MoveNewspaperAnimToNextStage has just allowed it. The camera is centred on the
		// first pot in infoClickManager.potsGOArray.
		if (Globals.newsPaperTutorialStage == 1)
		{
			Globals.isTutorial = true;
			Globals.FreezeCam = 1;
			Globals.whaitForTalk = true;
			if (allowNextStepNewspaperTutor)
			{
				Globals.isTutorial = true;
				Globals.FreezeCam = 1;
				handForNewspapTutor.SetActive(value: false);
				BubbleLeft.SetActive(value: true);
				BubbleRight.SetActive(value: false);
				label.text = tempStr[32];
				StartCoroutine(HandAppearenceDelay(113));
				StartCoroutine(showText(isLeft: true));
				SkipBtn.SetActive(value: false);
				NextBtn.SetActive(value: false);
				NextBtn2.SetActive(value: false);
				allowNextStepNewspaperTutor = false;
				mainCamera.transform.position = new Vector3(infoClickManager.potsGOArray[0].transform.position.x, mainCamera.transform.position.y, mainCamera.transform.position.z);
			}
		}
		// Quest generator 3 is filled with a fixed order of 5 Sour Diesel and saved. The other
		// generators are locked after 0.2 s so that this is the only ad the player can use.
		if (Globals.newsPaperTutorialStage == 2 && allowNextStepNewspaperTutor)
		{
			Globals.isTutorial = true;
			Globals.whaitForTalk = true;
			Globals.FreezeCam = 1;
			Invoke("LockAllNewspaperButtons", 0.2f);
			questGenerators[3].needText.text = "Sour Diesel";
			questGenerators[3].headerText.text = "Manson Pharmacy";
			questGenerators[3].needCountText.text = "5";
			questGenerators[3].SaveData("4", 0, 0, 0, 5);
			// Stock is raised to at least 5, the amount shown in needCountText, and never lowered.
			if (PlayerPrefs.GetInt("Sour Diesel") < 5)
			{
				PlayerPrefs.SetInt("Sour Diesel", 5);
			}
			handForNewspapTutor.SetActive(value: false);
			BubbleLeft.SetActive(value: true);
			BubbleRight.SetActive(value: false);
			label.text = tempStr[33];
			StartCoroutine(HandAppearenceDelay(114));
			StartCoroutine(showText(isLeft: true));
			SkipBtn.SetActive(value: false);
			allowNextStepNewspaperTutor = false;
		}
		// The newspaper panel is closed and the phone shown. The knocking container is hidden
		// while the phone step runs, and its earlier state is recorded.
		if (Globals.newsPaperTutorialStage == 3 && allowNextStepNewspaperTutor)
		{
			Globals.FreezeCam = 0;
			newspaperController.ClosePanel();
			Globals.isTutorial = true;
			Globals.whaitForTalk = true;
			phoneGO.SetActive(value: true);
			handForNewspapTutor.SetActive(value: false);
			BubbleLeft.SetActive(value: false);
			BubbleRight.SetActive(value: true);
			label1.text = tempStr[34];
			StartCoroutine(HandAppearenceDelay(115));
			StartCoroutine(showText(isLeft: false));
			SkipBtn.SetActive(value: false);
			allowNextStepNewspaperTutor = false;
			if (mainKnockingContainer.activeInHierarchy)
			{
				isKnockingContainerActive = true;
				mainKnockingContainer.SetActive(value: false);
			}
			else
			{
				isKnockingContainerActive = false;
			}
		}
		if (Globals.newsPaperTutorialStage == 4 && allowNextStepNewspaperTutor)
		{
			Globals.FreezeCam = 1;
			Globals.isTutorial = true;
			Globals.whaitForTalk = true;
			handForNewspapTutor.SetActive(value: false);
			BubbleLeft.SetActive(value: false);
			BubbleRight.SetActive(value: true);
			label1.text = tempStr[35];
			StartCoroutine(HandAppearenceDelay(116));
			StartCoroutine(showText(isLeft: false));
			SkipBtn.SetActive(value: false);
			allowNextStepNewspaperTutor = false;
		}
		// The last stage only clears the hand, bubbles and Skip button. The next advance pushes
		// the counter past 5 and ends the lesson.
		if (Globals.newsPaperTutorialStage == 5 && allowNextStepNewspaperTutor)
		{
			Globals.FreezeCam = 0;
			Globals.isTutorial = true;
			Globals.whaitForTalk = true;
			handForNewspapTutor.SetActive(value: false);
			BubbleLeft.SetActive(value: false);
			BubbleRight.SetActive(value: false);
			SkipBtn.SetActive(value: false);
			allowNextStepNewspaperTutor = false;
		}
	}

	/// <summary>
	/// Repeats the police stage 15 teardown after every Update, using a 0.5 s delay instead of 0.1
	/// s. Whichever HidePoliceTutor call fires first sets isLastTutorShowed and stops both repeats.
	/// </summary>
	private void LateUpdate()
	{
		if (Globals.brokenPotAndPoliceStage == 15 && !isLastTutorShowed)
		{
			MonoBehaviour.print("police tutorial deactivator");
			StopCoroutine("showText");
			BubbleRight.SetActive(value: false);
			guideStageChange = false;
			HideTutorial();
			Invoke("HidePoliceTutor", 0.5f);
		}
	}

	private void FixedUpdate()
	{
		Init();
	}

	/// <summary>
	/// Index 3 is skipped because newspaper stage 2 filled that generator with the tutorial order.
	/// </summary>
	private void LockAllNewspaperButtons()
	{
		for (int i = 0; i < questGenerators.Length; i++)
		{
			if (i != 3)
			{
				questGenerators[i].isButtonActive(isActive: false);
			}
		}
	}

	/// <summary>
	/// Waits 0.6 s, then places the hand for a code. Codes 4, 9, 11 and 13 are first-play stage
	/// numbers. Codes 110, 1101, 111 and 112 come from repair stages 7 to 10, and codes 113 to 116
	/// come from newspaper stages 1 to 4. Any other code does nothing after the wait.
	/// </summary>
	private IEnumerator HandAppearenceDelay(int level)
	{
		yield return new WaitForSeconds(0.6f);
		if (level == 11)
		{
			guideStageChange = false;
			GameObject.Find("Power").GetComponent<Button>().interactable = false;
			// This -220 degree turn cancels the +220 degrees stage 10 added, and "Power" is
			// disabled again in case it was re-enabled during the delay.
			Hand.GetComponent<RectTransform>().Rotate(new Vector3(0f, 0f, -220f));
			Hand.SetActive(value: true);
			Hand.transform.position = new Vector3(GameObject.Find("WaterPotPanel").transform.position.x + 0.8f, Hand.transform.position.y, Hand.transform.position.z);
			Hand.GetComponent<Animation>().Play("Hand14");
		}
		else if (level == 13)
		{
			// The water button is disabled so that only the boost button is left to tap.
			GameObject.Find("WaterPotPanel").GetComponent<Button>().interactable = false;
			Hand.SetActive(value: true);
			Hand.GetComponent<RectTransform>().Rotate(new Vector3(0f, 0f, 320f));
			Hand.transform.position = new Vector3(GameObject.Find("Power").transform.position.x + 0.5f, Hand.transform.position.y, Hand.transform.position.z);
			Hand.GetComponent<Animation>().Play("Hand14");
		}
		else if (level == 4 || level == 9)
		{
			Hand.SetActive(value: true);
			Hand.GetComponent<RectTransform>().Rotate(new Vector3(0f, 0f, 140f));
			Hand.transform.position = new Vector3(GameObject.Find("SeedsPotPanel").transform.position.x + 0.6f, Hand.transform.position.y, Hand.transform.position.z);
			Hand.GetComponent<Animation>().Play("Hand14");
		}
		else if (level == 110)
		{
			Hand.SetActive(value: true);
			Hand.transform.position = new Vector3(infoClickManager.ventilation.transform.position.x + 0.5f, Hand.transform.position.y, Hand.transform.position.z);
			Hand.GetComponent<Animation>().Play("Hand16");
		}
		else if (level == 1101)
		{
			Hand.SetActive(value: true);
			Hand.transform.position = new Vector3(infoClickManager.lamp.transform.position.x + 3f, Hand.transform.position.y, Hand.transform.position.z);
			Hand.GetComponent<Animation>().Play("Hand16");
		}
		else if (level == 111)
		{
			mainCamera.transform.position = new Vector3(-7.55f, mainCamera.transform.position.y, mainCamera.transform.position.z);
			Hand.SetActive(value: true);
			FixHandRotation();
			Hand.transform.position = new Vector3(GameObject.Find("PompePots1").transform.position.x, Hand.transform.position.y, Hand.transform.position.z);
			Hand.GetComponent<Animation>().Play("Hand1");
		}
		else if (level == 112)
		{
			Hand.SetActive(value: true);
			Hand.GetComponent<RectTransform>().Rotate(new Vector3(0f, 0f, 45f));
			Hand.transform.position = new Vector3(Hand.transform.position.x, infoClickManager.electricShield.transform.position.y, Hand.transform.position.z);
			Hand.GetComponent<Animation>().Play("Hand17");
		}
		else if (level == 113)
		{
			handForNewspapTutor.SetActive(value: true);
			// The newspaper hand uses fixed local positions inside its parent rather than scene
			// lookups. Moving the newspaper or phone UI means updating these values and those in
			// codes 114 to 116.
			handForNewspapTutor.GetComponent<RectTransform>().localPosition = new Vector3(503f, -300f, -30f);
			handForNewspapTutor.transform.Find("Hand2ForNewspaperTutor").GetComponent<Animator>().Play("Hand2ForNewspaperTutor");
		}
		else if (level == 114)
		{
			handForNewspapTutor.SetActive(value: true);
			handForNewspapTutor.GetComponent<RectTransform>().localPosition = new Vector3(441f, -381.1f, -30f);
			handForNewspapTutor.transform.Find("Hand2ForNewspaperTutor").GetComponent<Animator>().Play("Hand2ForNewspaperTutor");
		}
		else if (level == 115)
		{
			handForNewspapTutor.SetActive(value: true);
			handForNewspapTutor.GetComponent<RectTransform>().localPosition = new Vector3(-66f, -101f, -30f);
			handForNewspapTutor.transform.Find("Hand2ForNewspaperTutor").GetComponent<Animator>().Play("Hand2ForNewspaperTutor");
		}
		else if (level == 116)
		{
			handForNewspapTutor.SetActive(value: true);
			handForNewspapTutor.GetComponent<RectTransform>().localPosition = new Vector3(-52f, -20f, -30f);
			handForNewspapTutor.transform.Find("Hand2ForNewspaperTutor").GetComponent<Animator>().Play("Hand2ForNewspaperTutor");
		}
	}

	/// <summary>
	/// Keeps this object's x and y euler angles, forces z to -45 and assigns the result directly,
	/// which discards any angle built up by earlier Rotate calls. It then writes the hand image
	/// colour back with the alpha set.
	/// </summary>
	private void FixHandRotation()
	{
		Vector3 eulerAngles = base.transform.rotation.eulerAngles;
		eulerAngles.z = -45f;
		Hand.transform.rotation = Quaternion.Euler(eulerAngles);
		tmp = Hand.GetComponent<Image>().color;
		tmp.a = 255f;
		Hand.GetComponent<Image>().color = tmp;
	}

	/// <summary>
	/// Waits until roomMove has risen to y &gt;= -0.9. It then turns off the Scroll-tagged
	/// ScrollRect, pins roomMove at exactly -0.9, aims the hand at the conditioner's height and
	/// shows entry 21 in the right bubble.
	/// </summary>
	private IEnumerator ScrollInShop()
	{
		yield return new WaitUntil(ScrollPos);
		GameObject.FindWithTag("Scroll").GetComponent<ScrollRect>().enabled = false;
		roomMove.transform.position = new Vector3(roomMove.transform.position.x, -0.9f, roomMove.transform.position.z);
		tmp = Hand.GetComponent<Image>().color;
		tmp.a = 255f;
		Hand.GetComponent<Image>().color = tmp;
		Hand.GetComponent<Animation>().Play("Hand12");
		Hand.transform.position = new Vector3(Hand.transform.position.x, airConditioner.transform.position.y, Hand.transform.position.z);
		StartCoroutine(showText(isLeft: false));
		label1.text = tempStr[21];
		NextBtn2.SetActive(value: true);
	}

	/// <summary>
	/// Predicate for WaitUntil, checked once per frame.
	/// </summary>
	private bool ScrollPos()
	{
		return roomMove.transform.position.y >= -0.9;
	}

	/// <summary>
	/// After 1.3 s the hand switches to the "Hand10" animation, and nextMove2 starts waiting for
	/// the camera.
	/// </summary>
	private IEnumerator nextMove1()
	{
		yield return new WaitForSeconds(1.3f);
		Hand.GetComponent<Animation>().Play("Hand10");
		StartCoroutine(nextMove2());
	}

	private bool CameraPos()
	{
		return mainCamera.transform.position.x <= -30f;
	}

	/// <summary>
	/// Resumes once the camera is at x &lt;= -30. It closes the shop, power and seeds flags, sets
	/// moveToTarget and hides all Tutorial-tagged objects.
	/// </summary>
	private IEnumerator nextMove2()
	{
		yield return new WaitUntil(CameraPos);
		Globals.ShopUI = 0;
		Globals.PowerUIOn = 0;
		Globals.SeedsUIOn = 0;
		Hand.SetActive(value: false);
		BubbleRight.SetActive(value: false);
		Globals.moveToTarget = true;
		HideTutorial();
	}

	/// <summary>
	/// After 0.5 s, exactly one bubble is shown. The right bubble stays closed once the police
	/// lesson is done, so a coroutine still waiting cannot reopen it.
	/// </summary>
	private IEnumerator showText(bool isLeft)
	{
		yield return new WaitForSeconds(0.5f);
		if (isLeft)
		{
			BubbleLeft.SetActive(value: true);
			BubbleRight.SetActive(value: false);
		}
		else
		{
			if (!isLastTutorShowed)
			{
				BubbleRight.SetActive(value: true);
			}
			BubbleLeft.SetActive(value: false);
		}
		if (Globals.TutorialStage == 16)
		{
			NextBtn2.SetActive(value: true);
		}
		if (Globals.brokenPotAndPoliceStage == 9)
		{
			SkipBtn.SetActive(value: false);
		}
	}

	/// <summary>
	/// Marks the guide as done and saves the camera position. It then writes starter values:
	/// License 10, GlobalPots 5, Seed1 4, Bottles 9. The integer Random.Range(5, 11) excludes 11,
	/// so Sour Diesel gets 5 to 10. The pump keys PompePots1 to PompePots5 are zeroed, and the
	/// reload rebuilds the scene from these values.
	/// </summary>
	public void SkipTutorial()
	{
		PlayerPrefs.SetInt("ItemsTutorialShown", 1);
		PlayerPrefs.SetInt("FirstPlay", 1);
		mainCamera.GetComponent<Pan>().saveCameraPosition();
		Globals.TutorialStage = 100;
		PlayerPrefs.SetInt("License", 10);
		PlayerPrefs.SetInt("Pots1", 0);
		PlayerPrefs.SetInt("GlobalPots", 5);
		PlayerPrefs.SetInt("Seed1", 4);
		PlayerPrefs.SetInt("Bottles", 9);
		PlayerPrefs.SetInt("Sour Diesel", UnityEngine.Random.Range(5, 11));
		for (int i = 1; i <= 5; i++)
		{
			PlayerPrefs.SetInt("PompePots" + i, 0);
		}
		PlayerPrefs.SetInt("Pots1Type", 0);
		Globals.isSkiped = true;
		PlayerPrefs.SetInt("Pots", 0);
		reloader.Reload();
		LeaderBoardController.allowConnection = true;
	}

	/// <summary>
	/// The TutorialStage branches are tested before the brokenPotAndPoliceStage branches, so while
	/// the guide sits at stage 0, 11 or 16, the button advances the guide.
	/// </summary>
	public void Next()
	{
		// Stage 0 moves to 1 and shows entry 1 right away. Update has no stage 1 block, so nothing
		// else happens on this step.
		if (Globals.TutorialStage == 0)
		{
			NextBtn.SetActive(value: false);
			SkipBtn.SetActive(value: false);
			Hand.SetActive(value: true);
			Globals.TutorialStage++;
			label.text = tempStr[Globals.TutorialStage];
		}
		else if (Globals.TutorialStage == 16)
		{
			NextBtn2.SetActive(value: false);
			Globals.TutorialStage = 17;
			label.text = tempStr[17];
			Hand.SetActive(value: true);
			BubbleRight.SetActive(value: false);
			guideStageChange = true;
			StartCoroutine(showText(isLeft: true));
			Hand.GetComponent<RectTransform>().Rotate(new Vector3(0f, 0f, 180f));
			Hand.GetComponent<Animation>().Play("Hand3");
		}
		else if (Globals.TutorialStage == 11)
		{
			NextBtn.SetActive(value: false);
			Globals.TutorialStage = 12;
			Hand.GetComponent<RectTransform>().Rotate(new Vector3(0f, 0f, 45f));
			Hand.GetComponent<Animation>().Play("Hand7");
		}
		else if (Globals.brokenPotAndPoliceStage == 4)
		{
			Globals.FreezeCam = 1;
			mainCamera.GetComponent<SmoothFollow2D>().target = GameObject.Find("LampTutorTarget");
			Globals.SmoothMove = true;
			Hand.SetActive(value: true);
			Globals.brokenPotAndPoliceStage = 8;
			guideStageChange = true;
		}
		else if (Globals.brokenPotAndPoliceStage == 6)
		{
			Globals.FreezeCam = 1;
			mainCamera.GetComponent<SmoothFollow2D>().target = infoClickManager.ventilation;
			Globals.SmoothMove = true;
			Globals.brokenPotAndPoliceStage = 7;
			guideStageChange = true;
		}
		else if (Globals.brokenPotAndPoliceStage == 7)
		{
			Globals.FreezeCam = 1;
			Globals.brokenPotAndPoliceStage = 8;
			guideStageChange = true;
		}
		else if (Globals.brokenPotAndPoliceStage == 8)
		{
			Hand.SetActive(value: false);
			Globals.brokenPotAndPoliceStage = 9;
			guideStageChange = true;
		}
		else if (Globals.brokenPotAndPoliceStage == 9)
		{
			mainCamera.GetComponent<Pan>().moveToShield = true;
			Hand.SetActive(value: false);
			Globals.brokenPotAndPoliceStage = 10;
			guideStageChange = true;
			NextBtn.SetActive(value: false);
			NextBtn2.SetActive(value: true);
		}
		else if (Globals.brokenPotAndPoliceStage == 10)
		{
			Globals.brokenPotAndPoliceStage = 11;
			guideStageChange = true;
		}
		else if (Globals.brokenPotAndPoliceStage == 11)
		{
			Globals.brokenPotAndPoliceStage = 12;
			guideStageChange = true;
		}
		else if (Globals.brokenPotAndPoliceStage == 12)
		{
			Globals.brokenPotAndPoliceStage = 13;
			Globals.whaitForTalk = false;
			Globals.isTutorial = false;
			Globals.FreezeCam = 0;
			PlayerPrefs.SetInt("ItemsTutorialShown", 1);
			HideTutorial();
			LeaderBoardController.allowConnection = true;
		}
		else if (Globals.brokenPotAndPoliceStage == 14)
		{
			Globals.isTutorial = false;
			Globals.whaitForTalk = false;
			Globals.brokenPotAndPoliceStage++;
			guideStageChange = true;
			PlayerPrefs.SetInt("PoliceTutorialShown", 1);
			Globals.FreezeCam = 0;
			HideTutorial();
			isLastTutorShowed = true;
			BubbleLeft.SetActive(value: false);
			BubbleRight.SetActive(value: false);
			Invoke("HidePoliceTutor", 0.1f);
		}
	}

	/// <summary>
	/// FindGameObjectsWithTag returns only active objects, so objects with the tag that are already
	/// inactive stay inactive.
	/// </summary>
	private void HideTutorial()
	{
		GameObject[] array = GameObject.FindGameObjectsWithTag("Tutorial");
		foreach (GameObject gameObject in array)
		{
			gameObject.SetActive(value: false);
		}
		if (Globals.brokenPotAndPoliceStage == 13)
		{
			reloader.Reload();
		}
	}

	/// <summary>
	/// Same deactivation as HideTutorial, without the reload. Setting isLastTutorShowed stops the
	/// per-frame stage 15 teardown in Update and LateUpdate.
	/// </summary>
	private void HidePoliceTutor()
	{
		GameObject[] array = GameObject.FindGameObjectsWithTag("Tutorial");
		MonoBehaviour.print("HideTutorial lenght: " + array.Length);
		GameObject[] array2 = array;
		foreach (GameObject gameObject in array2)
		{
			gameObject.SetActive(value: false);
		}
		isLastTutorShowed = true;
	}

	/// <summary>
	/// Freezes manual panning and lets SmoothFollow2D carry the camera to the phone.
	/// </summary>
	public void MoveCamToPhone()
	{
		Globals.FreezeCam = 1;
		phoneGO.SetActive(value: true);
		mainCamera.GetComponent<SmoothFollow2D>().target = phoneGO;
		Globals.SmoothMove = true;
	}

	/// <summary>
	/// Each call moves one newspaper stage forward and stores it. For example, at stage 5 a call
	/// makes 6, which is written and then replaced by -1, closing the lesson, and the knocking
	/// container returns only if stage 3 hid it.
	/// </summary>
	public void MoveNewspaperAnimToNextStage()
	{
		allowNextStepNewspaperTutor = true;
		Globals.newsPaperTutorialStage++;
		PlayerPrefs.SetInt("NewspaperTutorStage", Globals.newsPaperTutorialStage);
		if (Globals.newsPaperTutorialStage > 5)
		{
			allowNextStepNewspaperTutor = false;
			Globals.newsPaperTutorialStage = -1;
			PlayerPrefs.SetInt("NewspaperTutorStage", Globals.newsPaperTutorialStage);
			if (isKnockingContainerActive)
			{
				mainKnockingContainer.SetActive(value: true);
			}
		}
	}

	/// <summary>
	/// Shows the popup once, only for players above level 1 who have never had the marker key. The
	/// marker is written on every call, so a player at level 1 today will not get the popup later
	/// either.
	/// </summary>
	public void ShowPopupForoldUsers()
	{
		if (PlayerPrefs.GetInt("Level") > 1 && !PlayerPrefs.HasKey("PopupForoldUsersShowed"))
		{
			popupForoldUsers.SetActive(value: true);
		}
		else
		{
			popupForoldUsers.SetActive(value: false);
		}
		PlayerPrefs.SetInt("PopupForoldUsersShowed", 1);
	}

	public void ClosePopupForOldUsers()
	{
		popupForoldUsers.SetActive(value: false);
	}
}
