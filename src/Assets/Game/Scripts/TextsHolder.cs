/*
 * Switches the game's visible text to German: one method records the chosen language code, stores
 * German wording in the class's string fields, and writes those strings and further literals into
 * the UILabel components it holds references to. Control runs straight through with no branching.
 * The first half fills plain string fields, and many of them are read back later in the same
 * method to fill shop, menu and equipment labels, so those field assignments must come before the
 * label lines that copy them. Labels are reached three ways: direct UILabel references, arrays
 * walked with foreach, and GameObjects whose UILabel is fetched with GetComponent. Every step is a
 * plain assignment, so calling the method again leaves the same state, and any field or label it
 * does not assign keeps its earlier text.
 */
using UnityEngine;
using System.Linq;

/// <summary>
/// Here is all text what game needs! DON'T set any text except here!! 
/// We can manage all texts from here!!! For example translate all of there...
/// </summary>
public partial class TextsHolder : MonoBehaviour
{

/// <summary>
/// Takes no input and returns nothing; its whole result is the state of curLanguage, the text
/// fields and the labels once it finishes. It expects every referenced label, array and GameObject
/// to be assigned. A null reference, or an element without a UILabel, throws NullReferenceException
/// partway through, and nothing is rolled back: everything assigned before that point is German and
/// everything after it keeps its previous text.
/// </summary>
void ChangeToGermLang()
    {
        // Assigned first, so curLanguage already reads "GER" even if a later label assignment
        // throws; its value alone does not prove the labels were all updated.
        curLanguage = "GER";
        // The two lamp messages differ only in the final verb, one for a lamp not yet unlocked and
        // one for a lamp that needs repair; both are only stored in fields here, and no label in
        // this method reads them.
        needToUnlockLampText = "Sie müssen zuerst die Lampe für diesen Topf entsperren.";
        needToRepairLampText = "Sie müssen zuerst die Lampe für diesen Topf reparieren.";

        // Three reputation messages: the first for better standing and more buying, the second for
        // worse standing and less buying, the third saying a friend will be told about the player;
        // all three are stored for other code to show.
        reputationText1 = "Hey, es ist schön, mit dir zu verhandeln, Alter! Ich werde seitdem viel mehr kaufen.";
        reputationText2 = "Du bist ein unzuverlässiger Verkäufer, ich werde weniger Gras von dir kaufen.";
        reputationText3 = "Hören Sie, es ist wirklich toll, mit Ihnen zu arbeiten, ich respektiere Sie und Ihr Geschäft. Ein Freund von mir wird definitiv an Ihrem Produkt interessiert sein. Ich werde ihm von dir erzählen.";

        // Police messages for four outcomes: selling without a license, neighbours complaining
        // about the smell, a bribe accepted, and a bribe refused with everything taken; the last
        // one contains \n, so it shows on two lines.
        copsTextSoldWithoutLicense = "Überraschung! Du brichst das Gesetz, Mann und gehst ins Gefängnis.";
        copsTextNeighboursFeelSmell = "Deine Nachbarn beschweren sich über starken Geruch, ich muss dich bestrafen.";
        copsTextGotBribe = "Ah! Ich habe einen Fehler gemacht, alles ist in Ordnung, bis bald!";
        copsTextDontGotBribe = "Du bestichst mich? Ich kann nicht ausverkauft sein!\nWir werden alles nehmen, was wir finden würden.";


        // Same wording as personTextPriceIsTooHigh further down, but each is its own literal, so
        // editing one leaves the other unchanged.
        customerYourPriceTooHighText = "Ihr Preis ist zu hoch, ich kann es mir nicht leisten. Vielleicht kannst du einen Rabatt für mich machen?";

        // Button captions stored as strings only; no label in this method is set from them, so
        // they reach the screen only through code that reads these fields afterwards.
        nextBtnText = "Nächste";
        skipBtnText = "Überspringen";
        startBtnText = "Start";
        finishBtnText = "Finish";
        okBtnText = "Ok";


        // Level requirement captions, stored only; nothing below copies them into a label.
        lvl3RequiredText = "Level 3 erforderlich";
        lvl4RequiredText = "Level 4 erforderlich";
        lvl5RequiredText = "Level 5 erforderlich";
        lvl6RequiredText = "Level 6 erforderlich";
        lvl10RequiredText = "Level 10 erforderlich";
        lvl15RequiredText = "Level 15 erforderlich";

        // Must be assigned before the equipment and pot menus below, which copy these four into
        // every orWaitLvlLbl array by fixed index: element 0 gets the level 3 text, 1 the level 6
        // text, 2 the level 10 text and 3 the level 15 text.
        orWaitForLvl3Text = "Oder warten Sie auf Lvl 3";
        orWaitForLvl6Text = "Oder warten Sie auf Lvl 6";
        orWaitForLvl10Text = "Oder warten Sie auf Lvl 10";
        orWaitForLvl15Text = "Oder warten Sie auf Lvl 15";

        forNewspapLvl3ReqText = "Für die Zeitung ist Level 3 erforderlich";//для создания заявки через газету

        //for new customers
        personTextPriceIsTooHigh = "Ihr Preis ist zu hoch, ich kann es mir nicht leisten. Vielleicht kannst du einen Rabatt für mich machen?";//ваш ценник слишком завышен, я не могу себе позволить его. Может сделаешь мне скидку?

        // Two lines for each visiting customer type, usually a greeting at arrival and then the
        // request; several contain \n to force a line break at that exact spot instead of leaving
        // the wrapping to the label.
        alienText1 = "Ist ein Erdenmensch zu Hause?";
        alienText2 = "Hey, Mann, hast du'ne Knospe? Mein Raumschiff kann nicht warten...";
        bisinessmanText1 = "Hey Kumpel, hier ist Mike.\nBist du da Kumpel?";
        bisinessmanText2 = "Ich brauche einen guten Gras-Mate...";
        deathText1 = "Bereit oder nicht, hier komme ich,\ndu kannst dich nicht verstecken";
        deathText2 = "Keine Angst, Hühnchen, ich komme wegen meiner Sachen, nicht wegen dir...";
        doctorText1 = "Hi, ich bin's, dein Arzt.";//Привет, это ваш врач
        doctorText2 = "Ich brauche medizinisches Marihuana für meine Patienten...";
        farmerText1 = "Also gut, Alter, das ist Fred hier.\nWürdest du mich reinlassen, Junge?";
        farmerText2 = "Ich will in meinem Traktorjungen stoned werden...";
        hippyText1 = "Hi, Mann, will Sammy high werden,\num sich zu entspannen?";//привет, чувак, хочешь накуриться,
        hippyText2 = "Hey Baby, du hast mir ein gutes Geschäft gemacht, sagen wir...";
        nurceText1 = "Hallo, ich brauche ein paar\nSachen aus medizinischen Gründen!";
        nurceText2 = "Ernsthaft ist dies aus medizinischen Gründen...";
        oldmanText1 = "Khe-khe, Junge, bist du zu Hause?";
        oldmanText2 = "Du, gib mir einen Schnitt von diesen Sträuchern...";
        prostituteText1 = "Hey, Süße, hast du mich vermisst?";
        prostituteText2 = "Ich will heute Abend gerockt werden, hast du etwas Puste für mich?..";
        // Like the other customer pairs, these are only stored in fields; no label here receives
        // them, so what appears depends on the code that reads them after this call.
        rapperText1 = "Was ist los Bro, ich bin es...\nBig Dogg!";
        rapperText2 = "Iсh habe einen Auftritt heute. Ich möchte etwas Gute rauchen...";
        rastaText1 = "Mann, Zeit, ein paar\ngute Sachen zu rauchen, richtig?";
        rastaText2 = "Wie läuft's, Mann, schlag mich mit ein paar Sachen zusammen...";
        discoManText1 = "Hi Mann, hier ist Anthony.\nLass mich rein. Ich brauche gute Freunde.";
        discoManText2 = "Gib mir ein paar Sachen, Mann. Ich möchte mich entspannen, tonignt.";
        mafioManText1 = "Hey, Alter, hier ist Rosario. Bist du da, Kumpel?";
        mafioManText2 = "Ich will gutes Gras besorgen...";
        // The policeman fields repeat the police messages above as separate literals, so a wording
        // change has to be made in both places.
        policemanTextYouBreakTheLaw = "Überraschung! Du brichst das Gesetz, Mann und gehst ins Gefängnis..";
        policemanTextImadeMistake = "Ah! Ich habe einen Fehler gemacht, alles ist in Ordnung, bis bald!";
        policemanTextIcannotBeSoldOut = "Du bestichst mich? Ich kann nicht ausverkauft sein!\nWir werden alles nehmen, was wir finden würden.";


        // Both end in a dollar sign and hold no amount; any number shown with them is not part of
        // these strings.
        bribeText = "Bestechung $";
        fineText = "Strafe $";
        // Read again at the very end of the method to fill every label in lowEnergyLblsArr, so it
        // has to be set before that loop.
        energyLowText = "Energie niedrig";

        yourTvIsLastModelText = "Your TV is the last model";
        evenCavemanWatchesTvText = "Even a caveman watches TV.";

        // Pack names stored once and then copied into several shop labels further down, so a
        // change to one of these fields updates all of those labels together the next time the
        // method runs.
        beginnerPackText = "Einsteigerpaket";
        masterGrowPackText = "Master Grower Packung";
        bagOfSeedsText = "Beutel mit Samen";
        fertilizePowerText = "Düngekraft";
        instGrowPlusUpgrBoxText = "Instant Grow+Upgrade Kartonpackung";
        // The percent strings begin with "%" and contain no number; the value shown in front of
        // them is not part of this text.
        percentPoductivityText = "% Produktivität";
        potPlaceText = "Topfplatz";
        percentGrowSpeedText = "% Wachstumsgeschwindigkeit";
        percentCapacityText = "% Kapazität";
		// Unlock captions for four seed types; stored only, not copied into a label here.
		openSkunkSeedsText = "Öffnen Lemon Skunk Saatgut";
        openBubbleGumSeedsText = "Öffnen Bubble Gum Saatgut";
        openSensiSeedsText = "Öffnen Sensi Saatgut";
        openPurpleHazeSeedsText = "Öffnen Purple Haze Saatgut";

        // Stored only; shown by whatever reads the field when the quest list has no room left.
        sorryYourQuestListIsFullText = "Tut mir leid, die Liste der Quests ist voll.";

        // Caption for an item that has already been bought; stored only.
        unlimitedWaterPurchasedBtn = "Bereits gekauft";
        // These four requirement strings are copied below into both the seed shop and the
        // fertilizer shop labels, so they must be set before those lines or the labels would
        // receive the previous values.
        ceramicPotReqText = "Ceramic Pot erforderlich";
        smartPotReqText = "Smart Pot erforderlich";
        airPotReqText = "Air Pot erforderlich";
        ultraPotReqText = "Ultra Pot erforderlich";
        upgradeBoxText = "Upgrade Box";//упгрейд бокс
        addContactText = "Vertrag hinzufügen";//добавить контакт
        addedText = "Hinzugefügt";//добавлено
        // Read by every openUpgrBtns and upgrEthToolBtns loop in the equipment and pot menus
        // below, so one edit here changes all of those button captions.
        upgradeText = "Aktualisierung";//улучшить
        // Five unlock captions, one for each seed suffix; every openedSeedTypeLblsArr_1 to _5
        // copies them in this same order, from index 0 for SD up to index 4 for PH.
        openedSeedTypeText_SD = "Entsperrt Sour Diesel";
        openedSeedTypeText_LS = "Entsperrt Lemon Skunk";
		openedSeedTypeText_BG = "Entsperrt Bubble Gum";
        openedSeedTypeText_Sen = "Entsperrt Sensi Star";
        openedSeedTypeText_PH = "Entsperrt Purple Haze";

        // From here on the method writes UILabel.text directly instead of only storing strings;
        // each of these references has to be assigned, or the call throws and every label after it
        // keeps its old text.
        getOutBtnText.text = "Geh raus";//выйти
        totalPriceSellBtnText.text = "Total:";
        noWeedBtnText.text = "Nicht heute";
        getOutBtnText2.text = "Geh raus";

        // comeinDeathBtnText gets the same caption as comeinBtnText, as its own literal.
        comeinBtnText.text = "Komm herein";//впустить
        comeinDeathBtnText.text = "Komm herein";
        // Main menu captions, written straight to their labels with no field in between.
        newGameBtnText.text = "neues Spiel";
        aboutUsBtnText.text = "über uns";
        rateUsBtnText.text = "Tarifspiel";
        moreGamesBtnText.text = "weitere Apps";
        leaderboardBtnText.text = "Leaderboard";
        restoreBtnText.text = "Wiederherstellen von Einkäufen";

        // Water bottle shop entries; the bottle count is part of each literal and does not follow
        // any quantity value.
        _10BottlesShopText.text = "x 10 Flaschen";
        _50BottlesShopText.text = "x 50 Flaschen";
        _100BottlesShopText.text = "x 100 Flaschen";
        unlimBottlesShopText.text = "Unbegrenzt viele Flaschen";

        // Copies the field set earlier instead of a literal, so this label always shows whatever
        // bagOfSeedsText holds at this point.
        bagOfSeedsShopText1.text = bagOfSeedsText;

        // In the seed shop each seed name after the first is followed by a pot requirement label
        // filled from the shared fields, so the requirement wording is the same in every shop
        // list.
        SD_SeedsShopText.text = "Sour Diesel Samen";
        LS_SeedsShopText.text = "Lemon Skunk Samen";
        ceramicPotReqShopText.text = ceramicPotReqText;
        BG_SeedsShopText.text = "Bubble Gum Samen";
        smartPotReqShopText.text = smartPotReqText;
        Sen_SeedsShopText.text = "Sensi star Samen";
        airPotReqShopText.text = airPotReqText;
        PH_SeedsShopText.text = "Purple Haze Samen";
        ultraPotReqShopText.text = ultraPotReqText;

        // The count of ten is fixed text inside the literal.
        _10InstGrowShopText.text = "10 x Instant Grow";

        // Reuses the pack name field, as the other master grower labels do.
        masterGrowerPackShopText1.text = masterGrowPackText;

        // The first two fertilizer shop labels reuse fields; the single fertilizer rows that
        // follow are literals.
        fertilizePowerShopText.text = fertilizePowerText;
        instGrowAndUpgrPackShopText1.text = instGrowPlusUpgrBoxText;
        // The fertilizer rows use the same order as the seed shop, with all five fertilizer names
        // written first and the four pot requirement labels after them.
        _1DefaultFertShopText.text = "1 x Fertilizer";
        _1SDFertShopText.text = "1 x Sour Diesel Dünger";
        _1LSFertShopText.text = "1 x Lemon Skunk Dünger";
        _1BGFertShopText.text = "1 Х Bubble Gum Dünger";
        _1SenFertShopText.text = "1 Х Sensi star Dünger";
        _1PHFertShopText.text = "1 Х Purple Haze Dünger";
        ceramicPotReqFertShopText.text = ceramicPotReqText;
        smartPotReqFertShopText.text = smartPotReqText;
        airPotReqFertShopText.text = airPotReqText;
        ultraPotReqFertShopText.text = ultraPotReqText;

        // Second shop list: upgrade boxes, the instant grow pack again through its field, and TV
        // and music items whose names are literals.
        _10UpgrBoxesShopText.text = "x 10 Upgrade-Boxen";
        instGrowAndUpgrPackShopText2.text = instGrowPlusUpgrBoxText;
        tvShopText.text = "TV";
        recordDecksShopText.text = "Record Decks";
        reggaeBeatsShopText.text = "Reggae Beats";
        houseMusicShopText.text = "House Musik";
        tranceMusicShopText.text = "Trance Musik";

        // The license count is part of each literal.
        _10LicensesShopText.text = "x 10 Lizenz";
        _50LicensesShopText.text = "x 50 Lizenz";
        _100LicensesShopText.text = "x 100 Lizenz";

        // Strong box entries; the capacity of 500 is written into the text and is not read from
        // any value.
        strongBoxShopText.text = "Geldschrank I";
        strongBoxCapacity500ShopText.text = "Kapazität: 500 usd";
        unlimStrongBoxShopText1.text = "Unbegrenzter Tresorraum";
        strBoxCapacityUnlimShopText1.text = "Kapazität unbegrenzt";

        // Reuses the pack name field set earlier.
        beginnerPackShopText.text = beginnerPackText;

        // Cash pack captions; the amount in each is fixed text.
        _500CashShopText.text = "x 500 Kassenbestand";
        _1000CashShopText.text = "x 1000 Kassenbestand";
        _3000CashShopText.text = "x 3000 Kassenbestand";
        _5000CashShopText.text = "x 5000 Kassenbestand";
        // This group writes captions already used above into a second set of labels. The water and
        // strong box ones use literals that match the earlier ones, while the pack labels reuse
        // fields, so only the pack labels stay in step automatically when the wording changes.
        unlimWaterShopText.text = "Unbegrenzt viele Flaschen";
        unlimStrongBoxShopText2.text = "Unbegrenzter Tresorraum";
        strBoxCapacityUnlimShopText2.text = "Kapazität unbegrenzt";
        removeAdsShopText.text = "Anzeigen entfernen";
        _10UpgrBoxesShopText2.text = "x 10 Upgrade-Boxen";
        masterGrowerPackShopText2.text = masterGrowPackText;
        bagOfSeedsShopText2.text = bagOfSeedsText;
        fertilizePowerShopText2.text = fertilizePowerText;
        instGrowAndUpgrPackShopText3.text = instGrowPlusUpgrBoxText;
        // Stored strings for the strong box, capacity, level cap and buy or repair prices; the buy
        // and repair strings end in "$" and hold no amount.
        strongboxText = "Geldschrank";
        capacityText = "Kapazität";
        maxLvlText = "Maximales Level";
        buyDollarText = "Kaufen $";
        repairDollarText = "Reparatur $";
        //info of how can I help
        reportBugsBtnsText.text = "Fehler melden";
        giveReviewBtnsText.text = "gib eine Bewertung ab";
        // havingFunText and reviewText are stored and then copied into their labels right away, so
        // field and label hold the same text after the call; the \n in reviewText splits it into
        // two lines.
        havingFunText = "Spaß haben?";
        reviewText = "Wir wollen wissen, was du denkst...\nAlso lassen Sie uns eine Bewertung!";
        havingFunLbl.text = havingFunText;
        reviewLbl.text = reviewText;
        // Level-up strings, stored only.
        youGotText = "Du hast";
        yourLvlBonusText = "Dein Levelbonus";
        LEVELText = "NIVEAU";
        congratulatText = "Herzliche Glückwünsche!!!";
        inProgressText = "In Bearbeitung";
        // newspaper for testeng vacancies for new distrib
        hiYouCallNewspapText = "Hallo, du rufst an";
        howCanIhalpYouNewspapText = ". Wie kann ich dir helfen?";
        iCallingYouRegardingNewspapText = "Ich rufe dich wegen des Vertrages über die Menge an Gras an.";
        tellMeYourPriceNewspapText = "Großartig, bitte teilen Sie mir Ihren Preis mit.";
        yourPriceTooHighNewspapText = "Ihr Preis ist zu hoch, er übersteigt unser Budget. Können Sie uns Rabatt geben?";
        // The phone call screen labels are written directly here, unlike the newspaper strings
        // above, which are only stored.
        notTodayBtnPhoneCallText.text = "Nicht heute";
        totalPriceText.text = "Total:";
        // Both fields must be set before the loops below that copy them into every label of their
        // arrays.
        deliveryContrText = "Liefervertrag";
        callText = "Anruf";
        //foreach for delivery contracts labels

        foreach (UILabel lbl in delivContrNewspapLbls) lbl.text = deliveryContrText;
        // An empty array leaves nothing to change, but a null array throws, and then none of the
        // labels after this point are set.
        foreach (UILabel lbl in callBtnLbls) lbl.text = callText;

        // delivContrCallListLbls and the single delivContrPhChatLbl receive the same
        // deliveryContrText as the newspaper labels, so one field drives every delivery contract
        // caption.
        foreach (UILabel lbl in delivContrCallListLbls) lbl.text = deliveryContrText;
        delivContrPhChatLbl.text = deliveryContrText;

        // Tutorial steps 0 to 40 are only stored; no label in this method reads them.
        tutorialTextStep0 = "Hier bist du, hi! Willkommen in der Ära der Legalisierung. Es gibt keine Notwendigkeit mehr, Ihr Geschäft heimlich zu erledigen, aber es bedeutet nicht, dass alles einfach sein wird. Hör mir zu und wir werden die Weed Tycoons!";
        // The bracketed hex code and [-] are the UILabel inline color markup around the action the
        // player has to take; the markup stays in the string and changes the look only if the
        // label showing it has markup support enabled.
        tutorialTextStep1 = "Da Sie ein Anfänger sind, lassen Sie mich Ihnen alles zeigen. [F1FF00]Klicken Sie auf den Platz für den Pot[-] - meine Hand zeigt Ihnen, wo genau Sie klicken sollten. Achten Sie immer auf diese Hand, sie wird Sie zu Reichtum und Ruhm führen.";
        tutorialTextStep2 = "Also, [F1FF00]klopfen, um zu kaufen[-], denn wir brauchen Ausrüstung, um mit der Arbeit zu beginnen.";
        tutorialTextStep3 = "Als nächstes brauchen wir eine gute Lampe. [F1FF00]Klicken Sie auf den Platz für die Lampe.[-].";
        tutorialTextStep4 = "Im Moment können wir uns nur eine Standartleuchte leisten. [F1FF00]Tippen Sie, um es zu kaufen[-].";
        tutorialTextStep5 = "Jede Lampe beeinflusst die Temperatur im Raum, also achtet auf ihren Pegel. Wenn es im Raum heiß ist, brauchen Ihre Pflanzen mehr Wasser.";
        tutorialTextStep6 = "Um die Pflanze zu züchten, muss man mit einem Samenkorn beginnen. [F1FF00]Tippen Sie auf den Topf[-].";
        tutorialTextStep7 = "Siehst du das Seeds-Symbol? Meine Hand zeigt auf sie. [F1FF00]Tippen Sie auf das Symbol[-].";
        tutorialTextStep8 = "Wir sind in der Werkstatt. Nehmen wir Sour Diesel, das ist genau das, was man für den Anfänger braucht. [F1FF00]Tap zum Kaufen[-].";
        tutorialTextStep9 = "Große Samen, aber wir sind noch nicht fertig mit Käufen. [F1FF00]Klicken Sie auf Wasser[-]";
        tutorialTextStep10 = "Wasser ist in Ihrem Fall sehr wichtig. Ohne sie können wir nichts anbauen. 10 Flaschen sollten für den Anfang reichen. [F1FF00]Klicken Sie hier, um zu kaufen[-].";

        tutorialTextStep11 = "Jetzt müssen wir unsere Samen pflanzen. [F1FF00]Klicken Sie auf den Pot[-].";
        tutorialTextStep12 = "[F1FF00]Tippen Sie nun auf das Symbol Seeds[-].";
        tutorialTextStep13 = "Hier finden Sie alle Saatgutsorten für die Pflanzung, aber jetzt gibt es nur noch Sour Diesel, die wir gekauft haben. [F1FF00]Drücken Sie auf das Symbol[-].";
        tutorialTextStep14 = "Pflanzen wachsen nicht ohne Bewässerung. [F1FF00]Drücken Sie auf den Topf, dann auf das Wassersymbol[-].";
        tutorialTextStep15 = "Während die Pflanze wächst, riecht sie. Achten Sie auf den Grad des Geruchs. Wenn es in die gelbe oder rote Zone geht, beschweren sich die Nachbarn bei der Polizei.";
        // The escaped quotes put quotation marks around the booster name inside the text.
        tutorialTextStep16 = "Nun, lassen Sie uns das Wachstum unserer Pflanze beschleunigen. Ich habe einen sehr guten Dünger \"Instant Grow Bag\" im Versteck, ich sollte uns helfen. [F1FF00]Drücken Sie auf das Pot-Symbol[-].";
        tutorialTextStep17 = "Sie sehen, jetzt gibt es ein Boost-Icon im Menü. [F1FF00]Klopfen Sie drauf[-].";
        tutorialTextStep18 = "Hier sehen wir alle verfügbaren Booster, [F1FF00]tippen Sie auf \"Instant Grow Bag\"[-].";
        tutorialTextStep19 = "Unsere Pflanze ist erntereif. [F1FF00]Klicken Sie auf die Pflanze, um sie zu beschneiden[-].";
        tutorialTextStep20 = "Endlich haben wir Bumps zum Verkauf. Bald wird es einen Kunden geben, Sie werden sehen.";
        tutorialTextStep21 = "Aber zuerst müssen wir unser Backup sichern. Wir brauchen den Führerschein, wenn du die Bullen nicht treffen willst. [F1FF00]Mach den Laden auf[-].";
        tutorialTextStep22 = "Die Lizenz wird für eine bestimmte Anzahl von Verkäufen vergeben, lassen Sie uns die erste erhalten. [F1FF00]Tap zum Kaufen[-].";
        tutorialTextStep23 = "Hier kommt der Kunde, es ist unhöflich, ihn warten zu lassen, [F1FF00]nach rechts zu streichen[-], um in die Halle zu gelangen.";
        tutorialTextStep24 = "Indem Sie das richtige Unkraut an Ihre Kunden verkaufen, steigern Sie Ihren Ruf. Die wichtigste Regel ist, nicht gierig zu sein und immer ein großes Sortiment zu haben.";
        tutorialTextStep25 = "Ihre Reputation bei lokalen Käufern oder Unternehmen können Sie im Reiter \"Reputation\" einsehen.";
        tutorialTextStep26 = "Nun, lassen Sie mich Ihnen etwas über die Ausrüstung erzählen, die wir haben.";
        tutorialTextStep27 = "Wasserpumpe, ein wahrer Freund unseres Topfes. Sie sollten es mit Wasser für die Bewässerung füllen. Wenn Sie die Pumpe aufrüsten, können Sie mehr Wasser hinzufügen.";
        tutorialTextStep28 = "Und der Letzte in der Liste, aber der Erste bei der Arbeit - Telefonzentrale. Dieser Kumpel wird uns helfen, unsere gesamte Ausrüstung mit Energie zu versorgen. Klimaanlage, Pumpen, Lüftungssystem und Lampe funktionieren ohne sie nicht.";
        tutorialTextStep29 = "Verfolgen Sie das Energieniveau, bei Energiemangel können Sie die Ausrüstung nicht aufrüsten.";
        tutorialTextStep30 = "Das war's. Ich habe Ihnen alles gesagt, was Sie wissen müssen. Viel Glück mit Ihrem Geschäft.";
        // Shown through its field like the other tutorial steps; the step number in the field name
        // fixes which step it belongs to.
        tutorialTextStep31 = "Nun, du hast die Aufmerksamkeit der Cops erregt. Wenn du ohne Lizenz handelst, können sie einfach nicht wegbleiben. Erweitern Sie Ihre Lizenz. Ansonsten solltest du dir einen Schließfach kaufen, denn die Polizei wird alles nehmen, was wir haben.";
        tutorialTextStep32 = "Ich habe gehört, dass Nachbarn sich über den Geruch beschweren. Das kann uns Ärger einbringen. Wir bauen einen neuen Aktivkohlefilter auf. Durch die Verbesserung der Filter können Sie das Problem mit starkem Geruch lösen.";
        tutorialTextStep33 = "Früher ging alles kaputt, vor allem zur falschen Zeit. Sie können nicht verwenden oder Boni von Dingen erhalten, während sie in schlechtem Zustand sind. Es kann ein Topf, oder eine Spülung, oder eine Belüftung.";

        tutorialTextStep34 = "Sieh mal, was wir hier haben - frische Presse. Lesen Sie es und Sie werden definitiv etwas Interessantes für sich finden";
        tutorialTextStep35 = "Siehst du! Ich wusste es - hier gibt es viele Anzeigen von potentiellen Kunden.";
        tutorialTextStep36 = "[F1FF00]Klicken Sie auf \"Kontakt hinzufügen\"[-]";
        tutorialTextStep37 = "Jetzt gehen wir zu unserem Telefon, denn wenn wir einen Vertrag haben, sollten wir ihn anrufen.";
        tutorialTextStep38 = "Die Nummer, die wir bekommen haben, erscheint in der Kontaktliste. Ruf an.";

        tutorialTextStep39 = "Großartig, jetzt wiederhole es 100 Mal und wir werden reich sein!";
        tutorialTextStep40 = "Es ist ziemlich heiß hier, nicht wahr? Wir brauchen viel Wasser, um weiter zu wachsen. Nun, es ist Zeit für uns, die Klimaanlage einzurichten. Indem Sie die Klimaanlage aufrüsten oder ihre besseren Versionen verwenden, können Sie die normale Temperatur im Roon beibehalten.";

        // Water and top menu reputation captions, stored only.
        waterText = "Wasser";
        reputationLocalTopMenuText = "Lokale Reputation";
        reputationBusinessTopMenuText = "Geschäftsreputation";

        //текста для корешков постоянных покупателей
        reputToNewCustomerText_Reper = "Du bist ein cooler Typ. Ich werde Sie meinem Großvater empfehlen. Er liebt 2 Dinge - gutes Gras und billige Liebe))))))";
        reputToNewCustomerText_Oldman = "Ausgezeichnetes Zeug, Mann! Ich kenne ein gutes Mädchen, das es liebt, nach einer harten Arbeit high zu werden))))) Warten Sie auf sie!";
        reputToNewCustomerText_Prostit = "Du weißt, wie man den Kunden zufrieden stellt, Süße. Ein Freund von mir liebt gute Hintern....Pardon.... Knospen. Ich werde Sie ihm vorstellen.";
        reputToNewCustomerText_Nurse = "Sie haben ein tolles Produkt! Nun... nach den Rückmeldungen meiner Patienten natürlich. Mein Boss möchte Sie persönlich kennenlernen.";
        reputToNewCustomerText_Doctor = "Du weißt, wie man Geschäfte macht, Kumpel. Ich habe einen großen Kunden. Ich meine... geduldig! Nun, er will direkt bei Ihnen kaufen. Er wird bald kommen.";
        reputToNewCustomerText_Businessman = "Du hast tolles Gras, Mann. Und die Preise sind sehr attraktiv. Ich werde meinem Geschäftspartner von Ihnen erzählen. Er respektiert zuverlässige Händler.";
        reputToNewCustomerText_Hippie = "Schatz, dein Gras ist etwas Besonderes. Glauben Sie mir, ich weiß, was ich sage. Mein Freund wird bald kommen, um Ihr Produkt zu probieren.";
        reputToNewCustomerText_Rasta = "Ihr Marihuana ist ausgezeichnet. Ich habe einen Kumpel - er ist ein wenig verrückt, aber er liebt gutes Gras und raucht jeden Tag. Also, warte auf ihn.";
        reputToNewCustomerText_Farmer = "Guter Gras, Junge. Ich war gestern sehr bekifft, aber ich kann immer noch schwören, dass ich ein UFO gesehen habe. Jedenfalls, wenn ein Außerirdischer zu dir kommt, dann ist er von mir...";



        // Ventilation menu names by index 0 to 4, so ventItemName needs at least five entries and
        // each one must carry a UILabel; the index alone decides which menu item gets which name.
        ventMenuItemsElmnts.ventItemName[0].GetComponent<UILabel>().text = "Kleiner Carbon-Luftfilter";
        ventMenuItemsElmnts.ventItemName[1].GetComponent<UILabel>().text = "Medium Air Carbon Filter";
        ventMenuItemsElmnts.ventItemName[2].GetComponent<UILabel>().text = "Großer Luftkohlefilter";
        ventMenuItemsElmnts.ventItemName[3].GetComponent<UILabel>().text = "Kohle-Hydrofilter";
        ventMenuItemsElmnts.ventItemName[4].GetComponent<UILabel>().text = "Großkohle-Hydrofilter";

        // Only indices 0 to 3 are set, one per level text, from level 3 at index 0 to level 15 at
        // index 3; any element past index 3 keeps its old text.
        orWaitLvlLblVentArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblVentArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblVentArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblVentArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;

        // Both button arrays get the same upgradeText, and these loops replace every caption in
        // them whatever the array length.
        foreach (UILabel lbl in openUpgrBtnsVentArr) lbl.text = upgradeText;
        foreach (UILabel lbl in upgrEthToolBtnsVentArr) lbl.text = upgradeText;
        // Air conditioner menu: the same five names, four level labels and two button loops as the
        // ventilation menu.
        condMenuItemsElmnts.condItemName[0].GetComponent<UILabel>().text = "Kleine Klimaanlage";
        condMenuItemsElmnts.condItemName[1].GetComponent<UILabel>().text = "Klimaanlage \"Snow\"";
        condMenuItemsElmnts.condItemName[2].GetComponent<UILabel>().text = "Klimaanlage \"Winter\"";
        condMenuItemsElmnts.condItemName[3].GetComponent<UILabel>().text = "Air Canabizzz v.1500";
        condMenuItemsElmnts.condItemName[4].GetComponent<UILabel>().text = "Air Canabizzz v. 3000";

        orWaitLvlLblCondArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblCondArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblCondArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblCondArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;

        foreach (UILabel lbl in openUpgrBtnsCondArr) lbl.text = upgradeText;
        foreach (UILabel lbl in upgrEthToolBtnsCondArr) lbl.text = upgradeText;
        // Electrical panel menu with the same pattern; the five names differ only in the trailing
        // Roman numeral.
        elShieldMenuItemsElmnts.elShieldItemName[0].GetComponent<UILabel>().text = "Der Schalttafel I";
        elShieldMenuItemsElmnts.elShieldItemName[1].GetComponent<UILabel>().text = "Der Schalttafel II";
        elShieldMenuItemsElmnts.elShieldItemName[2].GetComponent<UILabel>().text = "Der Schalttafel III";
        elShieldMenuItemsElmnts.elShieldItemName[3].GetComponent<UILabel>().text = "Der Schalttafel IV";
        elShieldMenuItemsElmnts.elShieldItemName[4].GetComponent<UILabel>().text = "Der Schalttafel V";

        orWaitLvlLblElShieldArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblElShieldArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblElShieldArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblElShieldArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;

        foreach (UILabel lbl in openUpgrBtnsElShieldArr) lbl.text = upgradeText;
        foreach (UILabel lbl in upgrEthToolBtnsElShieldArr) lbl.text = upgradeText;

        // Lamp menu with the same pattern of names, level labels and button loops.
        lampsMenuItemsElmnts.lampItemNameArr[0].GetComponent<UILabel>().text = "Normale Lampe";
        lampsMenuItemsElmnts.lampItemNameArr[1].GetComponent<UILabel>().text = "Natriumdampf-Lampe";
        lampsMenuItemsElmnts.lampItemNameArr[2].GetComponent<UILabel>().text = "Dual-Leuchtstofflampe";
        lampsMenuItemsElmnts.lampItemNameArr[3].GetComponent<UILabel>().text = "TDreifach-Leuchtstofflampe";
        lampsMenuItemsElmnts.lampItemNameArr[4].GetComponent<UILabel>().text = "TLED Wachsende Lampe";

        orWaitLvlLblLampsArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblLampsArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblLampsArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblLampsArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;

        foreach (UILabel lbl in openUpgrBtnsLampArr) lbl.text = upgradeText;
        foreach (UILabel lbl in upgrEthToolBtnsLampArr) lbl.text = upgradeText;

        // Pump menu with the same pattern; the size letter is part of each quoted name.
        pompsMenuItemsElmnts.pompItemNameArr[0].GetComponent<UILabel>().text = "Wasserpumpe \"XS\"";
        pompsMenuItemsElmnts.pompItemNameArr[1].GetComponent<UILabel>().text = "Wasserpumpe \"S\"";
        pompsMenuItemsElmnts.pompItemNameArr[2].GetComponent<UILabel>().text = "Wasserpumpe \"M\"";
        pompsMenuItemsElmnts.pompItemNameArr[3].GetComponent<UILabel>().text = "Wasserpumpe \"L\"";
        pompsMenuItemsElmnts.pompItemNameArr[4].GetComponent<UILabel>().text = "Wasserpumpe \"XL\"";

        orWaitLvlLblPompArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblPompArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblPompArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblPompArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;

        foreach (UILabel lbl in openUpgrBtnsPompArr) lbl.text = upgradeText;
        foreach (UILabel lbl in upgrEthToolBtnsPompArr) lbl.text = upgradeText;

        //=======================new pots==================
        potsMenuItemsElmnts_1.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Plastiktopf";
        // Each pot GameObject is reached through its PotTypeScrollElmnts component and then the
        // UILabel on curItemName_GO, so both components must be present on their objects or the
        // line throws.
        potsMenuItemsElmnts_1.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Keramischer Topf";
        potsMenuItemsElmnts_1.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Intelligenter Topf";
        potsMenuItemsElmnts_1.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Air Topf";
        potsMenuItemsElmnts_1.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ultra Topf";//"Ультра горшок"

        // Each pot menu's level labels use the same index to level mapping as the equipment menus.
        orWaitLvlLblPot1Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblPot1Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblPot1Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblPot1Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;

        foreach (UILabel lbl in openUpgrBtnsPotsArr_1) lbl.text = upgradeText;
        foreach (UILabel lbl in upgrEthToolBtnsPotArr_1) lbl.text = upgradeText;

        // The five seed captions keep index order SD, LS, BG, Sen, PH, so each
        // openedSeedTypeLblsArr needs at least five entries.
        openedSeedTypeLblsArr_1[0].text = openedSeedTypeText_SD;
        openedSeedTypeLblsArr_1[1].text = openedSeedTypeText_LS;
        openedSeedTypeLblsArr_1[2].text = openedSeedTypeText_BG;
        openedSeedTypeLblsArr_1[3].text = openedSeedTypeText_Sen;
        openedSeedTypeLblsArr_1[4].text = openedSeedTypeText_PH;

        // Pot menus 2 to 5 repeat menu 1 exactly, each with its own numbered arrays and its own
        // literals for the pot names, so a text change has to be made in all five blocks.
        potsMenuItemsElmnts_2.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Plastiktopf";
        potsMenuItemsElmnts_2.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Keramischer Topf";
        potsMenuItemsElmnts_2.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Intelligenter Topf";
        potsMenuItemsElmnts_2.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Air Topf";
        potsMenuItemsElmnts_2.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ultra Topf";
        orWaitLvlLblPot2Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblPot2Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblPot2Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblPot2Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;

        foreach (UILabel lbl in openUpgrBtnsPotsArr_2) lbl.text = upgradeText;
        foreach (UILabel lbl in upgrEthToolBtnsPotArr_2) lbl.text = upgradeText;
        openedSeedTypeLblsArr_2[0].text = openedSeedTypeText_SD;
        openedSeedTypeLblsArr_2[1].text = openedSeedTypeText_LS;
        openedSeedTypeLblsArr_2[2].text = openedSeedTypeText_BG;
        openedSeedTypeLblsArr_2[3].text = openedSeedTypeText_Sen;
        openedSeedTypeLblsArr_2[4].text = openedSeedTypeText_PH;

        // Third pot menu, the same block as the first with its own _3 references.
        potsMenuItemsElmnts_3.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Plastiktopf";
        potsMenuItemsElmnts_3.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Keramischer Topf";
        potsMenuItemsElmnts_3.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Intelligenter Topf";
        potsMenuItemsElmnts_3.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Air Topf";
        potsMenuItemsElmnts_3.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ultra Topf";

        orWaitLvlLblPot3Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblPot3Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblPot3Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblPot3Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;

        foreach (UILabel lbl in openUpgrBtnsPotsArr_3) lbl.text = upgradeText;
        foreach (UILabel lbl in upgrEthToolBtnsPotArr_3) lbl.text = upgradeText;
        openedSeedTypeLblsArr_3[0].text = openedSeedTypeText_SD;
        openedSeedTypeLblsArr_3[1].text = openedSeedTypeText_LS;
        openedSeedTypeLblsArr_3[2].text = openedSeedTypeText_BG;
        openedSeedTypeLblsArr_3[3].text = openedSeedTypeText_Sen;
        openedSeedTypeLblsArr_3[4].text = openedSeedTypeText_PH;

        // Fourth pot menu, the same block with its own _4 references.
        potsMenuItemsElmnts_4.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Plastiktopf";
        potsMenuItemsElmnts_4.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Keramischer Topf";
        potsMenuItemsElmnts_4.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Intelligenter Topf";
        potsMenuItemsElmnts_4.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Air Topf";
        potsMenuItemsElmnts_4.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ultra Topf";

        orWaitLvlLblPot4Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblPot4Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblPot4Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblPot4Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;

        foreach (UILabel lbl in openUpgrBtnsPotsArr_4) lbl.text = upgradeText;
        foreach (UILabel lbl in upgrEthToolBtnsPotArr_4) lbl.text = upgradeText;
        openedSeedTypeLblsArr_4[0].text = openedSeedTypeText_SD;
        openedSeedTypeLblsArr_4[1].text = openedSeedTypeText_LS;
        openedSeedTypeLblsArr_4[2].text = openedSeedTypeText_BG;
        openedSeedTypeLblsArr_4[3].text = openedSeedTypeText_Sen;
        openedSeedTypeLblsArr_4[4].text = openedSeedTypeText_PH;

        // Fifth pot menu, the same block with its own _5 references.
        potsMenuItemsElmnts_5.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Plastiktopf";
        potsMenuItemsElmnts_5.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Keramischer Topf";
        potsMenuItemsElmnts_5.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Intelligenter Topf";
        potsMenuItemsElmnts_5.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Air Topf";
        potsMenuItemsElmnts_5.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ultra Topf";


        orWaitLvlLblPot5Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblPot5Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblPot5Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblPot5Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;

        foreach (UILabel lbl in openUpgrBtnsPotsArr_5) lbl.text = upgradeText;
        foreach (UILabel lbl in upgrEthToolBtnsPotArr_5) lbl.text = upgradeText;
        openedSeedTypeLblsArr_5[0].text = openedSeedTypeText_SD;
        openedSeedTypeLblsArr_5[1].text = openedSeedTypeText_LS;
        openedSeedTypeLblsArr_5[2].text = openedSeedTypeText_BG;
        openedSeedTypeLblsArr_5[3].text = openedSeedTypeText_Sen;
        openedSeedTypeLblsArr_5[4].text = openedSeedTypeText_PH;

        // Runs last. energyLowText was set near the top, so every low-energy label gets the German
        // text; if an earlier line threw, this loop never runs and these labels keep their
        // previous text.
        foreach (UILabel lbl in lowEnergyLblsArr) lbl.text = energyLowText;

    }

}//class
