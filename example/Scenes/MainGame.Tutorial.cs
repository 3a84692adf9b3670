// MainGame: the tutorial (TutorialController, the one the other classes hold): its panel, bubble, hand, Next and
// Skip buttons, and the objects its steps point at; the newspaper, the phone and the daily reward popup.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static partial class MainGame
{
    /// <summary>
    /// Builds the tutorial panel under TutorialController's object and fills the controller's
    /// fields with the objects its steps point at: its own bubble, hand and buttons, plus targets
    /// taken from other managers (pots, lamps, HUD scales, pot menus, the customer bubble). Most
    /// targets are read from fields and children that other builders set up earlier, so this method
    /// must run after them. In particular, it reads back the shop's close button that BuildShop
    /// stored in the controller. It then builds the newspaper, phone and call chat through
    /// BuildNewspaperAndPhone and finishes with the daily reward popup. Lookups by name use FindIn,
    /// which throws when a name is missing.
    /// </summary>
    private static void BuildTutorial()
    {
        TutorialController tutorial = One<TutorialController>();
        InfoClickManager info = One<InfoClickManager>();
        InGameButtons buttons = One<InGameButtons>();

        // The panel: the dark background, Rasta and his bubble, the hand, Next and Skip.
        GameObject panel = Part("TutorPanel", tutorial.gameObject, false);
        Scene.Set(tutorial, "tutorPanel_GO", panel);
        Scene.Set(tutorial, "mainCam", Named("Main Camera"));
        Scene.Set(tutorial, "darkBg_GO", Scene.Make("DarkBg", panel, true, typeof(UISprite)));
        Scene.Set(tutorial, "rastaman_GO", Scene.Make("Rastaman", panel, false, typeof(UISprite), typeof(TweenPosition)));
        GameObject bubble = Scene.Make("TutorBubble", panel, false, typeof(UISprite));
        Scene.Set(tutorial, "tutorBubble_GO", bubble);
        Scene.Set(tutorial, "tutorTextLbl", Scene.Child<UILabel>(bubble, "TutorText"));
        // The field name is built from each corner, for example "tutorBuble" + "LeftTop" +
        // "Triangle_GO", so each corner string must match a field.
        foreach (string corner in new[] { "LeftTop", "LeftBot", "RightTop", "RightBot" })
            Scene.Set(tutorial, "tutorBuble" + corner + "Triangle_GO", Scene.Make(corner + "Triangle", bubble, false, typeof(UISprite)));
        GameObject hand = Scene.Make("Hand", panel, false);
        Scene.Make("HandSprite", hand, true, typeof(UISprite));
        Scene.Set(tutorial, "hand_GO", hand);
        Scene.Set(tutorial, "swipeHandGO", Scene.Make("SwipeHand", panel, false, typeof(UISprite)));
        // Next gets a null callback here, and a TweenAlpha is added to its object.
        UIButton next = MenuButton(panel, "NextButton", null);
        Scene.Add<TweenAlpha>(next.gameObject);
        Scene.Set(tutorial, "nextBtn", next);
        Scene.Set(tutorial, "nextBtnTextLbl", next.GetComponentInChildren<UILabel>());
        UIButton skip = MenuButton(panel, "SkipButton", tutorial.SkipTutor);
        Scene.Set(tutorial, "skipBtn", skip);
        Scene.Set(tutorial, "skipBtnTextLbl", skip.GetComponentInChildren<UILabel>());
        Scene.Set(tutorial, "moveBtnLeftGO", FindIn(Named("HUD"), "GoToDoorBtn"));
        Scene.Set(tutorial, "moveBtnRightGO", FindIn(Named("HUD"), "GoToTableBtn"));
        Scene.Set(tutorial, "settingsBtn", FindIn(Named("HUD"), "SettingsButton").GetComponent<UIButton>());
        Scene.Set(tutorial, "reputationBtn", FindIn(Named("HUD"), "ReputationBtn").GetComponent<UIButton>());
        Scene.Set(tutorial, "stashBtn", FindIn(Named("Room"), "Shelf").GetComponent<UIButton>());

        // What the first-play steps point at: the first pot place, pot, pot menu, lamp and lamp menu, the pot panel
        // and its seeds and power panels, the scales of the HUD, the customer's bubble, and the room tour.
        Scene.Set(tutorial, "potPlace1_GO", info.potsPlacesGOArr[0]);
        // Every pot target is element 0 of its InfoClickManager array, that is, the first pot
        // place, sprite and plant.
        Scene.Set(tutorial, "pot1_GO", info.potsSpritesGOArr[0]);
        Scene.Set(tutorial, "plant1GO", info.potsGOArray[0]);
        GameObject pot1Menu = One<MenuForPotsController>().pot1Menu_GO;
        // This chain walks from the first pot's menu to its plastic pot element and then to that
        // element's unlock button. A missing component along the way throws.
        Scene.Set(tutorial, "unlockPot1Btn_GO", pot1Menu.GetComponent<PotsMenuItemsElmnts>().plasticPot_GO.GetComponent<PotTypeScrollElmnts>().unlockPotBtn_GO);
        Scene.Set(tutorial, "closePot1MenuBtn_GO", pot1Menu.transform.Find("CloseButton").gameObject);
        LampsManager lamps = One<LampsManager>();
        Scene.Set(tutorial, "lamp1_TutorTarget", Scene.Make("LampTutorTarget", lamps.lampsGOArr[0]));
        Scene.Set(tutorial, "lamp1_Sprite", lamps.lampSpritesGOArr[0]);
        Scene.Set(tutorial, "unlockLamp1Btn", lamps.lampsMenuItemsElmnts.unlockBtnGOArr[0].GetComponent<UIButton>());
        Scene.Set(tutorial, "closeLamp1MenuBtn", lamps.lampsMenuItemsElmnts.transform.Find("CloseButton").GetComponent<UIButton>());
        // Scene.Get returns an object, so each value is cast to the type the field holds before
        // taking its GameObject.
        Scene.Set(tutorial, "temperScaleUI_GO", ((UISprite)Scene.Get(One<TemperatureManager>(), "temperatureScaleSpr")).gameObject);
        Scene.Set(tutorial, "smellScaleIconTarget", ((UISprite)Scene.Get(One<SmellManager>(), "smellScaleSpr")).gameObject);
        Scene.Set(tutorial, "energyScaleTargetGO", ((UILabel)Scene.Get(info, "energyText")).gameObject);
        Scene.Set(tutorial, "copsInterestScale_GO", One<UITextManager>().Police);
        Transform potPanel = buttons.PotPanel.transform;
        Scene.Set(tutorial, "potMenuPanel", buttons.PotPanel);
        // These targets are chosen by child position in the pot panel, so children 1, 2 and 3 must
        // keep their order.
        Scene.Set(tutorial, "seedsBtn_GO", potPanel.GetChild(1).gameObject);
        Scene.Set(tutorial, "powerBtn_GO", potPanel.GetChild(2).gameObject);
        Scene.Set(tutorial, "potSettingsBtn_GO", potPanel.GetChild(3).gameObject);
        Scene.Set(tutorial, "chemicalButton", potPanel.GetChild(3).gameObject);
        GameObject[] seedBags = One<SeedsUIManager>().seedsButtons;
        Scene.Set(tutorial, "SD_seedBtn_GO", seedBags[0].GetComponent<Button>());
        // Skip(1) leaves out the first seed bag, which is the one the tutorial points at, and
        // collects the Button of every other bag.
        Scene.Set(tutorial, "seedsBtnsForDeactArr", seedBags.Skip(1).Select(b => b.GetComponent<Button>()).ToArray());
        Scene.Set(tutorial, "backSeedsMenuBtn", One<SeedsUIManager>().RemoveAndClose.GetComponent<Button>());
        Transform power = buttons.WaterAndPowerUIPanel.transform;
        Scene.Set(tutorial, "instGrowMenuBtn", power.Find("MiracleGrowBag").gameObject);
        Scene.Set(tutorial, "backPowerMenuBtn", power.Find("Back").gameObject);
        // Each of the three names must be a direct child of the water and power panel, because
        // Transform.Find with a plain name searches only direct children.
        Scene.Set(tutorial, "fertilizeBtnssForDeactArr", new[] { "IncreaseStashYield", "LightningGrow", "Fertilizer" }.Select(n => power.Find(n).gameObject).ToArray());
        Scene.Set(tutorial, "insectKillButton", buttons.ChemicalPanel.transform.Find("InsectKiller").gameObject);
        WhoIsInManager who = One<WhoIsInManager>();
        Scene.Set(tutorial, "yesCustBubbleBtn", FindIn(who.gameObject, "SellButton").GetComponent<UIButton>());
        Scene.Set(tutorial, "getOutCustBuubleBtn", FindIn(who.gameObject, "RefuseButton").GetComponent<UIButton>());
        Scene.Set(tutorial, "noCustBubbleBtn", FindIn(who.gameObject, "NoWeedButton").GetComponent<UIButton>());
        Scene.Set(tutorial, "plusPriceBtnGO", FindIn(who.gameObject, "PlusButton"));
        Scene.Set(tutorial, "minusPriceBtnGO", FindIn(who.gameObject, "MinusButton"));
        Scene.Set(tutorial, "characterContainerGO", who.CharacterContainer);
        Scene.Set(tutorial, "pomp1GO", One<WaterPompsManager>().pompsGOArr[0]);
        Scene.Set(tutorial, "elShieldGO", ((GameObject[])Scene.Get(One<ElectricShieldManager>(), "elShieldGOArr"))[0]);
        Scene.Set(tutorial, "tableGO", Scene.Get(buttons, "tableGO"));
        Scene.Set(tutorial, "mainKnockingContainerGO", Scene.Get(One<DoorManager>(), "knockingDoorBubble_GO"));
        // Leaving the shop, the tutorial turns the shop off through its close button.
        GameObject closeShop = ((UIButton)Scene.Get(tutorial, "closeShopPanelBtn")).gameObject;
        Scene.Set(Scene.Add<SetOnOffObject>(closeShop), "target", One<RoomPanelManager>().Shop);

        // This is called after the tutorial's own fields are set, and it adds further tutorial
        // fields of its own.
        BuildNewspaperAndPhone(tutorial);

        // The daily reward popup, shown after the tutorial.
        GameObject daily = Part("DailyRewardPopup", One<ShowDailyRewardPopup>().gameObject, false, typeof(UISprite));
        Scene.Set(One<ShowDailyRewardPopup>(), "dailyRewardPopup", daily);
        UIButton closeDaily = MenuButton(daily, "CloseDailyRewardButton", null);
        // The close button's SetOnOffObject targets the popup, and its SetOffTarget is appended to
        // the click list.
        Scene.Set(Scene.Add<SetOnOffObject>(closeDaily.gameObject), "target", daily);
        closeDaily.onClick.Add(new EventDelegate(closeDaily.GetComponent<SetOnOffObject>().SetOffTarget));
    }

    /// <summary>
    /// From Level 3: the newspaper in the room (a tap opens its panel of company orders, the quest slots) and the
    /// phone (a tap opens the call list of the orders taken; a call opens the chat with its jar and price bubble).
    /// </summary>
    private static void BuildNewspaperAndPhone(TutorialController tutorial)
    {
        TextsHolder texts = One<TextsHolder>();
        NewspaperController newspaper = One<NewspaperController>();
        PhoneDialogs dialogs = One<PhoneDialogs>();
        // The panel is read from the newspaper controller, so it must already exist. The newspaper
        // object in the room only opens it.
        GameObject paperPanel = (GameObject)Scene.Get(newspaper, "newspaperPanel");
        GameObject paper = Part("NewsPaper", Named("Room"), false, typeof(BoxCollider));
        OpenOnTap(paper, paperPanel);
        Scene.Set(tutorial, "newsPaper_GO", paper);
        Scene.Set(tutorial, "newsPaperTeargForHand_GO", Scene.Make("HandTarget", paper));
        // There are three quest slots, with questId set to the strings "1", "2" and "3".
        QuestGenerator[] quests = new QuestGenerator[3];
        for (int i = 0; i < quests.Length; i++)
        {
            GameObject slot = Scene.Make("Quest" + (i + 1), paperPanel, true, typeof(QuestGenerator));
            quests[i] = slot.GetComponent<QuestGenerator>();
            Scene.Set(quests[i], "questId", (i + 1).ToString());
            // Contract writes the three labels straight into the quest's own fields through out
            // arguments.
            Contract(slot, out quests[i].headerText, out quests[i].needText, out quests[i].needCountText);
            Scene.Set(quests[i], "getQuestBtn", MenuButton(slot, "GetQuestButton", quests[i].GetQuest));
        }
        // Contract also makes a DeliveryContractLabel in each slot without returning it. These
        // labels are gathered here by name, with inactive ones included.
        Scene.Set(texts, "delivContrNewspapLbls", paperPanel.GetComponentsInChildren<UILabel>(true).Where(l => l.name == "DeliveryContractLabel").ToArray());
        Scene.Set(tutorial, "questGenerators", quests);
        UIButton[] getQuest = quests.Select(q => (UIButton)Scene.Get(q, "getQuestBtn")).ToArray();
        Scene.Set(tutorial, "newsPaperGetQuestBtnArr", getQuest);
        // The tutorial's single quest button is the third slot's.
        Scene.Set(tutorial, "getQuestNewspapBtn", getQuest[2]);
        UIButton closePaper = Scene.Button(paperPanel, "CloseNewspaper", null);
        Scene.Set(Scene.Add<SetOnOffObject>(closePaper.gameObject), "target", paperPanel);
        // Unlike the other close buttons here, this one gets a SetOnOffObject but runs
        // newspaper.ClosePanel on click.
        closePaper.onClick.Add(new EventDelegate(newspaper.ClosePanel));
        Scene.Set(tutorial, "closeNewspPanSprite", closePaper.gameObject);
        Scene.Set(tutorial, "botPhoneIconNewspapGO", Scene.Make("PhoneIcon", paperPanel, true, typeof(UISprite)));

        GameObject phone = Part("Phone", Named("Room"), false, typeof(BoxCollider));
        // The call list and chat have no parent, so they are added to roots.
        GameObject callList = Part("CallList", (GameObject)null, false);
        roots.Add(callList);
        OpenOnTap(phone, callList);
        Scene.Set(tutorial, "phone_GO", phone);
        Scene.Set(tutorial, "darkPanelCallListGO", Scene.Make("DarkPanel", callList, true, typeof(UISprite), typeof(BoxCollider)));
        GameObject chat = Part("PhoneChat", (GameObject)null, false);
        roots.Add(chat);
        // The call list: one item a taken order, its call button opens the chat.
        dialogs.callListItems = new GameObject[3];
        UIButton[] calls = new UIButton[3];
        for (int i = 0; i < calls.Length; i++)
        {
            // The for-loop variable is shared by all iterations. The copy gives each lambda its
            // own index, so without it every call button would call Call(3).
            int callNum = i;
            dialogs.callListItems[i] = Scene.Make("CallItem" + (i + 1), callList, false);
            Contract(dialogs.callListItems[i], out _, out _, out _);
            calls[i] = MenuButton(dialogs.callListItems[i], "CallButton", () => dialogs.Call(callNum));
            UIPlayTween openChat = Scene.Add<UIPlayTween>(calls[i].gameObject);
            openChat.tweenTarget = chat;
            // EnableThenPlay lets the click open the chat even though it was built inactive.
            openChat.ifDisabledOnPlay = UIPlayTween.EnableCondition.EnableThenPlay;
            calls[i].onClick.Add(new EventDelegate(() => openChat.Play(true)));
        }
        // Transform.Find needs each DeliveryContractLabel made by Contract to be a direct child of
        // its call item.
        Scene.Set(texts, "delivContrCallListLbls", dialogs.callListItems.Select(item => item.transform.Find("DeliveryContractLabel").GetComponent<UILabel>()).ToArray());
        Scene.Set(texts, "callBtnLbls", calls.Select(c => c.GetComponentInChildren<UILabel>(true)).ToArray());
        UIButton closeCalls = MenuButton(callList, "CloseCallListButton", null);
        Scene.Set(Scene.Add<SetOnOffObject>(closeCalls.gameObject), "target", callList);
        closeCalls.onClick.Add(new EventDelegate(closeCalls.GetComponent<SetOnOffObject>().SetOffTarget));
        Scene.Set(tutorial, "callInCallListBtn", calls[0]);
        Scene.Set(tutorial, "closeQuestCallListBtn", closeCalls);

        // The chat: the company's words and yours, the jar with the weed wanted, the price bubble, Yes and "Not today".
        Scene.Set(texts, "delivContrPhChatLbl", Scene.Child<UILabel>(chat, "DeliveryContractLabel"));
        Scene.Set(dialogs, "companyTextLbl", Scene.Child<UILabel>(chat, "CompanyText"));
        Scene.Set(dialogs, "yourTextLbl", Scene.Child<UILabel>(chat, "YourText"));
        Scene.Set(dialogs, "companyAnswerTextLbl", Scene.Child<UILabel>(chat, "CompanyAnswerText"));
        dialogs.needTextPhoneChatJar = Scene.Child<UILabel>(chat, "JarLabel");
        Scene.Set(tutorial, "phoneDialogsCtrl", dialogs);
        GameObject bubble = Scene.Make("PhoneChatBubble", chat, true, typeof(PriceManagerNGUI), typeof(PricePlusMinusNGUI));
        PriceManagerNGUI price = bubble.GetComponent<PriceManagerNGUI>();
        price.phoneDialogs = dialogs;
        price.priceText = Scene.Child<UILabel>(bubble, "PriceLabel");
        Scene.Set(price, "yesBtnText", Scene.Child<UILabel>(bubble, "TotalPriceLabel"));
        Scene.Set(texts, "totalPriceText", Scene.Child<UILabel>(bubble, "TotalLabel"));
        UILabel needCount = Scene.Child<UILabel>(bubble, "NeedCountLabel");
        // The same need-count label is handed to both the price manager and the dialogs.
        Scene.Set(price, "weedNeededNumText", needCount);
        Scene.Set(dialogs, "needCountPhoneChatLbl", needCount);
        Scene.Set(dialogs, "priceManager", price);
        PricePlusMinusNGUI plusMinus = bubble.GetComponent<PricePlusMinusNGUI>();
        // The plus/minus component reaches the price through this reference, and the type below
        // marks the bubble as the phone chat's.
        Scene.Set(plusMinus, "priceManager", price);
        plusMinus.priceBubbleType = PricePlusMinusNGUI.PriceBubbleType.phoneChatBubble;
        Scene.Set(tutorial, "plusPricePhoneBtn", Scene.Button(bubble, "PlusPriceButton", plusMinus.Plus).gameObject);
        Scene.Set(tutorial, "minusPricePhoneBtn", Scene.Button(bubble, "MinusPriceButton", plusMinus.Minus).gameObject);
        UIButton yes = MenuButton(chat, "SellPhoneButton", dialogs.Sell);
        UIButton no = MenuButton(chat, "NoSellPhoneButton", null);
        Scene.Set(texts, "notTodayBtnPhoneCallText", no.GetComponentInChildren<UILabel>(true));
        // Yes runs dialogs.Sell and then closes the chat, since SetOffTarget is appended after it.
        // "Not today" only closes the chat.
        foreach (UIButton closes in new[] { yes, no })
        {
            Scene.Set(Scene.Add<SetOnOffObject>(closes.gameObject), "target", chat);
            closes.onClick.Add(new EventDelegate(closes.GetComponent<SetOnOffObject>().SetOffTarget));
        }
        Scene.Set(tutorial, "yesSellPhoneBtn", yes);
        Scene.Set(tutorial, "noSellPhoneBtn", no);

        StartSceneManager start = One<StartSceneManager>();
        start.NewsPaper = paper;
        start.Phone = phone;
        Scene.Set(One<CongratulationText>(), "paperGO", paper);
        Scene.Set(One<CongratulationText>(), "phoneGO", phone);
    }

    /// <summary>An order's labels: its title, the company, the weed and the amount.</summary>
    private static void Contract(GameObject item, out UILabel header, out UILabel need, out UILabel needCount)
    {
        // This label is not returned. Callers find it later by the name DeliveryContractLabel.
        Scene.Child<UILabel>(item, "DeliveryContractLabel");
        header = Scene.Child<UILabel>(item, "HeaderText");
        need = Scene.Child<UILabel>(item, "NeedText");
        needCount = Scene.Child<UILabel>(item, "NeedCountText");
    }

    /// <summary>A room object whose tap opens a panel (a UIPlayTween played by the tap's click).</summary>
    private static void OpenOnTap(GameObject item, GameObject panel)
    {
        // playOnClick makes the object's own click play the tween, and EnableThenPlay opens panels
        // that start inactive.
        UIPlayTween open = Scene.Add<UIPlayTween>(item);
        open.tweenTarget = panel;
        open.playOnClick = true;
        open.ifDisabledOnPlay = UIPlayTween.EnableCondition.EnableThenPlay;
    }

    private static GameObject FindIn(GameObject root, string name)
    {
        // The search includes inactive children and returns the first match in hierarchy order.
        // LINQ First throws InvalidOperationException when no child has the name.
        return root.GetComponentsInChildren<Transform>(true).First(t => t.name == name).gameObject;
    }
}
