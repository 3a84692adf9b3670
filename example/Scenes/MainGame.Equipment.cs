// MainGame: the room equipment: lamps over the pots, water pumps on the pots, conditioner, ventilation and smell,
// electric shield, temperature, and the breakdowns (RepairManager).
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static partial class MainGame
{
    private static void BuildEquipment()
    {
        InfoClickManager info = One<InfoClickManager>();
        RepairManager repair = One<RepairManager>();
        for (int i = 0; i < 5; i++)
        {
            repair.IsLamp.Add(false);
            repair.lamp_work.Add(0f);
            repair.IsPomp.Add(false);
            repair.pomp_work.Add(0f);
        }
        Scene.Set(repair, "mainCamera", Named("Main Camera"));

        // Lamps: "Lamp0".."Lamp4" over the pots, each with its lamp sprite (tapped) and its light.
        LampsManager lamps = One<LampsManager>();
        GameObject[] lampGOs = new GameObject[5], lampSprites = new GameObject[5], lights = new GameObject[5];
        for (int i = 0; i < 5; i++)
        {
            lampGOs[i] = Root("Lamp" + i);
            lampGOs[i].SetActive(false);
            lampGOs[i].transform.position = new Vector3(i * 4f, 4f, 0f);
            lampSprites[i] = RoomItem(lampGOs[i], "LampSprite", RoomItemsClicks.ItemTYPE.LAMP);
            lights[i] = Scene.Make("Light", lampGOs[i], false, typeof(SpriteRenderer));
        }
        lamps.lampsGOArr = lampGOs;
        lamps.lampSpritesGOArr = lampSprites;
        Scene.Set(lamps, "lightSpritesGOArr", lights);
        string[] lampTiers = { "RegularLamp", "SodiumVaporLamp", "DualFluorescentLamp", "TripleFluorescentLamp", "TLEDGrowingLamp" };
        lamps.lampsMenuItemsElmnts = ItemMenu<LampsMenuItemsElmnts>(lamps, "LampsMenu", lampTiers, "lampMenuItemsGOArr",
            Handlers(lamps.UnlockLampBtn, lamps.OpenUpgradeBlockBtn, lamps.UpgrdeLampForCashBtn, lamps.UpgrdeLampUpgrToolBtn, lamps.RepairLampBtn, lamps.UnlockLampIAPBtn),
            ButtonNames("UnlockLampButton", "BuyWithIAPLampBtn"));
        MenuManagerParts(lamps, "menuLampNGUI_GO", "lampScrollMenuItems", "lampMenuUIGrid", "lampMenuScrView", lamps.lampsMenuItemsElmnts, "lampMenuItemsGOArr");

        // Water pumps: "PompePots1".."PompePots5", each on its pot.
        WaterPompsManager pomps = One<WaterPompsManager>();
        GameObject[] pompGOs = new GameObject[5], pompSprites = new GameObject[5];
        for (int i = 0; i < 5; i++)
        {
            GameObject pot = info.potsGOArray[i];
            pompGOs[i] = RoomItem(pot, "PompePots" + (i + 1), RoomItemsClicks.ItemTYPE.POMP);
            pompSprites[i] = Scene.Make("PompeBotBlock", pompGOs[i], true, typeof(SpriteRenderer));
        }
        pomps.pompsGOArr = pompGOs;
        pomps.pompsSpritesGOArr = pompSprites;
        Scene.Set(pomps, "waterHeightArr", info.potsGOArray.Select(p => p.GetComponent<WaterHeight>()).ToArray());
        string[] pompTiers = { "WaterPompXS", "WaterPompS", "WaterPompM", "WaterPompL", "WaterPompXL" };
        pomps.pompsMenuItemsElmnts = ItemMenu<PompsMenuItemsElmnts>(pomps, "PompsMenu", pompTiers, "pompMenuItemsGOArr",
            Handlers(pomps.UnlockPompBtn, pomps.OpenUpgradeBlockBtn, pomps.UpgrdePompForCashBtn, pomps.UpgrdePompUpgrToolBtn, pomps.RepairPompBtn, pomps.UnlockPompIAPBtn),
            ButtonNames("UnlockPompButton", "BuyWithIAPPompBtn"));
        MenuManagerParts(pomps, "menuPompNGUI_GO", "pompScrollMenuItems", "pompMenuUIGrid", "pompMenuScrView", pomps.pompsMenuItemsElmnts, "pompMenuItemsGOArr");

        // Conditioner: "Conditioner0" (none yet) .. "Conditioner5".
        ConditionerManager cond = One<ConditionerManager>();
        Scene.Set(cond, "conditionerGOArr", Enumerable.Range(0, 6).Select(i => RoomItem(Named("Room"), "Conditioner" + i, RoomItemsClicks.ItemTYPE.COND, false)).ToArray());
        string[] condTiers = { "SmallAirConditioner", "AirConditionerSnow", "AirConditionerWinter", "AirCanabizzzv1500", "AirCanabizzzv3000" };
        CondMenuItemsElmnts condMenu = ItemMenu<CondMenuItemsElmnts>(cond, "CondMenu", condTiers, "condMenuItemsGOArr",
            Handlers(cond.UnlockCondBtn, cond.OpenUpgradeBlockBtn, cond.UpgrdeCondForCashBtn, cond.UpgrdeCondUpgrToolBtn, cond.RepairCondBtn, cond.UnlockCondIAPBtn),
            ButtonNames("UnlockCondButton", "BuyWithIAPCondBtn"));
        Scene.Set(cond, "condMenuItemsElmnts", condMenu);
        MenuManagerParts(cond, "menuCondNGUI_GO", "condScrollMenuItems", "condMenuUIGrid", null, condMenu, "condMenuItemsGOArr");

        // Ventilation: "Ventilator0" (none yet) .. "Ventilator5", with their fans.
        SmellManager smell = One<SmellManager>();
        GameObject[] vents = Enumerable.Range(0, 6).Select(i => RoomItem(Named("Room"), "Ventilator" + i, RoomItemsClicks.ItemTYPE.VENT, false)).ToArray();
        Scene.Set(smell, "ventilationGO", vents);
        Scene.Set(smell, "ventilatorsGO", vents.Select(v => Scene.Make("Fan", v, true, typeof(GlowRotation))).ToArray());
        info.ventilatorsGOArr = vents;
        string[] ventTiers = { "SmallCarbonAirFilter", "MediumAirCarbonFilter", "LargeAirCarbonFilter", "CarbonHydroFilter", "LargeCarbonHydroFilter" };
        VentMenuItemsElmnts ventMenu = ItemMenu<VentMenuItemsElmnts>(smell, "VentMenu", ventTiers, "ventMenuItemsGOArr",
            Handlers(smell.UnlockVentBtn, smell.OpenUpgradeBlockBtn, smell.UpgrdeVentForCashBtn, smell.UpgrdeVentUpgrToolBtn, smell.RepairVentBtn, smell.UnlockVentIAPBtn),
            ButtonNames("UnlockVentButton", "BuyWithIAPVentBtn"));
        Scene.Set(smell, "ventMenuItemsElmnts", ventMenu);
        MenuManagerParts(smell, "menuVentNGUI_GO", "ventScrollMenuItems", "ventMenuUIGrid", null, ventMenu, "ventMenuItemsGOArr");
        Scene.Set(smell, "plantsGO", info.potsGOArray.ToList());
        Scene.Set(smell, "plantsSmellSmokeGO", info.potsGOArray.Select(p => Scene.Make("SmellSmoke", p, false)).ToList());
        GameObject hud = Named("HUD");
        Scene.Set(smell, "smell_UI_Lbl", Scene.Child<UILabel>(hud, "SmellLabel"));
        Scene.Set(smell, "smellScaleSpr", Scene.Make("SmellScale", hud, true, typeof(UISprite), typeof(TweenAlpha)).GetComponent<UISprite>());

        // Electric shield: "ElectricShield0" (none yet) .. "ElectricShield5".
        ElectricShieldManager shield = One<ElectricShieldManager>();
        Scene.Set(shield, "elShieldGOArr", Enumerable.Range(0, 6).Select(i => RoomItem(Named("Room"), "ElectricShield" + i, RoomItemsClicks.ItemTYPE.EL_SHIELD, false)).ToArray());
        string[] shieldTiers = { "ElectricShield1", "ElectricShield2", "ElectricShield3", "ElectricShield4", "ElectricShield5" };
        ElShieldMenuItemsElmnts shieldMenu = ItemMenu<ElShieldMenuItemsElmnts>(shield, "ElShieldMenu", shieldTiers, "elShieldMenuItemsGOArr",
            Handlers(shield.UnlockElShieldBtn, shield.OpenUpgradeBlockBtn, shield.UpgrdeElShieldForCashBtn, shield.UpgrdeElShieldUpgrToolBtn, shield.RepairElShieldBtn, shield.UnlockElShieldIAPBtn),
            ButtonNames("UnlockElShieldButton", "BuyWithIAPElShieldBtn"));
        Scene.Set(shield, "elShieldMenuItemsElmnts", shieldMenu);
        MenuManagerParts(shield, "menuElShieldNGUI_GO", "elShieldScrollMenuItems", "elShieldMenuUIGrid", null, shieldMenu, "elShieldMenuItemsGOArr");

        // The temperature scale.
        TemperatureManager temperature = One<TemperatureManager>();
        Scene.Set(temperature, "temperature_UI_Lbl", Scene.Child<UILabel>(hud, "TemperatureLabel"));
        Scene.Set(temperature, "temperatureScaleSpr", Scene.Make("TemperatureScale", hud, true, typeof(UISprite), typeof(TweenAlpha)).GetComponent<UISprite>());
    }

    /// <summary>A tappable room item with its broken overlay.</summary>
    private static GameObject RoomItem(GameObject parent, string name, RoomItemsClicks.ItemTYPE type, bool active = true)
    {
        GameObject item = Scene.Make(name, parent, active, typeof(RoomItemsClicks), typeof(SpriteRenderer), typeof(BoxCollider));
        RoomItemsClicks clicks = item.GetComponent<RoomItemsClicks>();
        clicks.itemType = type;
        clicks.brokenGO = Scene.Make("Broken", item, false);
        return item;
    }

    private static Dictionary<string, EventDelegate.Callback> Handlers(EventDelegate.Callback unlock, EventDelegate.Callback openUpgrade,
        EventDelegate.Callback upgradeCash, EventDelegate.Callback upgradeTool, EventDelegate.Callback repair, EventDelegate.Callback iap)
    {
        return new Dictionary<string, EventDelegate.Callback>
        {
            { "unlockBtnGOArr", unlock }, { "openUpgrBlockBtnGOArr", openUpgrade }, { "upgradeWithCashBtnsGOArr", upgradeCash },
            { "upgradeWithUpgrToolBtnsGOArr", upgradeTool }, { "repairBtnGOArr", repair }, { "buyWthIapBtnGOArr", iap },
        };
    }

    private static Dictionary<string, string> ButtonNames(string unlock, string iap)
    {
        return new Dictionary<string, string>
        {
            { "unlockBtnGOArr", unlock }, { "buyWthIapBtnGOArr", iap }, { "repairBtnGOArr", "RepairButton" },
            { "openUpgrBlockBtnGOArr", "OpenUpgradeBlockButton" }, { "upgradeWithCashBtnsGOArr", "UpgradeForCashButton" },
            { "upgradeWithUpgrToolBtnsGOArr", "UpgradeWithToolButton" }, { "upgradeBtnsBlockGOArr", "UpgradeButtonsBlock" },
        };
    }

    /// <summary>The manager's own references to its menu: the menu object, its scroll items, grid and scroll view.</summary>
    private static void MenuManagerParts(Component manager, string menuField, string itemsField, string gridField, string scrollField,
        MonoBehaviour elements, string elementsItemsField)
    {
        GameObject[] items = (GameObject[])Scene.Get(elements, elementsItemsField);
        Scene.Set(manager, menuField, elements.gameObject);
        Scene.Set(manager, itemsField, items);
        UIGrid grid = items[0].transform.parent.GetComponent<UIGrid>();
        Scene.Set(manager, gridField, grid);
        if (scrollField != null) Scene.Set(manager, scrollField, grid.transform.parent.GetComponent<UIScrollView>());
        if (Scene.Has(manager, "lowEnergyGO")) Scene.Set(manager, "lowEnergyGO", Scene.Make("LowEnergy", elements.gameObject, false));
        UIButton close = MenuButton(elements.gameObject, "CloseButton", null);
        close.onClick.Add(new EventDelegate(elements, "CloseMenu"));
        if (Scene.Has(manager, "closeMenuBtn")) Scene.Set(manager, "closeMenuBtn", close);
    }
}
