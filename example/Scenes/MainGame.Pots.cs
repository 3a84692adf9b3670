// MainGame: the five pots and their pot places, the pot panel (seeds or water, power, chemicals) with its
// seeds, power (boosts) and chemical (smell killers, insecticide) panels and their counts, the spiders' icon, the
// stash shelf, and the pot menus (pot types to unlock and upgrade).
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static partial class MainGame
{
    /// <summary>
    /// The order here is the tier order every pot menu uses: BuildPots pairs potTypes[k] with
    /// openUpgrade[k], and PotType's objects land in plasticPot_GO … ultraPot_GO by the same index.
    /// Reordering this array without the callback array would give a tier another tier's upgrade
    /// handler.
    /// </summary>
    private static readonly string[] potTypes = { "PlasticPot", "CeramicPot", "SmartPot", "AirPot", "UltraPot" };

    /// <summary>
    /// The panels are made before the pots because each pot's PotClicks, and the InGameButtons and
    /// AmountsManager fields, take references to them. The SpiderManager is made only after the pot
    /// list is complete, and the insect killer's click is wired after that.
    /// </summary>
    private static void BuildPots()
    {
        InfoClickManager info = One<InfoClickManager>();
        InGameButtons buttons = One<InGameButtons>();
        GameObject camera = Named("Main Camera");

        // The pot panel and the panels it opens (uGUI, as the game reads them).
        GameObject potPanel = Part("PotPanel", (GameObject)null, false);
        // roots collects the panels made with no parent; GiveLabelsTheirFont later searches only
        // these roots for labels.
        roots.Add(potPanel);
        // The full-panel Background closes the menus, so a click outside the three choices
        // dismisses the pot panel.
        Scene.UguiButton(potPanel, "Background", buttons.CloseMenus);
        SeedsUIManager seedsUI = One<SeedsUIManager>();
        // PotPanelChoise takes 0 for seeds or water, 1 for power and 2 for chemicals, as the three
        // buttons here pass.
        Button seedsOrWaterButton = Scene.UguiButton(potPanel, "SeedsPotPanel", () => buttons.PotPanelChoise(0));
        // A second listener on the same button: a click first runs PotPanelChoise(0), then
        // OpenSeedsButtons, since a UnityEvent calls its listeners in the order they were added.
        seedsOrWaterButton.onClick.AddListener(seedsUI.OpenSeedsButtons);
        GameObject seedsOrWater = seedsOrWaterButton.gameObject;
        Scene.Add<Image>(seedsOrWater);
        // The badge starts inactive.
        Scene.Make("Badge", seedsOrWater, false, typeof(Text));
        // This Text child is where AmountsManager writes the water amount (see amounts.waterAmount
        // below).
        Text waterAmount = Scene.Child<Text>(seedsOrWater, "Text");
        UguiIconButton(potPanel, "Power", () => buttons.PotPanelChoise(1));
        UguiIconButton(potPanel, "Chemicals", () => buttons.PotPanelChoise(2));

        GameObject seedsPanel = Part("SeedsUI", (GameObject)null, false);
        roots.Add(seedsPanel);
        GameObject removeAndClose = UguiIconButton(seedsPanel, "RemoveAndClose", buttons.Back);
        // The handlers are in bag order, so SeedBag(i+1) calls the handler at index i; for example
        // SeedBag3 calls SeedType3.
        Action[] seedTypes = { buttons.SeedType1, buttons.SeedType2, buttons.SeedType3, buttons.SeedType4, buttons.SeedType5 };
        GameObject[] seedButtons = new GameObject[5];
        for (int i = 0; i < 5; i++) seedButtons[i] = UguiIconButton(seedsPanel, "SeedBag" + (i + 1), seedTypes[i]);
        // SeedsUIManager holds the same five bag buttons that InGameButtons gets as
        // SeedBag1..SeedBag5 further down.
        seedsUI.seedsButtons = seedButtons;
        seedsUI.RemoveAndClose = removeAndClose;

        GameObject powerPanel = Part("WaterAndPowerUI", (GameObject)null, false);
        powerPanel.tag = "PowerUI";
        roots.Add(powerPanel);
        UguiIconButton(powerPanel, "Back", buttons.Back);
        GameObject stashYield = UguiIconButton(powerPanel, "IncreaseStashYield", buttons.IncreaseStashYield);
        UguiIconButton(powerPanel, "LightningGrow", buttons.LightningGrow);
        GameObject miracleGrow = UguiIconButton(powerPanel, "MiracleGrowBag", buttons.MiracleGrowBag);
        // Made with no handler; its only click listener is UseLocalFertilizer on the
        // FertilizerController added to the same object.
        GameObject fertilizer = UguiIconButton(powerPanel, "Fertilizer", null);
        fertilizer.GetComponent<Button>().onClick.AddListener(Scene.Add<FertilizerController>(fertilizer).UseLocalFertilizer);
        GameObject chemicalPanel = Part("ChemicalUI", (GameObject)null, false);
        roots.Add(chemicalPanel);
        UguiIconButton(chemicalPanel, "Back", buttons.Back);
        // Each lambda gets its own k from Select, so KillSmell1 calls KillSmell(1) and KillSmell3
        // calls KillSmell(3), not all the last value.
        GameObject[] smellKills = Enumerable.Range(1, 3).Select(k => UguiIconButton(chemicalPanel, "KillSmell" + k, () => buttons.KillSmell(k))).ToArray();
        // No handler yet: its listener calls the SpiderManager, which is made only after the pots.
        GameObject insectKiller = UguiIconButton(chemicalPanel, "InsectKiller", null);

        // The counts on the panels.
        AmountsManager amounts = One<AmountsManager>();
        Scene.Set(amounts, "potPanelsGO", potPanel);
        Scene.Set(amounts, "powerPanelsGO", powerPanel);
        Scene.Set(amounts, "chemicalPanelsGO", chemicalPanel);
        amounts.waterAmount = waterAmount;
        amounts.WaterButton = seedsOrWaterButton;
        // GetComponentInChildren with true also searches inactive children and finds the count
        // Text that UguiIconButton adds under the button.
        amounts.Power1 = stashYield.GetComponentInChildren<Text>(true);
        amounts.Power1Button = stashYield.GetComponent<Button>();
        amounts.Power3 = miracleGrow.GetComponentInChildren<Text>(true);
        amounts.Power3Button = miracleGrow.GetComponent<Button>();
        // smellKills is in KillSmell1..3 order, so index 0 is SmellKill1 and its button.
        amounts.SmellKill1 = smellKills[0].GetComponentInChildren<Text>(true);
        amounts.SmellKill2 = smellKills[1].GetComponentInChildren<Text>(true);
        amounts.SmellKill3 = smellKills[2].GetComponentInChildren<Text>(true);
        amounts.SmellKillButton1 = smellKills[0].GetComponent<Button>();
        amounts.SmellKillButton2 = smellKills[1].GetComponent<Button>();
        amounts.SmellKillButton3 = smellKills[2].GetComponent<Button>();
        amounts.Insects = insectKiller.GetComponentInChildren<Text>(true);
        amounts.InsectsButton = insectKiller.GetComponent<Button>();

        buttons.PotPanel = potPanel;
        buttons.SeedsUIPanel = seedsPanel;
        // SeedsUIPanel and SeedsUI both hold the same seeds panel.
        buttons.SeedsUI = seedsPanel;
        buttons.WaterAndPowerUIPanel = powerPanel;
        buttons.ChemicalPanel = chemicalPanel;
        buttons.MainCamera = camera;
        // Sets SeedBag1..SeedBag5 by name, each to the uGUI Button of the bag at index i.
        for (int i = 0; i < 5; i++) Scene.Set(buttons, "SeedBag" + (i + 1), seedButtons[i].GetComponent<Button>());
        Scene.Set(buttons, "roomScreenManagerGO", Named("RoomScreenManager"));
        Scene.Set(buttons, "repairManagerGO", Named("RepairManager"));
        Scene.Set(info, "potPanels", potPanel);
        info.smellInsectsUI = chemicalPanel;

        // The pots and their places.
        List<GameObject> pots = new List<GameObject>();
        GameObject[] places = new GameObject[5];
        GameObject[] potSprites = new GameObject[5];
        // One pass per pot; n is the 1-based pot number used in every name and in potPlaceNum.
        for (int i = 0; i < 5; i++)
        {
            int n = i + 1;
            // The place starts inactive, as the pot does.
            GameObject place = Root("PotPlace" + n, typeof(PotPlacesScript), typeof(BoxCollider));
            place.SetActive(false);
            // The place's number is the pot's 1-based number, the same as set on the pot sprite
            // below.
            Scene.Set(place.GetComponent<PotPlacesScript>(), "potPlaceNum", n);
            places[i] = place;

            GameObject pot = Root("Pots" + n, typeof(PotInfo), typeof(PotClicks), typeof(WaterHeight), typeof(WitheringHeight),
                typeof(PotHarvest), typeof(AudioSource), typeof(BoxCollider));
            pot.SetActive(false);
            // Pots are 4 units apart on x: pot 1 at 0, pot 3 at 8, pot 5 at 16; each place sits at
            // its pot's position.
            pot.transform.position = new Vector3(i * 4f, 0f, 0f);
            place.transform.position = pot.transform.position;
            PotInfo potInfo = pot.GetComponent<PotInfo>();
            potInfo.PotName = "PotNumber" + n;
            potInfo.Snippers = Scene.Make("Snippers", pot, false);
            // The pot body opens the pot's menu (upgrade, repair), as its empty place does.
            potSprites[i] = Scene.Make("PotSprite", pot, true, typeof(SpriteRenderer), typeof(PotPlacesScript), typeof(BoxCollider));
            // The sprite's PotPlacesScript gets the same n as the place, so a click on either
            // refers to the same pot.
            Scene.Set(potSprites[i].GetComponent<PotPlacesScript>(), "potPlaceNum", n);
            // Every pot starts with the sprite named PotPlastic, the first pot type.
            potSprites[i].GetComponent<SpriteRenderer>().sprite = new Sprite("PotPlastic");
            potInfo.weedImage = Scene.Child<SpriteRenderer>(pot, "WeedImage", false);
            potInfo.brokenPotGO = Scene.Make("BrokenPot", pot, false);
            potInfo.text = Scene.Child<TextMesh>(pot, "WeedText");
            potInfo.CommonBoost = Scene.Make("CommonBoost", pot, false, typeof(SpriteRenderer));
            potInfo.LocalBoost = Scene.Make("LocalBoost", pot, false, typeof(SpriteRenderer));
            // Three webs, Web1..Web3, each inactive.
            potInfo.webs = Enumerable.Range(1, 3).Select(w => Scene.Make("Web" + w, pot, false)).ToArray();
            // Five inactive weed icons, WeedIcon1..WeedIcon5, set by field name.
            Scene.Set(potInfo, "onPotsWeedIconsGOArr", Enumerable.Range(1, 5).Select(w => Scene.Make("WeedIcon" + w, pot, false)).ToArray());
            foreach (string strain in new[] { "SD", "LS", "BG", "SEN", "PH" })
                Scene.Set(potInfo, strain + "SpriteList", Enumerable.Range(1, 4).Select(s => new Sprite(strain + s)).ToArray());

            WaterHeight water = pot.GetComponent<WaterHeight>();
            Scene.Set(water, "myPotInfo", potInfo);
            // WaterHeight and PotInfo refer to the same Snippers object.
            water.Snippers = potInfo.Snippers;
            // WaterLevel and WaterHighPoint start active; WaterUp and WaterDown start inactive.
            water.WaterLevel = Scene.Make("WaterLevel", pot);
            water.WaterUp = Scene.Make("WaterUp", pot, false);
            water.WaterDown = Scene.Make("WaterDown", pot, false);
            water.WaterHighPoint = Scene.Make("WaterHighPoint", pot);

            WitheringHeight withering = pot.GetComponent<WitheringHeight>();
            withering.WitheringLevel = Scene.Make("WitheringLevel", pot, false);
            withering.ThePot = pot;

            PotClicks clicks = pot.GetComponent<PotClicks>();
            // Every pot's PotClicks refers to the same camera and the same four panels, so one set
            // of panels serves all five pots.
            clicks.MainCamera = camera;
            clicks.PotPanel = potPanel;
            clicks.SeedsUIPanel = seedsPanel;
            clicks.WaterAndPowerUIPanel = powerPanel;
            clicks.ChemicalUIPanel = chemicalPanel;
            pots.Add(pot);
        }
        // The three lists share pot order: index i is pot i+1 in each.
        info.potsGOArray = pots;
        info.potsPlacesGOArr = places;
        info.potsSpritesGOArr = potSprites;
        // The spiders' manager after the pots, so that the pots' Start reads a saved infestation before its own Start.
        SpiderManager spiders = Manager<SpiderManager>("SpiderManager");
        // The insect killer's click calls DisableInsectsInPot on the SpiderManager made just
        // above.
        insectKiller.GetComponent<Button>().onClick.AddListener(spiders.DisableInsectsInPot);
        // The spiders get each pot's PotInfo, in the same pot order as potsGOArray.
        Scene.Set(spiders, "pots", pots.Select(p => p.GetComponent<PotInfo>()).ToArray());
        Scene.Set(spiders, "mainCamera", camera);
        // The icon starts inactive; a click on it calls GoToNearesInsectedPot.
        Scene.Set(spiders, "insectIconOnTop", MenuButton(spiders.gameObject, "InsectIconOnTop", spiders.GoToNearesInsectedPot, false).gameObject);

        // The stash shelf in the room and its panel: one slot per strain, boost and the upgrade tools.
        StashManager stash = One<StashManager>();
        // The shelf button is made under the Room object and opens the stash with ShelfOpen.
        MenuButton(Named("Room"), "Shelf", stash.ShelfOpen);
        stash.StashPanel = Part("StashPanel", stash.gameObject, false);
        // Fourteen slots, StashSlot1..StashSlot14, all inactive.
        stash.StashType = Enumerable.Range(1, 14).Select(k =>
        {
            GameObject slot = Scene.Make("StashSlot" + k, stash.StashPanel, false, typeof(UISprite));
            Scene.Child<UILabel>(slot, "Text");
            // Each slot has two labels both named Text: one directly under the slot and one under
            // its Count child.
            Scene.Child<UILabel>(Scene.Make("Count", slot), "Text");
            return slot;
        }).ToArray();
        // The close button gets ShelfClose here and SetOffTarget below, so a click runs both, in
        // that order.
        UIButton closeShelf = MenuButton(stash.StashPanel, "CloseButton", stash.ShelfClose);
        // The SetOnOffObject's target is the stash panel, the object SetOffTarget acts on.
        Scene.Set(Scene.Add<SetOnOffObject>(closeShelf.gameObject), "target", stash.StashPanel);
        closeShelf.onClick.Add(new EventDelegate(closeShelf.GetComponent<SetOnOffObject>().SetOffTarget));

        // The pot menus: one per pot, with its five pot types (named as the code reads the clicked tier), a close
        // button and the dark background that closes it too.
        MenuForPotsController menus = One<MenuForPotsController>();
        // Indexed like potTypes: index 0 is plastic through index 4 ultra.
        EventDelegate.Callback[] openUpgrade = { info.OpenUpgradeBlockPlastBtn, info.OpenUpgradeBlockCerBtn, info.OpenUpgradeBlockSmartBtn,
            info.OpenUpgradeBlockAirBtn, info.OpenUpgradeBlockUltraBtn };
        for (int i = 0; i < 5; i++)
        {
            // Menus are named Pot1Menu..Pot5Menu, inactive, under the MenuForPotsController.
            GameObject menu = Part("Pot" + (i + 1) + "Menu", menus.gameObject, false, typeof(PotsMenuItemsElmnts));
            PotsMenuItemsElmnts items = menu.GetComponent<PotsMenuItemsElmnts>();
            // Here the tween's target is the whole menu, so playing it shows the menu and
            // reversing it hides it.
            Scene.Set(items, "curMenu_PT", MenuTween(menu, "MenuTween", menu));
            // The dark background starts inactive; its ClosePotsMenu acts on this menu, given as
            // menuItemsElmntsGO.
            UIButton darkBg = Scene.Button(menu, "DarkBg", null, false);
            Scene.Add<UISprite>(darkBg.gameObject);
            Scene.Set(Scene.Add<MenuButtonsNGUI>(darkBg.gameObject), "menuItemsElmntsGO", menu);
            darkBg.onClick.Add(new EventDelegate(darkBg.GetComponent<MenuButtonsNGUI>().ClosePotsMenu));
            // The dark background has its own tween player, DarkBgTween, apart from the menu's.
            Scene.Set(items, "bgBlackSprite_PT", MenuTween(menu, "DarkBgTween", darkBg.gameObject));
            // This close button calls CloseInfoPanel on the InfoClickManager, not ClosePotsMenu.
            MenuButton(menu, "CloseButton", info.CloseInfoPanel);
            GameObject scroll = Scene.Make("Scroll", menu, true, typeof(UIScrollView));
            items.potsMenuUIGrid = Scene.Child<UIGrid>(scroll, "Grid");
            items.menuForPotsController = menus;
            // Select's index k pairs each pot type with its open-upgrade handler; for k = 2 that
            // is SmartPot with OpenUpgradeBlockSmartBtn.
            GameObject[] typeGOs = potTypes.Select((t, k) => PotType(items, t, info, openUpgrade[k])).ToArray();
            items.plasticPot_GO = typeGOs[0];
            items.ceramicPot_GO = typeGOs[1];
            items.smartPot_GO = typeGOs[2];
            items.airPot_GO = typeGOs[3];
            items.ultraPot_GO = typeGOs[4];
            // potsGOArr holds the same five objects as the named fields, in the same order.
            items.potsGOArr = typeGOs;
            Scene.Set(menus, "pot" + (i + 1) + "Menu_GO", menu);
            // TextsHolder gets this menu too; BuildMenuLabels sets the same field again from the
            // controller's pot menu field.
            Scene.Set(One<TextsHolder>(), "potsMenuItemsElmnts_" + (i + 1), items);
        }
    }

    /// <summary>A pot type in a pot menu: its texts, progress icons, and its unlock, upgrade, IAP and repair buttons.</summary>
    private static GameObject PotType(PotsMenuItemsElmnts items, string tier, InfoClickManager info, EventDelegate.Callback openUpgrade)
    {
        // The type's object is active under the menu's grid and named by its tier.
        GameObject go = Scene.Make(tier, items.potsMenuUIGrid.gameObject, true, typeof(PotTypeScrollElmnts));
        PotTypeScrollElmnts t = go.GetComponent<PotTypeScrollElmnts>();
        // A back reference to the menu that holds this type.
        t.myPotsMenuItemsElmnts = items;
        t.curItemName_GO = Scene.Make("NameLabel", go, true, typeof(UILabel));
        t.progressIconsBlock_GO = Scene.Make("ProgressIcons", go, false);
        // ProgressIcon1..ProgressIcon5, inactive, each with its TweenColor disabled so no color
        // tween runs until it is enabled.
        GameObject[] icons = Enumerable.Range(1, 5).Select(l =>
        {
            GameObject icon = Scene.Make("ProgressIcon" + l, t.progressIconsBlock_GO, false, typeof(UISprite), typeof(TweenColor));
            icon.GetComponent<TweenColor>().enabled = false;
            return icon;
        }).ToArray();
        // icons[0] is level 1, up to icons[4] as level 5.
        t.progressIconLvl1_GO = icons[0];
        t.progressIconLvl2_GO = icons[1];
        t.progressIconLvl3_GO = icons[2];
        t.progressIconLvl4_GO = icons[3];
        t.progressIconLvl5_GO = icons[4];
        t.productivityText_GO = Scene.Make("ProductivityLabel", go, false, typeof(UILabel));
        t.iconDiagram_GO = Scene.Make("IconDiagram", go, false, typeof(UISprite));
        t.nextLvlRequiredLbl_GO = Scene.Make("NextLvlRequiredLabel", go, false, typeof(UILabel));
        // Of the type's parts, only the name label and the seed bag icon start active.
        t.seedBagIcon_GO = Scene.Make("SeedBagIcon", go, true, typeof(UISprite));
        t.unlockPotBtn_GO = MenuButton(go, "UnlockPotButton", info.UnlockPotBtn, false).gameObject;
        t.openUpgradeBlockBtn_GO = MenuButton(go, "OpenUpgradeBlockButton", openUpgrade, false).gameObject;
        t.upgradeBtnsBlock_GO = Scene.Make("UpgradeButtonsBlock", go, false);
        // The two upgrade buttons are active but sit in the inactive upgrade block, so they show
        // only when that block is shown.
        t.upgradeBtnWithCash_GO = MenuButton(t.upgradeBtnsBlock_GO, "UpgradeForCashButton", info.BuyUpdatePotForCash).gameObject;
        t.upgradeBtnWithTool_GO = MenuButton(t.upgradeBtnsBlock_GO, "UpgradeWithToolButton", info.BuyUpdatePotUpgrTool).gameObject;
        t.buyBtnWithIAP_GO = MenuButton(go, "BuyWithIAPPotBtn", null, false).gameObject; // no store product unlocks a pot
        t.repairBtn_GO = MenuButton(go, "RepairButton", info.BuyRepair, false).gameObject;
        // The four buttons directly under the type; the two upgrade buttons in the block are not
        // in this list.
        t.allCurScrElmButtons = new List<GameObject> { t.unlockPotBtn_GO, t.openUpgradeBlockBtn_GO, t.buyBtnWithIAP_GO, t.repairBtn_GO };
        return go;
    }

    /// <summary>A uGUI button with its icon (Image) and its count label (Text child), calling that handler.</summary>
    private static GameObject UguiIconButton(GameObject parent, string name, Action onClick)
    {
        Button b = Scene.UguiButton(parent, name, onClick);
        // The icon's sprite has the button's own name, for example "Power" or "KillSmell2".
        Scene.Add<Image>(b.gameObject).sprite = new Sprite(name);
        // The Text child is the count label AmountsManager reads through
        // GetComponentInChildren<Text>.
        Scene.Child<Text>(b.gameObject, "Text");
        return b.gameObject;
    }

    /// <summary>A menu's tween player: it shows its target when played forward and hides it once reversed.</summary>
    private static UIPlayTween MenuTween(GameObject parent, string name, GameObject target)
    {
        UIPlayTween pt = Scene.Child<UIPlayTween>(parent, name);
        // EnableThenPlay turns an inactive target on before playing forward; DisableAfterReverse
        // turns it off once the reverse play ends.
        pt.tweenTarget = target;
        pt.ifDisabledOnPlay = UIPlayTween.EnableCondition.EnableThenPlay;
        pt.disableWhenFinished = UIPlayTween.DisableCondition.DisableAfterReverse;
        // The target gets a 0.2-second TweenScale.
        Scene.Add<TweenScale>(target).duration = 0.2f;
        return pt;
    }
}
