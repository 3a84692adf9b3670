/*
 * Sets the game's English text in one call. It first stores English strings in TextsHolder's
 * string fields, where other code can read them when it builds messages. It then writes captions
 * straight into NGUI UILabel components on the buttons, shop, equipment menus and pot menus. Many
 * label writes copy a field assigned earlier in the same method, so those field assignments must
 * stay above the labels that read them. A label gets the string it is given at that moment, so a
 * field changed later leaves already-set labels unchanged until this method runs again. Indexed
 * writes assume fixed array sizes, and a missing element or component throws and skips every
 * assignment after it.
 */
using System;
using UnityEngine;

public partial class TextsHolder : MonoBehaviour
{
    /// <summary>
    /// Runs as one straight sequence with no branches or checks, so each call writes the same
    /// values and repeated calls give the same result.
    /// </summary>
    private void ChangeToEngLang()
    {

        // The language code is set before any label write, so it already reads EN even if a later
        // line throws and ends the method early.
        curLanguage = "EN";

        needToUnlockLampText = "You need to unlock the lamp for this pot first";
        needToRepairLampText = "You need to repair the lamp for this pot first";

        // The reputation lines are stored only as fields and are never shown by this method, so
        // their text reaches the screen only when other code reads the field.
        reputationText1 = "Hey, it is nice to deal with you, dude! I will buy much more since now.";
        reputationText2 = "You are unreliable seller, I am going to buy less weed from you.";
        reputationText3 = "Listen it is really great to work with you, I respect you and your business. A friend of mine will be definitely interested in your product. I'll tell him about you.";
        // The cops texts match the policeman texts set further down word for word, but they are
        // separate fields, so editing one set leaves the other unchanged.
        copsTextSoldWithoutLicense = "Surprise! You break the law, man and go to prison.";
        copsTextNeighboursFeelSmell = "Your neighbors complain about strong smell, I have to fine you.";
        copsTextGotBribe = "Ah! I made a mistake everything is fine there, see you!";
        // The \n starts a new line inside the label, and the space after it becomes the first
        // character of that second line.
        copsTextDontGotBribe = "You bribe me? I cannot be sold out! \n We will take everything we would find";

        // This has the same text as personTextPriceIsTooHigh in the Phone block, but nothing links
        // the two fields, so a wording change must be made in both.
        customerYourPriceTooHighText = "Your price is too high, i can't afford it. Maybe you can make a discount for me?";
        //CommonText
        nextBtnText = "Next";
        skipBtnText = "Skip";
        startBtnText = "Start";
        finishBtnText = "Finish";
        okBtnText = "Ok";
        //lockTexts
        lvl3RequiredText = "Level 3 required";
        lvl4RequiredText = "Level 4 required";
        lvl5RequiredText = "Level 5 required";
        lvl6RequiredText = "Level 6 required";

        lvl10RequiredText = "Level 10 required";
        lvl15RequiredText = "Level 15 required";

        // These four strings feed every orWaitLvlLbl array further down, always at indexes 0 to 3
        // in the order 3, 6, 10, 15. They must be assigned before those writes or the labels keep
        // their previous text.
        orWaitForLvl3Text = "Or wait for Lvl 3";
        orWaitForLvl6Text = "Or wait for Lvl 6";
        orWaitForLvl10Text = "Or wait for Lvl 10";
        orWaitForLvl15Text = "Or wait for Lvl 15";

        forNewspapLvl3ReqText = "For newspaper Level 3 is required";

        //Phone
        personTextPriceIsTooHigh = "Your price is too high, i can't afford it. Maybe you can make a discount for me?";

        // Caller lines come in pairs, Text1 then Text2, for each character. Several Text1 strings
        // contain \n to force the line break at a chosen point instead of leaving it to label
        // wrapping.
        alienText1 = "Any Earthman at home?";
        alienText2 = "Hey, man, you got any bud? My spaceship can’t wait...";
        bisinessmanText1 = "Hey mate, It's Mike.\nYou there buddy?";
        bisinessmanText2 = "I need some good weed mate...";
        deathText1 = "Ready or not, here I come,\nyou can't hide";
        deathText2 = "Don’t be scared, chicken, I come for my stuff, not for you...";
        doctorText1 = "Hi, it’s me, your doctor.";
        doctorText2 = "I need some medical marijuana for my patients...";
        farmerText1 = "Alright dude, that's Fred here.\nWould you let me in boy?";
        farmerText2 = "I want to get stoned in my tractor boy...";
        hippyText1 = "Hi Man, Sammy wanna\nget high to chill out?";
        hippyText2 = "Hey baby, you gota do me a good deal, say...";
        nurceText1 = "Hello, I need some stuff...\nfor medicinal reasons!";
        nurceText2 = "Seriously this is for medicinal reasons...";
        oldmanText1 = "Khe-khe, boy, are you home?";
        oldmanText2 = "You, gimme a cut of these shrubs...";
        prostituteText1 = "Hey, sweetie, did you miss me?";
        prostituteText2 = "I wanna get rocked tonight, have you got any puff for me?..";
        rapperText1 = "Word Up Bro, its me...\nBig Dogg!";
        rapperText2 = "Got a gig tonight bro, need smokes...";
        rastaText1 = "Man, time to smoke\nsome good stuff, right?";
        rastaText2 = "How is it going man, hit me up with some stuff...";

        discoManText1 = "Hi man it's Anthony. Let me in!\nI need some good buds.";
        discoManText2 = "Give me some stuff, man. I want to relax tonignt.";
        mafioManText1 = "Hey dude, It's Rosario!!!\nYou there buddy?";
        mafioManText2 = "I wanna get some good weed...";
        // These are the same three sentences as the copsText fields near the top, held in separate
        // fields.
        policemanTextYouBreakTheLaw = "Surprise!  You break the law, man and go to prison.";
        policemanTextImadeMistake = "Ah! I made a mistake everything is fine there, see you!";
        policemanTextIcannotBeSoldOut = "You bribe me? I cannot be sold out! \n We will take everything we would find";

        // Both strings end in a dollar sign with no amount, so they read as a prefix for a number
        // placed after them. For example, "Bribe $" followed by 50 reads "Bribe $50".
        bribeText = "Bribe $";
        fineText = "Fine $";

        // energyLowText is also written into every label of lowEnergyLblsArr by the last loop of
        // this method, so it must be assigned before that loop runs.
        energyLowText = "Energy low";

        yourTvIsLastModelText = "Your TV is the last model";
        evenCavemanWatchesTvText = "Even a caveman watches TV.";

        //PacksAndBonusTexts
        beginnerPackText = "Beginner Pack";
        masterGrowPackText = "Master Grower Pack";
        bagOfSeedsText = "Bag of Seeds";
        fertilizePowerText = "Fertilize Power";
        instGrowPlusUpgrBoxText = "Instant Grow + Upgrade Box Pack";
        // The three percent strings begin with the percent sign, so they read as suffixes after a
        // number. For example, 20 followed by "% grow speed" gives "20% grow speed".
        percentPoductivityText = "% productivity";
        potPlaceText = "pot place";
        percentGrowSpeedText = "% grow speed";
        percentCapacityText = "% capacity";
        openSkunkSeedsText = "Open Lemon Skunk seeds";
        openBubbleGumSeedsText = "Open Bubble Gum seeds";
        openSensiSeedsText = "Open Sensi seeds";
        openPurpleHazeSeedsText = "Open Purple Haze seeds";

        //NotesTexts
        sorryYourQuestListIsFullText = "Sorry, your quest list is full";

        //ShopPanelsTexts
        unlimitedWaterPurchasedBtn = "Already Purchased";

        // Each pot requirement string is copied into a seed shop label and a fertilizer shop label
        // below, so the same text appears in two places.
        ceramicPotReqText = "Ceramic Pot required";
        smartPotReqText = "Smart Pot required";
        airPotReqText = "Air Pot required";
        ultraPotReqText = "Ultra Pot required";

        upgradeBoxText = "Upgrade Box";

        // upgradeText is the caption for every upgrade-button loop in the equipment and pot menus
        // below.
        addContactText = "Add Contact";
        addedText = "Added";
        upgradeText = "Upgrade";

        // The seed unlock texts are listed in the order SD, LS, BG, Sen, PH. Every
        // openedSeedTypeLblsArr below copies them by index 0 to 4 in exactly that order.
        openedSeedTypeText_SD = "Unlocked Sour Diesel";
        openedSeedTypeText_LS = "Unlocked Lemon Skunk";
        openedSeedTypeText_BG = "Unlocked Bubble Gum";
        openedSeedTypeText_Sen = "Unlocked Sensi Star";
        openedSeedTypeText_PH = "Unlocked Purple Haze";
        //Buttons
        getOutBtnText.text = "Get Out";
        // From the button block on, most lines assign a UILabel's .text, which changes the shown
        // text at once. The plain string fields above wait for other code to read them.
        totalPriceSellBtnText.text = "Total:";
        noWeedBtnText.text = "Not today";

        //DealPanel1

        getOutBtnText2.text = "Get Out";

        // comeinDeathBtnText has the same caption as comeinBtnText but is a separate label, so it
        // needs its own assignment.
        comeinBtnText.text = "Come In";
        comeinDeathBtnText.text = "Come In";

        //topLabels

        newGameBtnText.text = "new game";
        aboutUsBtnText.text = "About Us";
        rateUsBtnText.text = "Rate Game";
        moreGamesBtnText.text = "More Apps";
        leaderboardBtnText.text = "Leaderboard";
        restoreBtnText.text = "Restore Purchases";

        //SHOP

        _10BottlesShopText.text = "x 10 Bottles";
        _50BottlesShopText.text = "x 50 Bottles";
        _100BottlesShopText.text = "x 100 Bottles";
        // Same caption as unlimWaterShopText set further down; both lines are needed because they
        // are different labels.
        unlimBottlesShopText.text = "Unlimited Bottles";

        // Copies the field set in the packs block. If that field were assigned after this line,
        // the label would keep whatever bagOfSeedsText held before the call.
        bagOfSeedsShopText1.text = bagOfSeedsText;

        // Seed labels are interleaved with pot requirement labels. Each requirement label follows
        // one seed label, from Lemon Skunk with Ceramic through Purple Haze with Ultra, and Sour
        // Diesel has none after it.
        SD_SeedsShopText.text = "Sour Diesel Seeds";
        LS_SeedsShopText.text = "Lemon Skunk Seeds";
        ceramicPotReqShopText.text = ceramicPotReqText;
        BG_SeedsShopText.text = "Bubble Gum Seeds";
        smartPotReqShopText.text = smartPotReqText;
        Sen_SeedsShopText.text = "Sensi star Seeds";
        airPotReqShopText.text = airPotReqText;
        PH_SeedsShopText.text = "Purple Haze Seeds";
        ultraPotReqShopText.text = ultraPotReqText;

        _10InstGrowShopText.text = "10 x Instant Grow";

        masterGrowerPackShopText1.text = masterGrowPackText;
        fertilizePowerShopText.text = fertilizePowerText;
        instGrowAndUpgrPackShopText1.text = instGrowPlusUpgrBoxText;

        // The fertilizer labels repeat the same pattern: one default label, one per seed type,
        // then the four pot requirement labels.
        _1DefaultFertShopText.text = "1 x Fertilizer";
        _1SDFertShopText.text = "1 x Sour Diesel Fertilizer";
        _1LSFertShopText.text = "1 x Lemon Skunk Fertilizer";
        _1BGFertShopText.text = "1 Х Bubble Gum Fertilizer";
        _1SenFertShopText.text = "1 Х Sensi star Fertilizer";
        _1PHFertShopText.text = "1 Х Purple Haze Fertilizer";
        ceramicPotReqFertShopText.text = ceramicPotReqText;
        smartPotReqFertShopText.text = smartPotReqText;
        airPotReqFertShopText.text = airPotReqText;
        ultraPotReqFertShopText.text = ultraPotReqText;

        _10UpgrBoxesShopText.text = "x 10 Upgrade Boxes";
        // instGrowAndUpgrPackShopText1, 2 and 3 show the same pack name in different shop spots,
        // and each is written separately.
        instGrowAndUpgrPackShopText2.text = instGrowPlusUpgrBoxText;

        tvShopText.text = "TV";
        recordDecksShopText.text = "Record Decks";
        reggaeBeatsShopText.text = "Reggae Beats";
        houseMusicShopText.text = "House Music";
        tranceMusicShopText.text = "Trance Music";

        _10LicensesShopText.text = "x 10 License";
        _50LicensesShopText.text = "x 50 License";
        _100LicensesShopText.text = "x 100 License";
        strongBoxShopText.text = "Strong box I";
        // The 500 amount exists only inside this literal, and nothing here ties it to a stored
        // capacity value.
        strongBoxCapacity500ShopText.text = "Capacity: 500 usd";
        unlimStrongBoxShopText1.text = "Unlimited Strongbox";
        strBoxCapacityUnlimShopText1.text = "Capacity: Unlimited";

        beginnerPackShopText.text = beginnerPackText;
        // The cash amounts are likewise plain literals, so each label's number is edited by hand.
        _500CashShopText.text = "x 500 Cash";
        _1000CashShopText.text = "x 1000 Cash";
        _3000CashShopText.text = "x 3000 Cash";
        _5000CashShopText.text = "x 5000 Cash";

        // These are second copies of the unlimited bottles and strongbox labels, with the same
        // text as unlimBottlesShopText, unlimStrongBoxShopText1 and strBoxCapacityUnlimShopText1
        // above.
        unlimWaterShopText.text = "Unlimited Bottles";
        unlimStrongBoxShopText2.text = "Unlimited Strongbox";
        strBoxCapacityUnlimShopText2.text = "Capacity: Unlimited";

        removeAdsShopText.text = "Remove Ads";
        _10UpgrBoxesShopText2.text = "x 10 Upgrade Boxes";

        masterGrowerPackShopText2.text = masterGrowPackText;
        bagOfSeedsShopText2.text = bagOfSeedsText;
        fertilizePowerShopText2.text = fertilizePowerText;
        instGrowAndUpgrPackShopText3.text = instGrowPlusUpgrBoxText;
        // These trailing entries are plain string fields again. buyDollarText and repairDollarText
        // end in a dollar sign like the bribe and fine prefixes.
        strongboxText = "Strongbox";
        capacityText = "Capacity";
        maxLvlText = "Max level";
        buyDollarText = "Buy $";
        repairDollarText = "Repair $";

        // Satisfy Meter

        reportBugsBtnsText.text = "report bugs";
        giveReviewBtnsText.text = "give a review";
        // havingFunText and reviewText are set first and copied into their labels two lines down,
        // so after this call each field and its label hold the same text.
        havingFunText = "Having fun?";
        reviewText = "We want to know what you think...\nSo leave us a review!";

        havingFunLbl.text = havingFunText;
        reviewLbl.text = reviewText;
        youGotText = "You got";
        yourLvlBonusText = "Your level bonus";
        LEVELText = "LEVEL";
        congratulatText = "Congratulations!!!";

        inProgressText = "In Progress";

        // The newspaper call strings are fragments. hiYouCallNewspapText has no closing
        // punctuation and the next string starts with ". ", so they form one sentence only when
        // something is placed between them.
        hiYouCallNewspapText = "Hi, you call";
        howCanIhalpYouNewspapText = ". How can I help you?";
        iCallingYouRegardingNewspapText = "I am calling you regarding the contract on";
        tellMeYourPriceNewspapText = "Great, please tell me your price?";
        yourPriceTooHighNewspapText = "Your price is too high, it exceeds our budget. Can you give us discount?";
        // These labels get the same captions as noWeedBtnText and totalPriceSellBtnText, but they
        // are different label objects.
        notTodayBtnPhoneCallText.text = "Not today";
        totalPriceText.text = "Total:";

        deliveryContrText = "Delivery Contract";
        callText = "Call";

        // Each loop writes one field into every element of its array. An empty array writes
        // nothing, while a null array throws NullReferenceException and stops the rest of the
        // method.
        foreach (UILabel label in delivContrNewspapLbls) label.text = deliveryContrText;

        foreach (UILabel label in callBtnLbls) label.text = callText;

        foreach (UILabel label in delivContrCallListLbls) label.text = deliveryContrText;

        // A single label, outside the arrays above, that also shows the Delivery Contract text.
        delivContrPhChatLbl.text = deliveryContrText;

        //Tutorial

        tutorialTextStep0 = "Here you are, hi! Welcome to the Era of Legalization. There's no more need to do your business secretly." +
            "But it doesn't mean that everything is going to be easy. Listen to me and we'll become the Weed Tycoons!";

        // The [F1FF00] … [-] pairs are UILabel color markup: text between them is drawn in that
        // color and [-] returns to the previous color. Every opening tag needs its closing [-].
        tutorialTextStep1 = "Since you are a beginner, let me show you everything. [F1FF00]Click on the place for the pot[-] -  " +
            "my hand shows where exactly you should click on. Always watch this hand, it will lead you to wealthy and glory.";

        tutorialTextStep2 = "So, [F1FF00]tap to buy[-], cause we need equipment to start working.";

        tutorialTextStep3 = "Next - we need a good lamp. [F1FF00]Click on the place for lamp[-].";

        tutorialTextStep4 = "At the moment we can afford ourselves only standart lamp. [F1FF00]Tap to buy it[-].";

        // Long steps are split with + into literals that the compiler joins. The leading space on
        // the continued piece is the only break between the two words, so removing it merges them.
        tutorialTextStep5 = "Every lamp effects the temperature in the room, so watch its level. If it's hot in the room," +
            " your plants will need more water.";

        tutorialTextStep6 = "To grow the plant, you have to start with a seed, go for it. [F1FF00]Tap the pot[-].";

        tutorialTextStep7 = "Do you see the Seeds icon? My hand is pointing at it. [F1FF00]Tap the icon[-].";

        tutorialTextStep8 = "We're in the shop. Let's take Sour Diesel, that's exactly what is needed for the beginner. [F1FF00]Tap to buy[-].";

        tutorialTextStep9 = "Great seeds, but we are not done with purchases yet. [F1FF00]Click on Water[-]";

        // The count of 10 bottles is plain text here, as in the "x 10 Bottles" shop label, and
        // nothing in this method links the two numbers.
        tutorialTextStep10 = "Water is very important in your case. Without it we can't grow anything. 10 bottles should be" +
            " enough for start. [F1FF00]Click to buy[-].";

        tutorialTextStep11 = "Now we have to plant our seeds. [F1FF00]Click on the pot[-].";

        tutorialTextStep12 = "[F1FF00]Now tap the Seeds icon[-].";

        tutorialTextStep13 = "Here you'll find all seeds variety for planting, but now there is only Sour Diesel available that we bought. [F1FF00]Press the Sour Diesel icon[-].";

        tutorialTextStep14 = "Plants will not grow without watering. [F1FF00]Press on the water icon[-].";

        tutorialTextStep15 = "While the plant is growing, it smells. Watch for the level of smell. If it goes up into yellow or" +
            " red zone, neighbors will complain to the police.";

        // The \" escapes put literal quote marks into the label text around the item name.
        tutorialTextStep16 = "Well, let's speed up the growth of our plant. I have a very good fertilizer \"Instant Grow Bag\"" +
            " in the stash, I should help us. [F1FF00]Press the pot icon[-].";

        tutorialTextStep17 = "You see, now there is a Boost icon in menu. [F1FF00]Tap it[-].";

        tutorialTextStep18 = "Here we see all boosters available, [F1FF00]tap \"Instant Grow Bag\"[-].";

        tutorialTextStep19 = "Our plant is ready to harvest. [F1FF00]Click on the plant to crop it[-].";

        tutorialTextStep20 = "Finally we got bumps for sale. Soon there will be a client, you'll see.";

        tutorialTextStep21 = "But at first we have to secure our back. We need the license, if you don't want to meet the cops." +
            " [F1FF00]Open the store[-].";

        tutorialTextStep22 = "The license is given for a certain number of sales, let's get the first one. [F1FF00]Tap to buy[-].";

        tutorialTextStep23 = "Here comes the customer, it's not polite to make him wait, [F1FF00]swipe to the right[-]" +
            " to get to the hall.";

        tutorialTextStep24 = "By selling the right weed to your customers you are increasing your reputation. The main" +
            " rule is not to be greedy and always have a large assortment.";

        //Tutorial continuation

        tutorialTextStep25 = "Your reputation with local buyers or companies can be viewed in the \"Reputation\" tab.";

        tutorialTextStep26 = "Well, let me tell you about the equipment we have.";

        tutorialTextStep27 = "Water pump, a true friend of our pot. You should fill it with water for irrigation. Upgrading" +
            " the pump you can add more water in it.";

        tutorialTextStep28 = "And the last in the list, but the first at work - Switchboard. This buddy will help us to " +
            "energize all our equipment. Air conditioner, pumps, vent system and lamp won't work without it.";

        tutorialTextStep29 = "Track the energy level, with lack of energy you can't upgrade the equipment.";

        tutorialTextStep30 = "That's it, I've told you everything you need to know. Good luck with your business.";

        // This three-piece concatenation works the same way: every piece after the first starts
        // with a space to separate the words.
        tutorialTextStep31 = "Well, you grabed the attention of the cops. If you deal without a license," +
            " they just can't stay away. Extend your license. Otherwise you should buy a" +
            " lockbox, cause the police will take all we've got.";

        tutorialTextStep32 = "I've heard that neighbors complain about the smell. This can bring us troubles. Let's set up a new carbon filter." +
            " By improving the filters you can solve the issue with strong smell.";

        tutorialTextStep33 = "Things used to broke, mainly at a wrong time. You can't use or get bonuses from things while they are in" +
            " bad condition. It may be a pot, or a conditioner, or ventilation.";

        tutorialTextStep34 = "Look what we have here — fresh press. Read it and you will definitelly find something interesting for you";

        tutorialTextStep35 = "You see! I knew it — there is a lot of ads from potential customers here.";

        // This uses typographic quote characters rather than ASCII quotes, so no backslash escape
        // is needed inside the literal.
        tutorialTextStep36 = "[F1FF00]Click on “Add Contact”[-]";

        tutorialTextStep37 = "Now let’s go to our phone, cause if we have contract — we should call it.";

        tutorialTextStep38 = "Look, the number that we got appears in the contact list. Call.";

        tutorialTextStep39 = "Great, now repeat it 100 times and we are going to be rich!";

        tutorialTextStep40 = "It is rather hot here, isn't it? We need a lot of water to keep growing. Well, it is time for us to set up the air -" +
            " conditioner. By upgrading air conditioner or using its better versions you can keep normal temperature in the room.";

        //Other

        waterText = "Water";
        reputationLocalTopMenuText = "Local reputation";
        reputationBusinessTopMenuText = "Business reputation";

        // The reputToNewCustomerText fields are each identified by the customer type in their
        // suffix, and they are plain strings for other code to read.
        reputToNewCustomerText_Reper = "You're a cool dude. I will advise you to my grandfather. He loves 2 things - good weed and cheap love)))";
        reputToNewCustomerText_Oldman = "Excellent stuff, man! I know a good girl who loves to get high after a hard work))) Wait for her!";
        reputToNewCustomerText_Prostit = "You know how to please the client, sweety. A friend of mine loves good butts...Pardon... buds. I will introduce you to him.";
        reputToNewCustomerText_Nurse = "You have a great product! Well ... according to my patients' feedbacks, of course. My boss wants to meet you personally.";
        reputToNewCustomerText_Doctor = "You know how to do business, buddy. I have a big client. I mean ... patient! Well, he wants to buy from you directly. He'll come soon.";
        reputToNewCustomerText_Businessman = "You have great weed, guy. And the prices are very attractive. I will tell my business partner about you. He respects reliable dealers.";
        reputToNewCustomerText_Hippie = "Honey, your weed is something. Believe me, I know what I'm saying. My friend will come soon to taste your product.";
        reputToNewCustomerText_Rasta = "Your marijuana is excellent. I have a buddy - he's a little insane, but he loves good weed and smokes everyday. So, wait for him.";
        reputToNewCustomerText_Farmer = "Nice weed, boy. I was very stoned yesterday but still can swear that saw a UFO. Anyway, if an alien comes to you, he's from me ...";

        // Each equipment menu has the same shape: five item names at indexes 0 to 4, four or-wait
        // labels at 0 to 3, then two upgrade-button loops. Each indexed element is a GameObject
        // whose UILabel comes from GetComponent, which returns null when the object has none and
        // makes the .text write throw.
        ventMenuItemsElmnts.ventItemName[0].GetComponent<UILabel>().text = "Small Carbon Air Filter";
        ventMenuItemsElmnts.ventItemName[1].GetComponent<UILabel>().text = "Medium Air Carbon Filter";
        ventMenuItemsElmnts.ventItemName[2].GetComponent<UILabel>().text = "Large Air Carbon Filter";
        ventMenuItemsElmnts.ventItemName[3].GetComponent<UILabel>().text = "Carbon Hydro Filter";
        ventMenuItemsElmnts.ventItemName[4].GetComponent<UILabel>().text = "Large Carbon Hydro Filter";

        // The or-wait arrays are written at four indexes while the item names use five, so nothing
        // at index 4 is written here.
        orWaitLvlLblVentArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblVentArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblVentArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblVentArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;

        // Both upgrade-button arrays get the same caption from upgradeText.
        foreach (UILabel label in openUpgrBtnsVentArr) label.text = upgradeText;

        foreach (UILabel label in upgrEthToolBtnsVentArr) label.text = upgradeText;


        // The \" escapes keep the model names in quotes inside the label.
        condMenuItemsElmnts.condItemName[0].GetComponent<UILabel>().text = "Small Air Conditioner";
        condMenuItemsElmnts.condItemName[1].GetComponent<UILabel>().text = "Air Conditioner \"Snow\"";
        condMenuItemsElmnts.condItemName[2].GetComponent<UILabel>().text = "Air Conditioner \"Winter\"";
        condMenuItemsElmnts.condItemName[3].GetComponent<UILabel>().text = "Air Canabizzz v.1500";
        condMenuItemsElmnts.condItemName[4].GetComponent<UILabel>().text = "Air Canabizzz v. 3000";

        orWaitLvlLblCondArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblCondArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblCondArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblCondArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;

        foreach (UILabel label in openUpgrBtnsCondArr) label.text = upgradeText;

        foreach (UILabel label in upgrEthToolBtnsCondArr) label.text = upgradeText;


        elShieldMenuItemsElmnts.elShieldItemName[0].GetComponent<UILabel>().text = "Switchboard I";
        elShieldMenuItemsElmnts.elShieldItemName[1].GetComponent<UILabel>().text = "Switchboard II";
        elShieldMenuItemsElmnts.elShieldItemName[2].GetComponent<UILabel>().text = "Switchboard III";
        elShieldMenuItemsElmnts.elShieldItemName[3].GetComponent<UILabel>().text = "Switchboard IV";
        elShieldMenuItemsElmnts.elShieldItemName[4].GetComponent<UILabel>().text = "Switchboard V";

        orWaitLvlLblElShieldArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblElShieldArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblElShieldArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblElShieldArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;

        // The two loops here come in the reverse order of the other menus. Since both write
        // upgradeText, the order does not change the result.
        foreach (UILabel label in upgrEthToolBtnsElShieldArr) label.text = upgradeText;

        foreach (UILabel label in openUpgrBtnsElShieldArr) label.text = upgradeText;


        // The lamp names follow the same index 0 to 4 layout as the other equipment menus.
        lampsMenuItemsElmnts.lampItemNameArr[0].GetComponent<UILabel>().text = "Regular Lamp";
        lampsMenuItemsElmnts.lampItemNameArr[1].GetComponent<UILabel>().text = "Sodium-vapor Lamp";
        lampsMenuItemsElmnts.lampItemNameArr[2].GetComponent<UILabel>().text = "Dual Fluorescent Lamp";
        lampsMenuItemsElmnts.lampItemNameArr[3].GetComponent<UILabel>().text = "Triple Fluorescent Lamp";
        lampsMenuItemsElmnts.lampItemNameArr[4].GetComponent<UILabel>().text = "TLED Growing Lamp";

        orWaitLvlLblLampsArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblLampsArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblLampsArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblLampsArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;

        foreach (UILabel label in openUpgrBtnsLampArr) label.text = upgradeText;

        foreach (UILabel label in upgrEthToolBtnsLampArr) label.text = upgradeText;


        // The pump names also use escaped quotes around the size letters.
        pompsMenuItemsElmnts.pompItemNameArr[0].GetComponent<UILabel>().text = "Water Pump \"XS\"";
        pompsMenuItemsElmnts.pompItemNameArr[1].GetComponent<UILabel>().text = "Water Pump \"S\"";
        pompsMenuItemsElmnts.pompItemNameArr[2].GetComponent<UILabel>().text = "Water Pump \"M\"";
        pompsMenuItemsElmnts.pompItemNameArr[3].GetComponent<UILabel>().text = "Water Pump \"L\"";
        pompsMenuItemsElmnts.pompItemNameArr[4].GetComponent<UILabel>().text = "Water Pump \"XL\"";

        orWaitLvlLblPompArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblPompArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblPompArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblPompArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;

        foreach (UILabel label in openUpgrBtnsPompArr) label.text = upgradeText;

        foreach (UILabel label in upgrEthToolBtnsPompArr) label.text = upgradeText;


        // Pot menus reach their labels through named GameObjects instead of an index array. Each
        // pot-type object carries a PotTypeScrollElmnts component whose curItemName_GO holds the
        // UILabel, so every line makes two GetComponent lookups, and a missing component at either
        // step throws.
        potsMenuItemsElmnts_1.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Plastic Pot";
        potsMenuItemsElmnts_1.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ceramic Pot";
        potsMenuItemsElmnts_1.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Smart Pot";
        potsMenuItemsElmnts_1.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Air Pot";
        potsMenuItemsElmnts_1.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ultra Pot";

        // Same or-wait pattern as the equipment menus, with four entries mapped to levels 3, 6, 10
        // and 15.
        orWaitLvlLblPot1Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblPot1Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblPot1Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblPot1Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;

        foreach (UILabel label in openUpgrBtnsPotsArr_1) label.text = upgradeText;

        foreach (UILabel label in upgrEthToolBtnsPotArr_1) label.text = upgradeText;

        // These arrays hold UILabel directly, so no GetComponent call is needed. They are written
        // by index in the fixed SD, LS, BG, Sen, PH order.
        openedSeedTypeLblsArr_1[0].text = openedSeedTypeText_SD;
        openedSeedTypeLblsArr_1[1].text = openedSeedTypeText_LS;
        openedSeedTypeLblsArr_1[2].text = openedSeedTypeText_BG;
        openedSeedTypeLblsArr_1[3].text = openedSeedTypeText_Sen;
        openedSeedTypeLblsArr_1[4].text = openedSeedTypeText_PH;



        // This is the second of five pot menu sets, _1 through _5, each with its own numbered
        // or-wait, upgrade-button and seed label arrays. All five get identical text, so another
        // set would need a full copy of this block.
        potsMenuItemsElmnts_2.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Plastic Pot";
        potsMenuItemsElmnts_2.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ceramic Pot";
        potsMenuItemsElmnts_2.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Smart Pot";
        potsMenuItemsElmnts_2.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Air Pot";
        potsMenuItemsElmnts_2.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ultra Pot";

        orWaitLvlLblPot2Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblPot2Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblPot2Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblPot2Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;

        foreach (UILabel label in openUpgrBtnsPotsArr_2) label.text = upgradeText;

        foreach (UILabel label in upgrEthToolBtnsPotArr_2) label.text = upgradeText;

        openedSeedTypeLblsArr_2[0].text = openedSeedTypeText_SD;
        openedSeedTypeLblsArr_2[1].text = openedSeedTypeText_LS;
        openedSeedTypeLblsArr_2[2].text = openedSeedTypeText_BG;
        openedSeedTypeLblsArr_2[3].text = openedSeedTypeText_Sen;
        openedSeedTypeLblsArr_2[4].text = openedSeedTypeText_PH;



        // Third pot menu set, with the same sequence and texts as the first.
        potsMenuItemsElmnts_3.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Plastic Pot";
        potsMenuItemsElmnts_3.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ceramic Pot";
        potsMenuItemsElmnts_3.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Smart Pot";
        potsMenuItemsElmnts_3.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Air Pot";
        potsMenuItemsElmnts_3.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ultra Pot";

        orWaitLvlLblPot3Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblPot3Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblPot3Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblPot3Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;

        foreach (UILabel label in openUpgrBtnsPotsArr_3) label.text = upgradeText;

        foreach (UILabel label in upgrEthToolBtnsPotArr_3) label.text = upgradeText;

        openedSeedTypeLblsArr_3[0].text = openedSeedTypeText_SD;
        openedSeedTypeLblsArr_3[1].text = openedSeedTypeText_LS;
        openedSeedTypeLblsArr_3[2].text = openedSeedTypeText_BG;
        openedSeedTypeLblsArr_3[3].text = openedSeedTypeText_Sen;
        openedSeedTypeLblsArr_3[4].text = openedSeedTypeText_PH;



        // Fourth pot menu set, written the same way.
        potsMenuItemsElmnts_4.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Plastic Pot";
        potsMenuItemsElmnts_4.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ceramic Pot";
        potsMenuItemsElmnts_4.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Smart Pot";
        potsMenuItemsElmnts_4.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Air Pot";
        potsMenuItemsElmnts_4.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ultra Pot";

        orWaitLvlLblPot4Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblPot4Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblPot4Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblPot4Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;

        foreach (UILabel label in openUpgrBtnsPotsArr_4) label.text = upgradeText;

        foreach (UILabel label in upgrEthToolBtnsPotArr_4) label.text = upgradeText;

        openedSeedTypeLblsArr_4[0].text = openedSeedTypeText_SD;
        openedSeedTypeLblsArr_4[1].text = openedSeedTypeText_LS;
        openedSeedTypeLblsArr_4[2].text = openedSeedTypeText_BG;
        openedSeedTypeLblsArr_4[3].text = openedSeedTypeText_Sen;
        openedSeedTypeLblsArr_4[4].text = openedSeedTypeText_PH;



        // Fifth pot menu set. The low-energy loop after it is the final write of the method.
        potsMenuItemsElmnts_5.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Plastic Pot";
        potsMenuItemsElmnts_5.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ceramic Pot";
        potsMenuItemsElmnts_5.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Smart Pot";
        potsMenuItemsElmnts_5.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Air Pot";
        potsMenuItemsElmnts_5.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ultra Pot";

        orWaitLvlLblPot5Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblPot5Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblPot5Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblPot5Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;

        foreach (UILabel label in openUpgrBtnsPotsArr_5) label.text = upgradeText;

        foreach (UILabel label in upgrEthToolBtnsPotArr_5) label.text = upgradeText;

        openedSeedTypeLblsArr_5[0].text = openedSeedTypeText_SD;
        openedSeedTypeLblsArr_5[1].text = openedSeedTypeText_LS;
        openedSeedTypeLblsArr_5[2].text = openedSeedTypeText_BG;
        openedSeedTypeLblsArr_5[3].text = openedSeedTypeText_Sen;
        openedSeedTypeLblsArr_5[4].text = openedSeedTypeText_PH;

        //LowEnergyTexts

        foreach (UILabel lbl in lowEnergyLblsArr) lbl.text = energyLowText; 
    }
}
