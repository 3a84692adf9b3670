// Room equipment: lamps, pumps, conditioner and temperature, ventilation and smell, electric shield and energy,
// breakdowns and repair.
using System;
using UnityEngine;
using Xunit;

/// <summary>
/// Checks the room's equipment through taps and menu clicks: unlocking and upgrading lamps, pumps,
/// conditioners, ventilators and the electric shield for cash, tools or in-app purchase, and the
/// effect of each on the temperature, smell and energy values the managers hold. StartInRoom seeds
/// a returning player with pot 1 and its lamp at level 0, past the smell and broken-item guides,
/// then waits so the room has loaded before the first tap. Breakdowns are seeded by writing 1000 to
/// an item's wear key (such as *_work or ItemPot1); the tests then check the broken marker, the
/// repair button, and what a broken item stops providing.
/// </summary>
public class EquipmentTests : Play
{
    /// <summary>A returning player (past the smell and broken-item guides) with pot 1 and its lamp, the cash and level
    /// given, in the room once it has loaded.</summary>
    private void StartInRoom(int cash, int level = 1, Action saved = null)
    {
        Start(() =>
        {
            PlayerPrefs.SetInt("FirstPlay", 1);
            PlayerPrefs.SetInt("TutorComplete", 1);
            PlayerPrefs.SetInt("WhichPerson", 10);
            PlayerPrefs.SetInt("Pots1Type", 1);
            PlayerPrefs.SetInt("LampLvl_0", 0);
            PlayerPrefs.SetInt("Cash", cash);
            PlayerPrefs.SetInt("Level", level);
            PlayerPrefs.SetInt("TutorSmellComplete", 1);
            PlayerPrefs.SetInt("TutorBrokeItemComplete", 1);
            // The caller's callback runs after the defaults, so it can replace any of them, for
            // example LampLvl_0.
            saved?.Invoke();
        });
        // Four seconds lets the room finish loading; LampLvl_0 and the other seeded levels are
        // read by then.
        Do("wait 4");
    }

    /// <summary>
    /// Looks the manager up by object name on every call, so it always uses the current scene's
    /// instance.
    /// </summary>
    private static T Manager<T>(string name) where T : Component { return Obj(name).GetComponent<T>(); }

