// MainGame: the settings panel (ResetManager: new game, about, links, leaderboard, restore, sound, the language
// panel), the labels TextsHolder re-texts and the fonts it swaps for Chinese, the record deck and the TV, and the
// small parts (debug buttons, the pots' level badges).
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static partial class MainGame
{
    /// <summary>
    /// The fonts are made first, because SettingsButton gives each settings label
    /// texts.bitmapFontSuplexmentaryComic. BuildMenuLabels and the level badge loop read what the
    /// equipment menus and BuildPots stored: the menus' item arrays, the pot menus and
    /// InfoClickManager.potsGOArray.
    /// </summary>
    private static void BuildSettings()
    {
        TextsHolder texts = One<TextsHolder>();
        // Each font exists twice: a bitmap UIFont on an inactive child of the TextsHolder and a
        // dynamic Font with the same name.
        texts.bitmapFontKOMIKAX = Scene.Make("KOMIKAX", texts.gameObject, false, typeof(UIFont)).GetComponent<UIFont>();
        texts.bitmapFontSuplexmentaryComic = Scene.Make("SuplexmentaryComic", texts.gameObject, false, typeof(UIFont)).GetComponent<UIFont>();
        texts.dynFontKOMIKAX = new Font { name = "KOMIKAX" };
        texts.dynFontSuplexmentaryComic = new Font { name = "SuplexmentaryComic" };
        // Must come after the fonts: before them, SettingsButton would assign a null bitmap font.
        BuildSettingsPanel(texts);
        BuildMenuLabels(texts);
        BuildRecordDeckAndTv();

        // The debug panel is active under HUD and holds both GiveMeTheMoney and PanelNameText.
        GameObject debug = Part("DebugPanel", Named("HUD"), true, typeof(GiveMeTheMoney), typeof(PanelNameText));
        GiveMeTheMoney money = debug.GetComponent<GiveMeTheMoney>();
        MenuButton(debug, "GiveMeMoneyButton", money.GiveMeMoney);
        MenuButton(debug, "LevelIncrementButton", money.LevelIncrement);
        MenuButton(debug, "ReloadButton", money.Reload);
        MenuButton(debug, "ShowXMLButton", money.ShowXML);
        MenuButton(debug, "BrakeTVButton", money.BrakeTV);
        debug.GetComponent<PanelNameText>().panelName = Scene.Child<UILabel>(debug, "PanelNameLabel");

        // Each pot's level badge: SpriteText shows the level saved under the pot's name (Pots1/LevelBadge/PotLevel/TextLevel).
        foreach (GameObject pot in One<InfoClickManager>().potsGOArray)
            Scene.Make("TextLevel", Scene.Make("PotLevel", Scene.Make("LevelBadge", pot), true, typeof(SpriteRenderer)), true,
                typeof(TextMesh), typeof(Renderer), typeof(SpriteText));
    }

    private static void BuildSettingsPanel(TextsHolder texts)
    {
        ResetManager reset = One<ResetManager>();
        // The settings panel starts inactive and has a 0.2-second TweenScale.
        GameObject panel = Part("SettingsPanel", (GameObject)null, false, typeof(TweenScale));
        roots.Add(panel);
        panel.GetComponent<TweenScale>().duration = 0.2f;
        // A click on the HUD settings button runs OpenSettings and plays this tween;
        // EnableThenPlay turns the inactive panel on before it scales in.
        UIPlayTween open = Scene.Add<UIPlayTween>(MenuButton(Named("HUD"), "SettingsButton", reset.OpenSettings).gameObject);
        open.tweenTarget = panel;
        open.playOnClick = true;
        open.ifDisabledOnPlay = UIPlayTween.EnableCondition.EnableThenPlay;

        // The dark panel behind the window: a click on it closes the settings, as PlayCloseTweensSettPanel does.
        UIButton dark = Scene.Button(panel, "DarkPanel", null);
        Scene.Add<UISprite>(dark.gameObject);
        // A click on the dark panel runs SetGlobalsNGUIOpenedFalse and also plays the close tween
        // set up below.
        dark.onClick.Add(new EventDelegate(Scene.Add<MenuButtonsNGUI>(dark.gameObject).SetGlobalsNGUIOpenedFalse));
        UIPlayTween close = Scene.Add<UIPlayTween>(dark.gameObject);
        close.tweenTarget = panel;
        close.playOnClick = true;
        // The close player turns the panel off once its forward play ends.
        close.disableWhenFinished = UIPlayTween.DisableCondition.DisableAfterForward;
        // ResetManager gets the dark panel's GameObject.
        Scene.Set(reset, "darkPanel", dark.gameObject);

        GameObject buttons = Part("ButtonsPanel", panel);
        // SettingsButton returns the button's label; TextsHolder stores these six labels by name.
        Scene.Set(texts, "newGameBtnText", SettingsButton(buttons, "NewGameButton", reset.ResetGame));
        Scene.Set(texts, "aboutUsBtnText", SettingsButton(buttons, "AboutUsButton", reset.AboutUs));
        Scene.Set(texts, "rateUsBtnText", SettingsButton(buttons, "RateButton", Scene.Add<rate>(buttons).RateButton));
        Scene.Set(texts, "moreGamesBtnText", SettingsButton(buttons, "MoreAppsButton", reset.MoreApps));
        Scene.Set(texts, "leaderboardBtnText", SettingsButton(buttons, "LeaderboardButton", One<LeaderBoardController>().ShowTable));
        Scene.Set(texts, "restoreBtnText", SettingsButton(buttons, "RestoreButton", One<MyIAPManager>().RestorePurchases));
        // These four labels get fixed texts here instead of going to TextsHolder.
        SettingsButton(buttons, "LanguageButton", reset.OpenLangPanel).text = "Language";
        SettingsButton(buttons, "WebsiteButton", reset.OurWebsite).text = "Our Website";
        SettingsButton(buttons, "FacebookButton", reset.ToFBPage).text = "Facebook";
        SettingsButton(buttons, "CloseSettingsButton", reset.PlayCloseTweensSettPanel).text = "X";
        // The sound button is a plain MenuButton without the comic font; ResetManager gets the
        // UIButton itself.
        Scene.Set(reset, "soundBtn", MenuButton(buttons, "SoundButton", reset.SoundBtn));
        reset.ButtonsPanel = buttons;

        // The about panel starts inactive.
        reset.AboutUsPanel = Part("AboutUsPanel", panel, false);
        Scene.Child<UILabel>(reset.AboutUsPanel, "AboutUsText").text = "Example Studio";
        SettingsButton(reset.AboutUsPanel, "BackButton", reset.Back).text = "Back";

        GameObject languages = Part("LanguagePanel", panel, false);
        // names, own and changes are read by the same index i; for i = 1 the loop makes
        // RussianButton labelled Русский that calls ChangeToRusLang. The loop runs over
        // names.Length, so all three arrays must have the same length, nine here.
        string[] names = { "English", "Russian", "Spanish", "French", "German", "Portuguese", "Polish", "Italian", "Chinese" };
        string[] own = { "English", "Русский", "Español", "Français", "Deutsch", "Português", "Polski", "Italiano", "中文" };
        EventDelegate.Callback[] changes = { reset.ChangeToEngLang, reset.ChangeToRusLang, reset.ChangeToSpanLang, reset.ChangeToFrLang,
            reset.ChangeToGerLang, reset.ChangeToPortLang, reset.ChangeToPolLang, reset.ChangeToItalLang, reset.ChangeToChinLang };
        for (int i = 0; i < names.Length; i++) SettingsButton(languages, names[i] + "Button", changes[i]).text = own[i];
        // The older language button: its label names the language a click changes to, in turn.
        UILabel changeLang = SettingsButton(languages, "ChangeLangButton", reset.ChangeLang);
        // This is the starting text; ResetManager gets the label as changeLangBtnText.
        changeLang.text = "Change to Russian";
        Scene.Set(reset, "changeLangBtnText", changeLang);
        SettingsButton(languages, "BackButton", reset.Back).text = "Back";
        Scene.Set(reset, "LanguagePanel", languages);

        Scene.Set(reset, "textsHolder", texts);
        // FieldObject returns ChoosePanel's newShopSceneGO, making it if empty;
        // BuildRecordDeckAndTv asks for the same field, so both managers refer to one object.
        Scene.Set(reset, "NewShopScene", FieldObject(One<ChoosePanel>(), "newShopSceneGO"));
    }

    /// <summary>A settings button (Button/Background/Label) whose label is in the comic font; returns the label.</summary>
    private static UILabel SettingsButton(GameObject parent, string name, EventDelegate.Callback onClick)
    {
        // MenuButton puts the Label under Background; true also finds it when the button is
        // inactive.
        UILabel label = MenuButton(parent, name, onClick).GetComponentInChildren<UILabel>(true);
        label.bitmapFont = One<TextsHolder>().bitmapFontSuplexmentaryComic;
        return label;
    }

    /// <summary>
    /// The first UILabel under the button, inactive ones included, which for a MenuButton is its
    /// Background/Label.
    /// </summary>
    private static UILabel ButtonLabel(GameObject button) { return button.GetComponentInChildren<UILabel>(true); }

    /// <summary>The object in another part's field, made as Scene.AutoWire makes it where that part left it empty.</summary>
    private static GameObject FieldObject(Component owner, string field)
    {
        GameObject go = (GameObject)Scene.Get(owner, field);
        // An empty field gets a fresh object under the owner, stored back in the field, so a
        // second call for the same field returns the same object.
        if (go == null) Scene.Set(owner, field, go = Scene.FreshObject(field, owner.gameObject));
        return go;
    }

    /// <summary>
    /// TextsHolder's label arrays: the item menus' own labels (upgrade buttons, "or wait for level" of the tiers
    /// 1..4, the pot types' unlocked strains) and the low-energy notes of the equipment menus.
    /// </summary>
    private static void BuildMenuLabels(TextsHolder texts)
    {
        // The three suffixes build TextsHolder field names; they differ only for lamps, where
        // "Lamps" gives orWaitLvlLblLampsArr while "Lamp" gives openUpgrBtnsLampArr and
        // upgrEthToolBtnsLampArr.
        MenuLabels<VentMenuItemsElmnts>(texts, "ventMenuItemsElmnts", "ventMenuItemsGOArr", "Vent", "Vent", "Vent");
        MenuLabels<CondMenuItemsElmnts>(texts, "condMenuItemsElmnts", "condMenuItemsGOArr", "Cond", "Cond", "Cond");
        MenuLabels<ElShieldMenuItemsElmnts>(texts, "elShieldMenuItemsElmnts", "elShieldMenuItemsGOArr", "ElShield", "ElShield", "ElShield");
        MenuLabels<LampsMenuItemsElmnts>(texts, "lampsMenuItemsElmnts", "lampMenuItemsGOArr", "Lamps", "Lamp", "Lamp");
        MenuLabels<PompsMenuItemsElmnts>(texts, "pompsMenuItemsElmnts", "pompMenuItemsGOArr", "Pomp", "Pomp", "Pomp");

        MenuForPotsController potMenus = One<MenuForPotsController>();
        // Pots 1 to 5, matching Pot1Menu..Pot5Menu.
        for (int n = 1; n <= 5; n++)
        {
            // The pot menu is read back from the controller field pot + n + Menu_GO that BuildPots
            // set.
            PotsMenuItemsElmnts menu = ((GameObject)Scene.Get(potMenus, "pot" + n + "Menu_GO")).GetComponent<PotsMenuItemsElmnts>();
            Scene.Set(texts, "potsMenuItemsElmnts_" + n, menu);
            // The type components in tier order, plastic first.
            PotTypeScrollElmnts[] types = new[] { menu.plasticPot_GO, menu.ceramicPot_GO, menu.smartPot_GO, menu.airPot_GO, menu.ultraPot_GO }
                .Select(t => t.GetComponent<PotTypeScrollElmnts>()).ToArray();
            // Skip(1) drops the plastic type, so four labels go in, ceramic to ultra.
            Scene.Set(texts, "orWaitLvlLblPot" + n + "Arr", types.Skip(1).Select(t => FieldObject(t, "nextLvlRequiredLbl_GO").GetComponent<UILabel>()).ToArray());
            // Five labels, one per type, read from each type's open-upgrade button.
            Scene.Set(texts, "openUpgrBtnsPotsArr_" + n, types.Select(t => ButtonLabel(FieldObject(t, "openUpgradeBlockBtn_GO"))).ToArray());
            Scene.Set(texts, "upgrEthToolBtnsPotArr_" + n, types.Select(t => ButtonLabel(FieldObject(t, "upgradeBtnWithTool_GO"))).ToArray());
            // Each type's seed bag icon gets an OpenedSeedTypeLabel child, one per type.
            Scene.Set(texts, "openedSeedTypeLblsArr_" + n, types.Select(t => Scene.Child<UILabel>(FieldObject(t, "seedBagIcon_GO"), "OpenedSeedTypeLabel")).ToArray());
        }

        // The low-energy labels are stored in this manager order: lamps, pumps, conditioner, then
        // the SmellManager.
        Component[] lowEnergy = { One<LampsManager>(), One<WaterPompsManager>(), One<ConditionerManager>(), One<SmellManager>() };
        // FieldObject makes a manager's lowEnergyGO if it is still empty, so each manager yields a
        // label.
        Scene.Set(texts, "lowEnergyLblsArr", lowEnergy.Select(m => Scene.Child<UILabel>(FieldObject(m, "lowEnergyGO"), "LowEnergyLabel")).ToArray());
    }

    private static void MenuLabels<T>(TextsHolder texts, string menuField, string itemsField, string orWait, string openUpgrade, string withTool)
        where T : MonoBehaviour
    {
        // The menu's own *MenuItemsElmnts component, stored in TextsHolder under menuField.
        T menu = One<T>();
        Scene.Set(texts, menuField, menu);
        GameObject[] items = (GameObject[])Scene.Get(menu, itemsField);
        // Skip(1) leaves the first item without an OrWait label, so there is one label fewer than
        // items.
        Scene.Set(texts, "orWaitLvlLbl" + orWait + "Arr", items.Skip(1).Select(item => Scene.Child<UILabel>(item, "OrWaitLabel")).ToArray());
        // One label per item, from the open-upgrade buttons ItemMenu put in openUpgrBlockBtnGOArr.
        Scene.Set(texts, "openUpgrBtns" + openUpgrade + "Arr", ((GameObject[])Scene.Get(menu, "openUpgrBlockBtnGOArr")).Select(b => ButtonLabel(b)).ToArray());
        // Also one label per item, from the upgrade-with-tool buttons inside each item's upgrade
        // block.
        Scene.Set(texts, "upgrEthToolBtns" + withTool + "Arr", ((GameObject[])Scene.Get(menu, "upgradeWithUpgrToolBtnsGOArr")).Select(b => ButtonLabel(b)).ToArray());
    }

    /// <summary>
    /// The record deck (made in Core, in the room) with its records panel (uGUI, a scroll list whose scrollbar hides
    /// at rest) and its spinning disc; the TV set on the table with its screen and its controls panel. TableManager
    /// and the shop's room panel show the same deck and TV once bought.
    /// </summary>
    private static void BuildRecordDeckAndTv()
    {
        RecordManager records = One<RecordManager>();
        GameObject deck = records.gameObject;
        // The disc is an active child of the deck with a GlowRotation.
        Scene.Make("Disc", deck, true, typeof(GlowRotation));
        // The records panel starts inactive and is added to roots.
        GameObject options = Part("RecordOptions", (GameObject)null, false);
        roots.Add(options);
        GameObject scroll = Scene.Make("RecordsScroll", options, true, typeof(ScrollRect));
        GameObject content = Scene.Make("Content", scroll);
        // The four record buttons go in the scroll's Content, the rect the auto-hide scrollbar
        // watches.
        records.FreeRecord = Scene.UguiButton(content, "FreeRecordButton", records.FreeRecordButton);
        records.Record1 = Scene.UguiButton(content, "Record1Button", records.Record1Button);
        records.Record2 = Scene.UguiButton(content, "Record2Button", records.Record2Button);
        records.Record3 = Scene.UguiButton(content, "Record3Button", records.Record3Button);
        // The turn-off button sits in the panel itself, outside the scroll list.
        Scene.UguiButton(options, "TurnOffButton", records.TurnOff);
        AutoHideUIScrollbar autoHide = Scene.Add<AutoHideUIScrollbar>(scroll);
        // The scrollbar starts inactive; scrollBarObject is the scrollbar's own GameObject.
        autoHide.scrollBar = Scene.Child<Scrollbar>(scroll, "Scrollbar", false);
        autoHide.scrollBarObject = autoHide.scrollBar.gameObject;
        autoHide.MoveRect = content;
        records.RecordOptions = options;
        // Five clips named in this order, with "None" at index 0.
        records.RecordMusic = new[] { "None", "FreeRadio", "ReggaeBeats", "HouseMusic", "TranceMusic" }.Select(n => new AudioClip { name = n }).ToArray();
        Scene.Set(records, "MainCamera", Named("Main Camera"));
        Scene.Set(records, "myAudioSource", deck.GetComponent<AudioSource>());
        // The same shop scene object the settings panel got through FieldObject.
        Scene.Set(records, "newShopScene", FieldObject(One<ChoosePanel>(), "newShopSceneGO"));
        Scene.Set(records, "newsPaperPanel", FieldObject(One<NewspaperController>(), "newspaperPanel"));

        GameObject tv = Named("TvSet");
        // The four components are added to the existing TvSet object.
        foreach (Type t in new[] { typeof(TvClick), typeof(AudioSource), typeof(BoxCollider), typeof(Repair) }) tv.AddComponent(t);
        tv.GetComponent<AudioSource>().clip = new AudioClip { name = "TvSound" };
        // The screen is one object shared as records.TV and as the Repair's video.
        records.TV = Scene.Make("Screen", tv);
        tv.GetComponent<Repair>().video = records.TV;
        // TvClick and RecordManager refer to each other: TvClick gets the manager, and the manager
        // gets the TV's AudioSource.
        Scene.Set(tv.GetComponent<TvClick>(), "recordManager", records);
        Scene.Set(records, "tvAudioSource", tv.GetComponent<AudioSource>());
        // The TV controls start inactive and are added to roots.
        GameObject controls = Part("TvControlsPanel", (GameObject)null, false);
        roots.Add(controls);
        Scene.Set(records, "tvControlsPanel", controls);
        // RecordManager keeps the mute and on/off labels under these field names.
        Scene.Set(records, "muteOnOffBtnText", ButtonLabel(MenuButton(controls, "MuteButton", records.TVMute).gameObject));
        Scene.Set(records, "setOnOffBtnText", ButtonLabel(MenuButton(controls, "OnOffButton", records.TVOnOff).gameObject));
        MenuButton(controls, "CloseTvControlsButton", records.CloseTvControlsPanel);
        // InfoClickManager gets the TV object too.
        One<InfoClickManager>().tv = tv;
    }

    /// <summary>Every label gets the font the inspector gives it, the bitmap KOMIKAX, unless it has its own.</summary>
    private static void GiveLabelsTheirFont()
    {
        // Only labels under panels in roots are reached, inactive ones included, so any root added
        // after this call keeps its own font.
        UIFont font = One<TextsHolder>().bitmapFontKOMIKAX;
        foreach (UILabel label in roots.SelectMany(r => r.GetComponentsInChildren<UILabel>(true)))
            if (label.ambigiousFont == null) label.bitmapFont = font;
    }
}
