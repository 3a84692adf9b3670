// MainGame: the customers' side: the door (knocks, the knocking bubble), who is in (persons, the speech bubble,
// the price panel, the cops' bubble, the police slider), reputation, level-up congratulations, posters, review.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static partial class MainGame
{
    // The persons in person-number order (ReputationController.GetPersonNumByName), and their knock icons.
    private static readonly string[] persons = { "Rapper", "Old-man3", "prostitute", "DiscoMan", "Nurce", "Doctor2", "BusinessMan",
        "Gangster", "HippyGirl", "Rasta", "Farmer", "Alien2", "Death4" };
    /// <summary>
    /// Paired with persons by position: entry i of each belongs to the same customer, so both keep
    /// 13 entries in the same order (index 4 is Nurce and KnockNurse).
    /// </summary>
    private static readonly string[] knockIcons = { "KnockRapper", "old-man", "Prostitute", "KnockDisco", "KnockNurse", "Doc",
        "KnockBusiness", "KnockMafiozo", "KnockHippy", "KnockRasta", "KnockFarmer", "UFO", "death" };
    /// <summary>
    /// Sets both the number of poster sprites and the number of wall slots in BuildLevelUp, and
    /// these two index each other one to one.
    /// </summary>
    private const int PosterCount = 10;

    /// <summary>
    /// Runs after BuildCore, whose Room, HUD, Main Camera, InGameButtons and TextsHolder it fetches
    /// by name or type. The room parts it adds stay hidden along with Room until Room is shown.
    /// </summary>
    private static void BuildCustomers()
    {
        GameObject room = Named("Room"), hud = Named("HUD");
        Camera mainCamera = Named("Main Camera").GetComponent<Camera>();
        InGameButtons buttons = One<InGameButtons>();
        TextsHolder texts = One<TextsHolder>();

        // The door and the table the camera moves to, and the customer's place in the room.
        GameObject door = Scene.Make("Door", room);
        // The table sits 5.3 units left of the door (-36.8 against -31.5), and InGameButtons
        // receives both objects.
        door.transform.position = new Vector3(-31.5f, 0f, 0f);
        GameObject table = Scene.Make("Table", room);
        table.transform.position = new Vector3(-36.8f, 0f, 0f);
        Scene.Set(buttons, "doorGO", door);
        Scene.Set(buttons, "tableGO", table);
        UIButton toDoor = Scene.Button(hud, "GoToDoorBtn", buttons.MoveToDoorBtn);
        toDoor.normalSprite = "GoToDoorBtn";
        Scene.Button(hud, "GoToTableBtn", buttons.MoveToTableBtn);

        // The door: the knock icon at the door, the knocking bubble with its words and Yes / Yes (Death) / No.
        DoorManager doorManager = One<DoorManager>();
        Scene.Add<AudioSource>(doorManager.gameObject);
        // Built from knockIcons in order, so the list index is the person's index in persons.
        doorManager.iconsList = knockIcons.Select(n => new Sprite(n)).ToList();
        // Range(1, 3) yields 1, 2 and 3, which gives the clips Knock1, Knock2 and Knock3.
        doorManager.Knocking = Enumerable.Range(1, 3).Select(n => new AudioClip { name = "Knock" + n }).ToArray();
        Scene.Set(doorManager, "imageAtDoor_GO", Scene.Make("ImageAtDoor", room, false, typeof(SpriteRenderer)));
        // The bubble starts inactive, so Host.Find cannot find its Words label or its three
        // buttons until the bubble is switched on.
        GameObject knocking = Scene.Make("KnockingBubble", doorManager.gameObject, false, typeof(UISprite));
        Scene.Set(doorManager, "knockingDoorBubble_GO", knocking);
        doorManager.Words = Scene.Child<UILabel>(knocking, "Words");
        Scene.Set(doorManager, "yesButtonGO", LabelledButton(knocking, "LetInButton", doorManager.LetThemIn, texts, "comeinBtnText"));
        // Both yes buttons call LetThemIn. They differ only in object name and in which
        // TextsHolder field re-texts their label.
        Scene.Set(doorManager, "yesButtonDeathGO", LabelledButton(knocking, "LetInDeathButton", doorManager.LetThemIn, texts, "comeinDeathBtnText"));
        Scene.Set(doorManager, "noButtonGO", LabelledButton(knocking, "GetLostButton", doorManager.GetLost, texts, "getOutBtnText"));
        Scene.Set(doorManager, "fingerUpGO", Scene.Make("FingerUp", doorManager.gameObject, false, typeof(UISprite)));
        Scene.Set(doorManager, "moveToDoorBtn", toDoor);
        Scene.Set(doorManager, "main_Cam", mainCamera);

        // Who is in: the person (and the policeman) in the room, the speech bubble with the price panel, the cops' bubble.
        WhoIsInManager who = One<WhoIsInManager>();
        Scene.Add<AudioSource>(who.gameObject);
        // The sprites are in persons order, the same index order as the reputation screen's
        // Person0 to Person12 elements.
        who.personList = persons.Select(n => new Sprite(n)).ToList();
        who.CharacterContainer = Scene.Make("CharacterContainer", room, false);
        // Person is active but sits under the inactive CharacterContainer, so it shows only when
        // the container is switched on.
        who.person = Scene.Make("Person", who.CharacterContainer, true, typeof(SpriteRenderer));
        who.PoliceMan = Scene.Make("PoliceMan", room, false, typeof(SpriteRenderer));
        who.MainCamera = mainCamera;
        who.Finger = Scene.Make("Finger", who.gameObject, false, typeof(AudioSource));
        GameObject slider = Scene.Make("SliderPolice", hud, true, typeof(Animation));
        Scene.Make("PoliceSliderBg", slider, true, typeof(UISprite), typeof(TweenAlpha)).GetComponent<TweenAlpha>().enabled = false;
        Scene.Set(who, "sliderPolice", slider);

        GameObject speech = Scene.Make("SpeechBubble", who.gameObject, false, typeof(UISprite));
        Scene.Set(who, "largeSpeechGO", speech);
        who.LargeText = Scene.Child<UILabel>(speech, "LargeText");
        who.WeedTypeText = Scene.Child<UILabel>(speech, "WeedTypeText");
        who.CountText = Scene.Child<UILabel>(speech, "CountText");
        // The sell button gets two labels: Label, re-texted by TextsHolder through LabelledButton,
        // and TotalPriceLabel, which the price manager receives below.
        GameObject sell = LabelledButton(speech, "SellButton", who.YesToThat, texts, "totalPriceSellBtnText");
        Scene.Set(who, "yesButtonGO", sell);
        Scene.Set(who, "noButtonGO", LabelledButton(speech, "RefuseButton", who.NoToThat_True, texts, "getOutBtnText2"));
        // Refuse and No weed call different handlers, NoToThat_True and NoToThat_False, and each
        // button has its own TextsHolder field.
        Scene.Set(who, "noWeedButtonGO", LabelledButton(speech, "NoWeedButton", who.NoToThat_False, texts, "noWeedBtnText"));

        GameObject pricePanel = Scene.Make("PricePanel", speech, false, typeof(PriceManagerNGUI), typeof(PricePlusMinusNGUI));
        Scene.Set(who, "pricePanelGO", pricePanel);
        PriceManagerNGUI price = pricePanel.GetComponent<PriceManagerNGUI>();
        price.whoIsInManager = who;
        price.priceText = Scene.Child<UILabel>(pricePanel, "PriceLabel");
        Scene.Set(price, "yesBtnText", Scene.Child<UILabel>(sell, "TotalPriceLabel"));
        // WhoIsInManager and the price manager both hold the same CountText label, so whatever
        // either one writes shows on it.
        Scene.Set(price, "weedNeededNumText", who.CountText);
        // Together with whoIsInManager above, this links the two both ways: who reaches the price
        // through thePrice, and the price reaches who back.
        who.thePrice = price;
        PricePlusMinusNGUI plusMinus = pricePanel.GetComponent<PricePlusMinusNGUI>();
        plusMinus.priceBubbleType = PricePlusMinusNGUI.PriceBubbleType.personsBubble;
        // The plus and minus buttons act through this priceManager link, so they change the price
        // held by the same PriceManagerNGUI that the sell button's label shows.
        Scene.Set(plusMinus, "priceManager", price);
        Scene.Button(pricePanel, "PlusButton", plusMinus.Plus);
        Scene.Button(pricePanel, "MinusButton", plusMinus.Minus);

        GameObject cops = Scene.Make("CopBubble", who.gameObject, false, typeof(UISprite));
        who.copBubbleNGUI_GO = cops;
        who.copsBubbleNGUI_Lbl = Scene.Child<UILabel>(cops, "CopText");
        who.copsBribeNGUI_Btn = Scene.Button(cops, "BribeButton", who.GiveBribeBtn);
        who.copsBribeBtnLbl = Scene.Child<UILabel>(who.copsBribeNGUI_Btn.gameObject, "BribeLabel");
        who.copsPenaltyNGUI_Btn = Scene.Button(cops, "FineButton", who.GivePenaltyBtn);
        who.copsPenaltyBtnLbl = Scene.Child<UILabel>(who.copsPenaltyNGUI_Btn.gameObject, "FineLabel");
        // Showing the rewarded video (which ends in OnCopWatchedAd) is not among the game's scripts; no ad is ever ready here.
        who.copsWatchRewVideoNGUI_Btn = Scene.Button(cops, "WatchAdButton", null, false);
        who.doNothingNGUI_Btn = Scene.Button(cops, "DoNothingButton", who.DoNothingBtn);

        BuildReputation(mainCamera, hud);
        BuildLevelUp(room);

        // The review panel: close it, or rate the game.
        Review review = One<Review>();
        review.ReviewPanel = Scene.Make("ReviewPanel", review.gameObject, false);
        // Close is appended to the click list after SetOffReviewPanel, and NGUI calls an onClick
        // list in the order it was added.
        Scene.Button(review.ReviewPanel, "CloseReviewButton", review.SetOffReviewPanel).onClick.Add(new EventDelegate(review.Close));
        UIButton rateButton = Scene.Button(review.ReviewPanel, "RateButton", null);
        // No callback is given to Scene.Button, so the rate button's list is built here:
        // rate.RateButton, then SetOffReviewPanel, then Close, run in that order on a click.
        rateButton.onClick.Add(new EventDelegate(Scene.Add<rate>(rateButton.gameObject).RateButton));
        rateButton.onClick.Add(new EventDelegate(review.SetOffReviewPanel));
        rateButton.onClick.Add(new EventDelegate(review.Close));
    }

    /// <summary>A customer bubble's button with its label, which TextsHolder re-texts in the chosen language.</summary>
    private static GameObject LabelledButton(GameObject parent, string name, EventDelegate.Callback onClick, TextsHolder texts, string textsField)
    {
        // The label must be the child named Label of the button. Scene.Set stores it in texts
        // under the field named by textsField, for example comeinBtnText for LetInButton.
        UIButton b = Scene.Button(parent, name, onClick);
        Scene.Set(texts, textsField, Scene.Child<UILabel>(b.gameObject, "Label"));
        // Returns the GameObject rather than the UIButton, because every caller either stores the
        // result in a GO field or uses it as a parent.
        return b.gameObject;
    }

    private static void BuildReputation(Camera mainCamera, GameObject hud)
    {
        // Main_Cam is handed the same camera that the door and who-is-in managers get.
        ReputationController reputation = One<ReputationController>();
        reputation.Main_Cam = mainCamera;

        // The popup: a reputation step up or down, or a new customer.
        GameObject popup = Scene.Make("ReputationPopup", reputation.gameObject, false, typeof(TweenScale));
        Scene.Set(reputation, "reputPopupTS", popup.GetComponent<TweenScale>());
        Scene.Set(reputation, "reputPopupTextLbl", Scene.Child<UILabel>(popup, "ReputPopupText"));
        GameObject weedNum = Scene.Make("ReputWeedNum", popup, false, typeof(UISprite));
        Scene.Set(reputation, "reputAdditWeedNumSprite_GO", weedNum);
        Scene.Set(reputation, "reputAdditWeedNumTextLbl", Scene.Child<UILabel>(weedNum, "ReputWeedNumLabel"));
        // The popup's OK button calls HideReputationPopup. The popup starts inactive, so the
        // button cannot be reached until the popup shows.
        Scene.Button(popup, "ReputPopupOkButton", reputation.HideReputationPopup);

        // The reputation screen: the people view (one element a person) and the business view (one a company).
        GameObject screen = Scene.Make("ReputationScreen", reputation.gameObject, false);
        Scene.Set(reputation, "topReputationTextLbl", Scene.Child<UILabel>(screen, "TopReputationLabel"));
        GameObject people = Scene.Make("PeopleScreen", screen, false);
        // One element per entry of persons, named Person0 to Person12, each with a lock, a
        // progress slider and a reputation label.
        Scene.Set(reputation, "personsUI_Elmnts", Enumerable.Range(0, persons.Length).Select(i =>
        {
            bool first = i == 0 || i == 4 || i == 8; // the customers who come from the start
            GameObject e = Scene.Make("Person" + i, people, true, typeof(UISprite));
            // The lock shows exactly when the slider and the label don't. For i = 4 (Nurce) the
            // lock is inactive and the other two are active; for i = 5 it is the reverse.
            Scene.Make("LockSprite", e, !first, typeof(UISprite));
            Scene.Make("ProgressSlider", e, first, typeof(UISprite));
            Scene.Make("ReputationLabel", e, first, typeof(UILabel));
            return e;
        }).ToList());
        GameObject business = Scene.Make("BusinessScreen", screen, false);
        // Fifteen company elements, a count not tied to any constant here. Each starts with its
        // question mark and slider shown and its name and reputation hidden.
        Scene.Set(reputation, "businessUI_Elmnts", Enumerable.Range(0, 15).Select(i =>
        {
            GameObject e = Scene.Make("Company" + i, business, true, typeof(UISprite));
            Scene.Make("NameLabel", e, false, typeof(UILabel));
            Scene.Make("ReputationLabel", e, false, typeof(UILabel));
            Scene.Make("QuestionMark", e, true, typeof(UISprite));
            Scene.Make("ProgressSlider", e, true, typeof(UISprite));
            return e;
        }).ToList());

        // The people tab starts on its active sprite and the business tab on its inactive one,
        // which matches the people view that the HUD button opens.
        UIButton peopleButton = ReputTab(screen, "PeopleReputBtn", "peopleReputBtnActive");
        UIButton businessButton = ReputTab(screen, "BusinessReputBtn", "businessReputBtnInactive");
        foreach (UIButton tab in new[] { peopleButton, businessButton })
        {
            ReputSwitchTypeBtn s = Scene.Add<ReputSwitchTypeBtn>(tab.gameObject);
            // The tab is told apart by reference, so peopleButton's component shows people and the
            // other shows business. Both components hold the same pair of buttons and screens.
            s.repBtnType = tab == peopleButton ? ReputSwitchTypeBtn.RepBtnType.reputPeople : ReputSwitchTypeBtn.RepBtnType.reputBusiness;
            Scene.Set(s, "reputationController", reputation);
            Scene.Set(s, "reputPeopleBtn", peopleButton);
            Scene.Set(s, "reputBusinessBtn", businessButton);
            Scene.Set(s, "reputPeopleScreenGO", people);
            Scene.Set(s, "reputBusinessScreenGO", business);
            tab.onClick.Add(new EventDelegate(s.ShowReputScreenView));
        }

        // The HUD's reputation button opens the screen on the people view; its close button hides it again.
        UIPlayTween open = MenuTween(hud, "ReputationTween", screen);
        UIButton hudButton = Scene.Button(hud, "ReputationBtn", () => open.Play(true));
        // Reads the ReputSwitchTypeBtn that the loop just added, so this line must follow the
        // loop. A click first plays the tween forward, then shows the people view.
        hudButton.onClick.Add(new EventDelegate(peopleButton.GetComponent<ReputSwitchTypeBtn>().ShowReputScreenView));
        UIButton close = Scene.Button(screen, "CloseReputationButton", reputation.CloseReputationUIScreen);
        // After CloseReputationUIScreen, the same tween plays backward, undoing the HUD button's
        // forward play.
        close.onClick.Add(new EventDelegate(() => open.Play(false)));
    }

    private static UIButton ReputTab(GameObject screen, string name, string sprite)
    {
        UIButton b = Scene.Button(screen, name, null);
        b.normalSprite = sprite;
        // The Background child becomes the tween target, so NGUI's hover and press colouring acts
        // on it rather than on the tab object itself.
        b.tweenTarget = Scene.Make("Background", b.gameObject, true, typeof(UISprite));
        return b;
    }

    private static void BuildLevelUp(GameObject room)
    {
        // The level bar's congratulations: the popup with its three bonus items (the third may be a poster).
        GameObject congratulations = Named("Congratulations");
        // Congratulations is the object that Manager<CongratulationText> made in BuildCore.
        // Progress on the HUD gets that whole object, not the inner popup.
        Scene.Set(Named("HUD").GetComponent<Progress>(), "CongratulationsPopup", congratulations);
        CongratulationText text = congratulations.GetComponent<CongratulationText>();
        GameObject popup = Scene.Make("CongratulationsPopup", congratulations, false, typeof(UIPlayTween));
        Scene.Set(text, "congratPopupGO", popup);
        GameObject darkBg = Scene.Make("DarkBg", congratulations, false, typeof(UISprite));
        UIPlayTween darkBgTween = MenuTween(congratulations, "DarkBgTween", darkBg);
        Scene.Set(text, "darkBgPT", darkBgTween);
        Scene.Set(text, "congratulationsTextLbl", Scene.Child<UILabel>(popup, "CongratulationsLabel"));
        Scene.Set(text, "popupTextLbl", Scene.Child<UILabel>(popup, "PopupTextLabel"));
        Scene.Set(text, "gameLvlTextLbl", Scene.Child<UILabel>(popup, "GameLevelLabel"));
        // Makes BonusItem1 to BonusItem3. Their sprite and label children are named after them,
        // for example BonusItem2Sprite and BonusItem2Label, and the arrays keep them in item
        // order.
        GameObject[] items = Enumerable.Range(1, 3).Select(n => Scene.Make("BonusItem" + n, popup)).ToArray();
        Scene.Set(text, "bonusItemsSpriteArr", items.Select(i => Scene.Child<UISprite>(i, i.name + "Sprite")).ToArray());
        Scene.Set(text, "bonusItemsLblArr", items.Select(i => Scene.Child<UILabel>(i, i.name + "Label")).ToArray());
        Scene.Set(text, "bonusItem3UI2DSprite", Scene.Child<UI2DSprite>(items[2], "BonusPoster", false));
        UIButton close = Scene.Button(popup, "CloseCongratulationsButton", text.CloseCongratulationsPopup);
        // Closing first runs CloseCongratulationsPopup, then plays the dark background's tween
        // backward.
        close.onClick.Add(new EventDelegate(() => darkBgTween.Play(false)));

        // The posters on the wall, one opened at each even level; the first holds the scroll to choose its picture.
        PosterManager posters = One<PosterManager>();
        posters.postersSprites2DList = Enumerable.Range(1, PosterCount).Select(n => new Sprite("Poster" + n)).ToArray();
        var walls = Enumerable.Range(1, PosterCount).Select(n =>
        {
            GameObject wall = Scene.Make("PosterOnWall" + n, room, false, typeof(SpriteRenderer), typeof(BoxCollider));
            // n starts at 1, so PosterOnWall1 takes sprite index 0, which is Poster1. Each wall
            // starts inactive with its own poster already set.
            wall.GetComponent<SpriteRenderer>().sprite = posters.postersSprites2DList[n - 1];
            return wall;
        }).ToList();
        Scene.Set(posters, "postersContainersOnTheWallList", walls);
        // The scroll hangs under walls[0], which starts inactive, so its icons stay inactive in
        // the hierarchy until PosterOnWall1 is switched on.
        GameObject content = Scene.Make("Content", Scene.Make("IconsScroll", walls[0]));
        foreach (Sprite poster in posters.postersSprites2DList)
        {
            // Each icon is named after its sprite (Poster1 to Poster10). The path of PosterOnWall3
            // ends in /PosterOnWall3, not /Poster3, so Host.Find does not confuse the two.
            GameObject icon = Scene.Make(poster.name, content, true, typeof(Image), typeof(PosterChange), typeof(BoxCollider));
            icon.GetComponent<Image>().sprite = poster;
        }
    }
}