    [Fact]
    public void LampOpensByTapAndUpgradesForCashWarmerAndFaster()
    {
        // Uses the skipped-tutorial start instead of StartInRoom, so the cash comes from that path
        // and is not seeded.
        StartSkipped();
        Do("wait 4");
        Assert.Equal("tapped Lamp0/LampSprite", Do("tap Lamp0/LampSprite"));
        Assert.True(Obj("LampMenu").activeSelf);
        Do("click RegularLamp/OpenUpgradeBlockButton");
        Assert.Equal("clicked RegularLamp/UpgradeBtns/UpgradeForCashButton", Do("click RegularLamp/UpgradeBtns/UpgradeForCashButton"));
        // The first cash upgrade takes the lamp from level 0 to 1 and leaves 120 cash.
        Assert.Equal(120, Int("Cash"));
        Assert.Equal(1, Int("LampLvl_0"));
        // The stat labels start with NGUI colour codes, so only their prefix is matched.
        Assert.StartsWith("[00F006]101%", Text("RegularLamp/growSpeedText"));
        Assert.StartsWith("[F43877]6[-]", Text("RegularLamp/temperatureText"));
        Do("click LampMenu/CloseButton");
        Do("wait 2");
        // The menu is removed within two seconds after CloseButton is pressed.
        Assert.Null(Obj("LampMenu"));
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void LampTierUnlocksForCashFromItsLevel()
    {
        // Level 3 with 1000 cash: the sodium-vapour tier can be unlocked for cash, but the dual
        // fluorescent tier offers only its in-app purchase button.
        StartInRoom(1000, 3);
        Do("tap Lamp0/LampSprite");
        Assert.Null(Obj("DualFluorescentLamp/UnlockLampButton"));
        Assert.NotNull(Obj("DualFluorescentLamp/BuyWithIAPLampBtn"));
        Do("click SodiumVaporLamp/UnlockLampButton");
        Do("wait 1");
        // Unlocking costs 500 and jumps the lamp to level 6, where the new tier starts, changing
        // its light sprite and closing the menu.
        Assert.Equal(500, Int("Cash"));
        Assert.Equal(6, Int("LampLvl_0"));
        Assert.Equal("LampLightGreen", Obj("Lamp0/Light").GetComponent<SpriteRenderer>().sprite.name);
        Assert.Null(Obj("LampMenu"));
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void UnlockButtonRefusesWhenCashIsShort()
    {
        StartInRoom(499, 3);
        Do("tap Lamp0/LampSprite");
        // 499 is one short of the 500 price, so the button reports itself disabled and nothing
        // changes.
        Assert.Equal("SodiumVaporLamp/UnlockLampButton is disabled", Do("click SodiumVaporLamp/UnlockLampButton"));
        Assert.Equal(0, Int("LampLvl_0"));
        Assert.Equal(499, Int("Cash"));
    }

    [Fact]
    public void MaxLevelOfATierCannotBeUpgraded()
    {
        // Level 5 is the top of the regular tier; the cash button shows the max-level text and the
        // tool button is gone.
        StartInRoom(1000, 1, () => PlayerPrefs.SetInt("LampLvl_0", 5));
        Do("tap Lamp0/LampSprite");
        Do("click RegularLamp/OpenUpgradeBlockButton");
        Assert.Equal("RegularLamp/UpgradeBtns/UpgradeForCashButton is disabled", Do("click RegularLamp/UpgradeBtns/UpgradeForCashButton"));
        Assert.Equal(TextsHolder.maxLvlText, Text("RegularLamp/UpgradeBtns/UpgradeForCashButton/Background/Label"));
        Assert.Null(Obj("RegularLamp/UpgradeBtns/UpgradeWithToolButton"));
        Assert.Equal(5, Int("LampLvl_0"));
    }

    [Fact]
    public void TierAboveTheLevelOffersOnlyTheIapUnlockAnsweredUnpaid()
    {
        // At level 1, the sodium-vapour tier has no cash unlock button, only its purchase button.
        StartInRoom(1000);
        Do("tap Lamp0/LampSprite");
        Assert.Null(Obj("SodiumVaporLamp/UnlockLampButton"));
        // The purchase is never completed, so the level and cash stay as they were and the menu
        // remains open.
        Assert.Equal("clicked SodiumVaporLamp/BuyWithIAPLampBtn", Do("click SodiumVaporLamp/BuyWithIAPLampBtn"));
        Do("wait 1");
        Assert.Equal(0, Int("LampLvl_0"));
        Assert.Equal(1000, Int("Cash"));
        Assert.True(Obj("LampMenu").activeSelf);
    }

    [Fact]
    public void UpgradeToolsUpgradeAndTooFewOpenTheShop()
    {
        // Zero cash and one tool: the first tool click upgrades the pump from 0 to 1 and uses the
        // tool up.
        StartInRoom(0, 1, () => PlayerPrefs.SetInt("UpgradeTool", 1));
        Do("tap Pots1/PompePots1");
        Do("click WaterPompXS/OpenUpgradeBlockButton");
        Do("click WaterPompXS/UpgradeBtns/UpgradeWithToolButton");
        Assert.Equal(1, Int("PompePots1"));
        Assert.Equal(0, Int("UpgradeTool"));
        // With no tools left, the same button opens the shop and closes the pump menu without
        // upgrading.
        Do("click WaterPompXS/UpgradeBtns/UpgradeWithToolButton");
        Assert.Equal(1, Int("PompePots1"));
        Assert.True(Globals.IsShopOpen);
        Assert.Null(Obj("PompMenu"));
    }

    [Fact]
    public void PumpUnlocksAndUpgradesForCash()
    {
        StartInRoom(1000, 3);
        Assert.Equal("tapped Pots1/PompePots1", Do("tap Pots1/PompePots1"));
        Do("click WaterPompS/UnlockPompButton");
        Do("wait 1");
        // The cash unlock costs 500 and sets PompePots1 to 6; a cash upgrade then costs 120 (500 →
        // 380) and raises it to 7.
        Assert.Equal(500, Int("Cash"));
        Assert.Equal(6, Int("PompePots1"));
        Do("tap Pots1/PompePots1");
        Do("click WaterPompS/OpenUpgradeBlockButton");
        Do("click WaterPompS/UpgradeBtns/UpgradeForCashButton");
        Assert.Equal(380, Int("Cash"));
        Assert.Equal(7, Int("PompePots1"));
        Assert.StartsWith("[2DC8FF]215%", Text("WaterPompS/capacityText"));
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void BetterPumpDrainsTheWaterSlower()
    {
        float[] left = new float[2];
        // Runs the room twice, with PompePots1 at 0 and then 24, each time with a growing plant
        // whose water starts at 0.4.
        for (int i = 0; i < 2; i++)
        {
            StartInRoom(0, 1, () =>
            {
                PlayerPrefs.SetString("WeedTypePotNumber1", "Sour Diesel");
                PlayerPrefs.SetInt("WeedGrowthPotNumber1", 1);
                PlayerPrefs.SetFloat("WaterAmountPotNumber1", 0.4f);
                PlayerPrefs.SetInt("PompePots1", i * 24);
            });
            Do("wait 20");
            // The pot's water level is read from the y scale of its WaterLevel object after 20
            // seconds.
            left[i] = Obj("Pots1/WaterLevel").transform.localScale.y;
        }
        // With the basic pump the water has dropped below 0.4; the better pump leaves more of it.
        Assert.True(left[0] < 0.4f);
        Assert.True(left[1] > left[0]);
    }

    [Fact]
    public void ConditionerUnlocksUpgradesAndCoolsTheRoom()
    {
        StartInRoom(1000);
        TemperatureManager temperature = Manager<TemperatureManager>("TemperatureManager");
        // The expected values are written as sums: the room starts at 5 − 4, unlocking the
        // conditioner takes 5 more off, and upgrading it to level 2 takes 6 off in total.
        Assert.Equal(5 - 4, temperature.totalTemperatureLvl);
        Assert.Equal("tapped Room/Conditioner0", Do("tap Room/Conditioner0"));
        Do("click SmallAirConditioner/UnlockCondButton");
        Do("wait 2");
        // The unlock costs 200 and the level-2 upgrade costs 20 (800 → 780).
        Assert.Equal(800, Int("Cash"));
        Assert.Equal(1, Int("ConditionerLvl"));
        // Unlocking swaps the room object: Conditioner1 is shown and Conditioner0 is removed.
        Assert.True(Obj("Room/Conditioner1").activeSelf);
        Assert.Null(Obj("Room/Conditioner0"));
        Assert.Equal(5 - 5 - 4, temperature.totalTemperatureLvl);
        Do("tap Room/Conditioner1");
        Do("click SmallAirConditioner/OpenUpgradeBlockButton");
        Do("click SmallAirConditioner/UpgradeBtns/UpgradeForCashButton");
        Assert.Equal(780, Int("Cash"));
        Assert.Equal(2, Int("ConditionerLvl"));
        Do("wait 2");
        Assert.Equal(5 - 6 - 4, temperature.totalTemperatureLvl);
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void HotLampsTurnTheTemperatureScaleRed()
    {
        // A lamp at level 24 raises the temperature to 25 − 4, which fills the temperature scale
        // completely and turns it red.
        StartInRoom(0, 1, () => PlayerPrefs.SetInt("LampLvl_0", 24));
        Assert.Equal(25 - 4, Manager<TemperatureManager>("TemperatureManager").totalTemperatureLvl);
        UISprite scale = Obj("TemperatureScale").GetComponent<UISprite>();
        Assert.Equal(Color.red, scale.color);
        Assert.Equal(1f, scale.fillAmount);
    }

    [Fact]
    public void VentilationUnlocksAndTakesTheSmellOfThePlants()
    {
        StartInRoom(1000, 1, () =>
        {
            // Four pots, each growing Sour Diesel, make the room's smell four times smell_SD.
            for (int n = 1; n <= 4; n++)
            {
                PlayerPrefs.SetInt("Pots" + n + "Type", 1);
                PlayerPrefs.SetString("WeedTypePotNumber" + n, "Sour Diesel");
                PlayerPrefs.SetInt("WeedGrowthPotNumber" + n, 1);
            }
        });
        SmellManager smell = Manager<SmellManager>("SmellManager");
        Assert.Equal(4 * RemoteValuesHolder.smell_SD, smell.smellLvl);
        // With no ventilation the net smell equals the full smell, the plants smoke and the smell
        // scale is red.
        Assert.Equal(smell.smellLvl, smell.deltaSmell);
        Assert.True(Obj("Pots1/SmellSmoke").activeSelf);
        Assert.Equal(Color.red, Obj("SmellScale").GetComponent<UISprite>().color);
        Assert.Equal("tapped Room/Ventilator0", Do("tap Room/Ventilator0"));
        Do("click SmallCarbonAirFilter/UnlockVentButton");
        Do("wait 2");
        // The unlock costs 200; ventilation level 1 takes 3 off the net smell and level 2 takes 4
        // off.
        Assert.Equal(800, Int("Cash"));
        Assert.Equal(1, Int("VentilationLvl"));
        Assert.True(Obj("Room/Ventilator1").activeSelf);
        Assert.Equal(smell.smellLvl - 3, smell.deltaSmell);
        Do("tap Room/Ventilator1");
        Do("click SmallCarbonAirFilter/OpenUpgradeBlockButton");
        Do("click SmallCarbonAirFilter/UpgradeBtns/UpgradeForCashButton");
        Do("wait 2");
        Assert.Equal(2, Int("VentilationLvl"));
        Assert.Equal(smell.smellLvl - 4, smell.deltaSmell);
        // At level 2 the net smell is low enough that pot 1 stops smoking and the scale turns
        // green.
        Assert.Null(Obj("Pots1/SmellSmoke"));
        Assert.Equal(Color.green, Obj("SmellScale").GetComponent<UISprite>().color);
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void ShieldUnlocksAndUpgradesRaisingTheEnergyTotal()
    {
        // Level 3 with 1000 cash; EnergyLabel is written as used/total, and the shield starts at a
        // total of 50.
        StartInRoom(1000, 3);
        InfoClickManager info = Manager<InfoClickManager>("InfoClickManager");
        Assert.Equal(info.usedEnergy + "/50", Text("EnergyLabel"));
        Do("tap Room/ElectricShield1");
        Do("click ElectricShield1/OpenUpgradeBlockButton");
        // Upgrading the shield to level 2 costs 20 and raises the total to 60.
        Do("click ElectricShield1/UpgradeBtns/UpgradeForCashButton");
        Assert.Equal(2, Int("ElShieldLvl"));
        Do("wait 1");
        Assert.Equal(info.usedEnergy + "/60", Text("EnergyLabel"));
        Do("click ElectricShield2/UnlockElShieldButton");
        Do("wait 1");
        // Unlocking the second shield costs 500, jumps the shield level to 7 and raises the total
        // to 100, leaving 1000 − 20 − 500 cash.
        Assert.Equal(7, Int("ElShieldLvl"));
        Assert.True(Obj("Room/ElectricShield2").activeSelf);
        Assert.Equal(info.usedEnergy + "/100", Text("EnergyLabel"));
        Assert.Equal(1000 - 20 - 500, Int("Cash"));
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void UsingMoreEnergyThanTheShieldGivesLocksTheMenuButtons()
    {
        // Level-24 lamps draw more energy than the shield provides.
        StartInRoom(1000, 3, () => PlayerPrefs.SetInt("LampLvl_0", 24));
        InfoClickManager info = Manager<InfoClickManager>("InfoClickManager");
        Assert.True(info.usedEnergy > info.totalEnergy);
        Do("tap Lamp0/LampSprite");
        Do("wait 0.1");
        // While the energy used exceeds the total, the lamp menu shows LowEnergy and its upgrade
        // block reports itself disabled.
        Assert.True(Obj("LampMenu/LowEnergy").activeSelf);
        Assert.Equal("TLEDGrowingLamp/OpenUpgradeBlockButton is disabled", Do("click TLEDGrowingLamp/OpenUpgradeBlockButton"));
        Do("click LampMenu/CloseButton");
        Do("wait 1");
        Assert.Null(Obj("LampMenu"));
    }

    [Fact]
    public void BrokenPumpShowsAndIsRepairedFromItsMenu()
    {
        // A wear value of 1000 on pump 0 loads it already broken.
        StartInRoom(100, 1, () => PlayerPrefs.SetFloat("pomp0_work", 1000f));
        Assert.True(Obj("PompePots1/Broken").activeSelf);
        Assert.True(Obj("GoToBrokenItemButton").activeSelf);
        InfoClickManager info = Manager<InfoClickManager>("InfoClickManager");
        // A broken pump draws no energy; after repair it draws 3.
        Assert.Equal(0, info.pompEnergyArr[0]);
        Do("click GoToBrokenItemButton");
        // GoToBrokenItemButton moves the camera's follow target to the broken marker itself.
        Assert.Same(Obj("PompePots1/Broken"), Obj("Main Camera").GetComponent<SmoothFollow2D>().target);
        Do("tap Pots1/PompePots1");
        Do("wait 0.1");
        Assert.Equal("Repair $10", Text("WaterPompXS/RepairButton/Background/Label"));
        // The repair price is shown on the button; paying $10 of the 100 removes the marker and
        // the go-to button.
        Do("click WaterPompXS/RepairButton");
        Assert.Equal(90, Int("Cash"));
        Assert.Null(Obj("PompePots1/Broken"));
        Do("wait 1");
        Assert.Equal(3, info.pompEnergyArr[0]);
        Assert.Null(Obj("GoToBrokenItemButton"));
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void ItemsWearAsTimePassesAndTheWearIsSaved()
    {
        StartInRoom(0);
        // The wear counters advance with time; after 10 seconds and a restart, each item's saved
        // wear falls between 10 and 15.
        Do("wait 10");
        Restart();
        foreach (string work in new[] { "lamp0_work", "pomp0_work", "shield_work" })
            Assert.InRange(PlayerPrefs.GetFloat(work), 10f, 15f);
        // pomp1_work does not advance in this setup.
        Assert.Equal(0f, PlayerPrefs.GetFloat("pomp1_work"));
    }

    [Fact]
    public void BrokenShieldConditionerAndVentilationGiveNoEnergyCoolingOrSmellCapacity()
    {
        StartInRoom(0, 1, () =>
        {
            PlayerPrefs.SetInt("ConditionerLvl", 1);
            PlayerPrefs.SetInt("VentilationLvl", 1);
            // All three items are seeded broken together with level-1 conditioner and ventilation.
            foreach (string work in new[] { "shield_work", "con_work", "vent_work" }) PlayerPrefs.SetFloat(work, 1000f);
        });
        InfoClickManager info = Manager<InfoClickManager>("InfoClickManager");
        // A broken shield gives no energy, so the label ends in /0.
        Assert.Equal(0, info.totalEnergy);
        Assert.EndsWith("/0", Text("EnergyLabel"));
        // A broken conditioner gives no cooling, so the temperature stays at the 5 − 4 of a room
        // without one.
        Assert.Equal(0, info.conditionerManager.CoolLvl);
        Assert.Equal(5 - 4, info.temperatureManager.totalTemperatureLvl);
        // A broken ventilator takes nothing off, so the net smell equals the full smell.
        Assert.Equal(info.smellManager.smellLvl, info.smellManager.deltaSmell);
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Theory]
    [InlineData("lamp0_work", "Lamp0/LampSprite", "RegularLamp")]
    [InlineData("shield_work", "Room/ElectricShield1", "ElectricShield1")]
    [InlineData("con_work", "Room/Conditioner1", "SmallAirConditioner")]
    [InlineData("vent_work", "Room/Ventilator1", "SmallCarbonAirFilter")]
    public void SavedBreakdownIsRepairedFromTheItemsMenu(string workKey, string item, string tier)
    {
        StartInRoom(1000, 1, () =>
        {
            PlayerPrefs.SetInt("ConditionerLvl", 1);
            PlayerPrefs.SetInt("VentilationLvl", 1);
            PlayerPrefs.SetFloat(workKey, 1000f);
            // Removing the guide flag brings back the broken-item tutorial; its step-33 text shows
            // and NextButton dismisses it before the item is tapped.
            PlayerPrefs.DeleteKey("TutorBrokeItemComplete");
        });
        Assert.True(Obj(item + "/Broken").activeSelf);
        Assert.Equal(TextsHolder.tutorialTextStep33, Text("TutorBubble/TutorText"));
        Do("click NextButton");
        Do("tap " + item);
        Do("wait 0.1");
        Assert.Equal("clicked " + tier + "/RepairButton", Do("click " + tier + "/RepairButton"));
        // Each repair costs some cash, and the broken marker is still gone two seconds later.
        Assert.True(Int("Cash") < 1000);
        Assert.Null(Obj(item + "/Broken"));
        Do("wait 2");
        Assert.Null(Obj(item + "/Broken"));
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void BrokenPotIsRepairedFromItsMenu()
    {
        // A wear value of 1000 on pot 1 shows the broken-pot marker.
        StartInRoom(500, 1, () => PlayerPrefs.SetFloat("ItemPot1", 1000f));
        Assert.True(Obj("Pots1/BrokenPot").activeSelf);
        Do("tap Pots1/PotSprite");
        Assert.Equal("clicked PlasticPot/RepairButton", Do("click PlasticPot/RepairButton"));
        Assert.True(Int("Cash") < 500);
        // Repairing the pot resets its wear to 0 as well as removing the marker.
        Assert.Equal(0f, PlayerPrefs.GetFloat("ItemPot1"));
        Assert.Null(Obj("Pots1/BrokenPot"));
        Assert.Equal(0, Player.ExceptionCount);
    }
}
