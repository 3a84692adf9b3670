// MainGame: the room equipment: lamps over the pots, water pumps on the pots, conditioner, ventilation and smell,
// electric shield, temperature, and the breakdowns (RepairManager).
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static partial class MainGame
{
    /// <summary>
    /// Needs info.potsGOArray already filled with at least five pots, each carrying WaterHeight and
    /// PotInfo. The lamp loop indexes pots 0 to 4, and the pump, smell and repair steps read
    /// components off every pot.
    /// </summary>
    private static void BuildEquipment()
    {
        InfoClickManager info = One<InfoClickManager>();
        GameObject room = Named("Room");
        GameObject hud = Named("HUD");
        // Every RoomItem call below adds its Broken overlay to this list. RepairManager gets the
        // list at the end, joined with the pots' own overlays.
        List<GameObject> brokens = new List<GameObject>();

        // Lamps: "Lamp0".."Lamp4" over the pots, each with its lamp sprite (tapped) and its light.
        LampsManager lamps = One<LampsManager>();
        lamps.lampsGOArr = new GameObject[5];
        lamps.lampSpritesGOArr = new GameObject[5];
        GameObject[] lights = new GameObject[5];
        for (int i = 0; i < 5; i++)
        {
            // Lamps are roots, not children of Room, so switching Room off does not hide them;
            // instead each one is switched off on its own.
            lamps.lampsGOArr[i] = Root("Lamp" + i);
            lamps.lampsGOArr[i].SetActive(false);
            // Each lamp hangs 4 units above pot i, so lamp i goes with pot i.
            lamps.lampsGOArr[i].transform.position = info.potsGOArray[i].transform.position + new Vector3(0f, 4f, 0f);
            // LampSprite is the tappable part (type LAMP). It is active but stays hidden while its
            // lamp object is off.
            lamps.lampSpritesGOArr[i] = RoomItem(lamps.lampsGOArr[i], "LampSprite", RoomItemsClicks.ItemTYPE.LAMP, true, brokens);
            lights[i] = Scene.Make("Light", lamps.lampsGOArr[i], false, typeof(SpriteRenderer));
        }
        Scene.Set(lamps, "lightSpritesGOArr", lights);
        // Each of the five equipment kinds follows this shape: five menu item names, the manager's
        // six handlers, and the names of its unlock and paid-unlock buttons.
        lamps.lampsMenuItemsElmnts = ItemMenu<LampsMenuItemsElmnts>(lamps, "LampMenu",
            new[] { "RegularLamp", "SodiumVaporLamp", "DualFluorescentLamp", "TripleFluorescentLamp", "TLEDGrowingLamp" },
            new MenuButtons
            {
                Unlock = lamps.UnlockLampBtn, OpenUpgrade = lamps.OpenUpgradeBlockBtn, UpgradeForCash = lamps.UpgrdeLampForCashBtn,
                UpgradeForTools = lamps.UpgrdeLampUpgrToolBtn, Repair = lamps.RepairLampBtn, UnlockPaid = lamps.UnlockLampIAPBtn,
                UnlockName = "UnlockLampButton", IapName = "BuyWithIAPLampBtn",
            });

        // Water pumps: "PompePots1".."PompePots5", each on its pot (its sprite and its tap on the same object).
        WaterPompsManager pomps = One<WaterPompsManager>();
        // The pump item is created on the pot itself and named by its 1-based position, so pot 0
        // gets PompePots1.
        pomps.pompsGOArr = info.potsGOArray.Select((pot, i) => RoomItem(pot, "PompePots" + (i + 1), RoomItemsClicks.ItemTYPE.POMP, true, brokens)).ToArray();
        pomps.pompsSpritesGOArr = pomps.pompsGOArr;
        // Kept in pot order, so waterHeightArr[i] belongs to the same pot as pompsGOArr[i].
        Scene.Set(pomps, "waterHeightArr", info.potsGOArray.Select(p => p.GetComponent<WaterHeight>()).ToArray());
        pomps.pompsMenuItemsElmnts = ItemMenu<PompsMenuItemsElmnts>(pomps, "PompMenu",
            new[] { "WaterPompXS", "WaterPompS", "WaterPompM", "WaterPompL", "WaterPompXL" },
            new MenuButtons
            {
                Unlock = pomps.UnlockPompBtn, OpenUpgrade = pomps.OpenUpgradeBlockBtn, UpgradeForCash = pomps.UpgrdePompForCashBtn,
                UpgradeForTools = pomps.UpgrdePompUpgrToolBtn, Repair = pomps.RepairPompBtn, UnlockPaid = pomps.UnlockPompIAPBtn,
                UnlockName = "UnlockPompButton", IapName = "BuyWithIAPPompBtn",
            });

        // Conditioner: "Conditioner0" (none yet) .. "Conditioner5".
        ConditionerManager cond = One<ConditionerManager>();
        // Range(0, 6) gives six objects, Conditioner0 to Conditioner5, all starting inactive under
        // Room.
        cond.conditionerGOArr = Enumerable.Range(0, 6).Select(i => RoomItem(room, "Conditioner" + i, RoomItemsClicks.ItemTYPE.COND, false, brokens)).ToArray();
        cond.condMenuItemsElmnts = ItemMenu<CondMenuItemsElmnts>(cond, "CondMenu",
            new[] { "SmallAirConditioner", "AirConditionerSnow", "AirConditionerWinter", "AirCanabizzzv1500", "AirCanabizzzv3000" },
            new MenuButtons
            {
                Unlock = cond.UnlockCondBtn, OpenUpgrade = cond.OpenUpgradeBlockBtn, UpgradeForCash = cond.UpgrdeCondForCashBtn,
                UpgradeForTools = cond.UpgrdeCondUpgrToolBtn, Repair = cond.RepairCondBtn, UnlockPaid = cond.UnlockCondIAPBtn,
                UnlockName = "UnlockCondButton", IapName = "BuyWithIAPCondBtn",
            });

        // Ventilation: "Ventilator0" (none yet) .. "Ventilator5", with their fans; the smell of the plants and its scale.
        SmellManager smell = One<SmellManager>();
        GameObject[] vents = Enumerable.Range(0, 6).Select(i => RoomItem(room, "Ventilator" + i, RoomItemsClicks.ItemTYPE.VENT, false, brokens)).ToArray();
        Scene.Set(smell, "ventilationGO", vents);
        // One Fan child per ventilator, in ventilator order, each with a GlowRotation.
        Scene.Set(smell, "ventilatorsGO", vents.Select(v => Scene.Make("Fan", v, true, typeof(GlowRotation))).ToArray());
        // SmellManager's ventilationGO and InfoClickManager's ventilatorsGOArr receive the very
        // same array.
        info.ventilatorsGOArr = vents;
        smell.ventMenuItemsElmnts = ItemMenu<VentMenuItemsElmnts>(smell, "VentMenu",
            new[] { "SmallCarbonAirFilter", "MediumAirCarbonFilter", "LargeAirCarbonFilter", "CarbonHydroFilter", "LargeCarbonHydroFilter" },
            new MenuButtons
            {
                Unlock = smell.UnlockVentBtn, OpenUpgrade = smell.OpenUpgradeBlockBtn, UpgradeForCash = smell.UpgrdeVentForCashBtn,
                UpgradeForTools = smell.UpgrdeVentUpgrToolBtn, Repair = smell.RepairVentBtn, UnlockPaid = smell.UnlockVentIAPBtn,
                UnlockName = "UnlockVentButton", IapName = "BuyWithIAPVentBtn",
            });
        Scene.Set(smell, "plantsGO", info.potsGOArray.ToList());
        // One inactive SmellSmoke per pot, kept in the same order as plantsGO.
        Scene.Set(smell, "plantsSmellSmokeGO", info.potsGOArray.Select(p => Scene.Make("SmellSmoke", p, false)).ToList());
        Scene.Set(smell, "smellScaleSpr", Scene.Make("SmellScale", hud, true, typeof(UISprite), typeof(TweenAlpha)).GetComponent<UISprite>());

        // Electric shield: "ElectricShield0" (none yet) .. "ElectricShield5".
        ElectricShieldManager shield = One<ElectricShieldManager>();
        shield.elShieldGOArr = Enumerable.Range(0, 6).Select(i => RoomItem(room, "ElectricShield" + i, RoomItemsClicks.ItemTYPE.EL_SHIELD, false, brokens)).ToArray();
        shield.elShieldMenuItemsElmnts = ItemMenu<ElShieldMenuItemsElmnts>(shield, "ElShieldMenu",
            new[] { "ElectricShield1", "ElectricShield2", "ElectricShield3", "ElectricShield4", "ElectricShield5" },
            new MenuButtons
            {
                Unlock = shield.UnlockElShieldBtn, OpenUpgrade = shield.OpenUpgradeBlockBtn, UpgradeForCash = shield.UpgrdeElShieldForCashBtn,
                UpgradeForTools = shield.UpgrdeElShieldUpgrToolBtn, Repair = shield.RepairElShieldBtn, UnlockPaid = shield.UnlockElShieldIAPBtn,
                UnlockName = "UnlockElShieldButton", IapName = "BuyWithIAPElShieldBtn",
            });

        // The temperature scale.
        Scene.Set(One<TemperatureManager>(), "temperatureScaleSpr", Scene.Make("TemperatureScale", hud, true, typeof(UISprite), typeof(TweenAlpha)).GetComponent<UISprite>());

        // Breakdowns: the broken overlays of the room items and pots, and the HUD button that goes to a broken one.
        RepairManager repair = One<RepairManager>();
        // Appends five entries to each of IsLamp, lamp_work, IsPomp and pomp_work, one index for
        // each of lamps and pumps 0 to 4, starting at false and 0f.
        for (int i = 0; i < 5; i++)
        {
            repair.IsLamp.Add(false);
            repair.lamp_work.Add(0f);
            repair.IsPomp.Add(false);
            repair.pomp_work.Add(0f);
        }
        Scene.Set(repair, "mainCamera", Named("Main Camera"));
        // The lamps' 5 overlays, the pumps' 5 and 6 each for conditioners, ventilators and shields
        // make 28 room overlays in build order. One brokenPotGO per pot follows them.
        Scene.Set(repair, "brokens", brokens.Concat(info.potsGOArray.Select(p => p.GetComponent<PotInfo>().brokenPotGO)).ToArray());
        // RepairManager stores the button's GameObject rather than the UIButton.
        repair.RepairBtn = MenuButton(hud, "GoToBrokenItemButton", repair.GoToBrokenItem, false).gameObject;
    }

    /// <summary>A tappable room item with its broken overlay.</summary>
    private static GameObject RoomItem(GameObject parent, string name, RoomItemsClicks.ItemTYPE type, bool active, List<GameObject> brokens)
    {
        // Each item gets RoomItemsClicks, a SpriteRenderer and a BoxCollider, and the caller
        // decides whether it starts active.
        GameObject item = Scene.Make(name, parent, active, typeof(RoomItemsClicks), typeof(SpriteRenderer), typeof(BoxCollider));
        RoomItemsClicks clicks = item.GetComponent<RoomItemsClicks>();
        clicks.itemType = type;
        // The Broken child starts inactive. It is stored on the item and also appended to the
        // shared list, so RepairManager and the item refer to the same overlay.
        clicks.brokenGO = Scene.Make("Broken", item, false);
        brokens.Add(clicks.brokenGO);
        return item;
    }
}
