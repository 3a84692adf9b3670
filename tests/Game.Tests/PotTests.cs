// Pots and growing.
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Drives the game through the host's tap, click and wait commands and checks each pot step, from
/// unlocking to cropping, against the saved PlayerPrefs values and the scene objects. Each test
/// starts a fresh game past the tutorial, so the numbers traced below start from 140 cash, 9
/// bottles and 4 first seeds. A test may write PlayerPrefs directly before a step to set up cash,
/// level or stock. Click and Tap fail on any reply but success, while a bare Do lets a disabled or
/// refused click pass. Most tests end by checking that no exception was logged.
/// </summary>
public class PotTests : Play
{
    /// <summary>
    /// Looked up anew on each read, so after a Restart it returns the new game's pot rather than an
    /// old component.
    /// </summary>
    private static PotInfo Pot1 { get { return Obj("Pots1").GetComponent<PotInfo>(); } }

    /// <summary>
    /// Fails the test unless the host reports the click as done; a disabled button answers "... is
    /// disabled" instead.
    /// </summary>
    private static void Click(string name) { Assert.Equal("clicked " + name, Do("click " + name)); }

    private static void Tap(string name) { Assert.Equal("tapped " + name, Do("tap " + name)); }

    /// <summary>
    /// Plants the first seed type in the first pot: the pot panel, then the seeds list, then the
    /// first bag. Later checks trace this as one seed spent (4 to 3) and growth stage 1.
    /// </summary>
    private static void Plant()
    {
        Tap("Pots1");
        Click("SeedsPotPanel");
        Click("SeedBag1");
    }

    /// <summary>
    /// FindObjectsOfTypeAll returns inactive objects too, so the active flag is tested here.
    /// Returns true if any shown screen message has exactly this text.
    /// </summary>
    private static bool Shown(string message)
    {
        return ((GameObject[])Resources.FindObjectsOfTypeAll(typeof(GameObject)))
            .Any(g => g.activeInHierarchy && g.name == "ScreenMessage" && g.GetComponent<UILabel>().text == message);
    }

    [Fact]
    public void PotPlaceOpensItsMenuWhichCloses()
    {
        StartSkipped();
        Tap("PotPlace2");
        // An open NGUI menu sets this flag, and each way of closing the menu below must clear it
        // again.
        Assert.True(Globals.NGUIOpened);
        Assert.Equal("Buy $200", Text("PlasticPot/UnlockPotButton/Background/Label"));
        // At level 1 only the plastic pot can be bought, so the ceramic unlock button is not
        // shown.
        Assert.Null(Obj("CeramicPot/UnlockPotButton"));
        Click("Pot2Menu/CloseButton");
        // The menu takes time to close, so one second is waited before checking that it is gone.
        Do("wait 1");
        Assert.Null(Obj("Pot2Menu"));
        Assert.False(Globals.NGUIOpened);

        Tap("PotPlace2");
        // Clicking the dark background outside the menu closes it just like the close button.
        Click("Pot2Menu/DarkBg");
        Do("wait 1");
        Assert.Null(Obj("Pot2Menu"));
        Assert.False(Globals.NGUIOpened);
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void UnlockingAPotTypeTakesCashAndShowsThePot()
    {
        StartSkipped();
        Tap("PotPlace2");
        // 140 cash is below the $200 price, so the button is disabled and the pot type stays 0.
        Assert.Equal("PlasticPot/UnlockPotButton is disabled", Do("click PlasticPot/UnlockPotButton"));
        Assert.Equal(0, Int("Pots2Type"));

        Click("Pot2Menu/CloseButton");
        Do("wait 1");
        // With 500 cash the purchase goes through: 500 − 200 leaves 300, and the pot starts as
        // type 1 at level 0.
        PlayerPrefs.SetInt("Cash", 500);
        Tap("PotPlace2");
        Click("PlasticPot/UnlockPotButton");
        Do("wait 1");
        Assert.Equal(300, Int("Cash"));
        Assert.Equal(1, Int("Pots2Type"));
        Assert.Equal(0, Int("Pots2"));
        // Unlocking replaces the empty place with the pot itself and shows the next place and the
        // pot's lamp.
        Assert.True(Obj("Pots2").activeInHierarchy);
        Assert.Null(Obj("PotPlace2"));
        Assert.True(Obj("PotPlace3").activeInHierarchy);
        Assert.True(Obj("Lamp1").activeInHierarchy);
        Assert.Null(Obj("Pot2Menu"));
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void HigherPotTypesOpenWithTheLevel()
    {
        StartSkipped();
        // Level 3 shows the ceramic button but not the smart one. Buying it takes 600 − 500 = 100,
        // and a ceramic pot starts at level 5.
        PlayerPrefs.SetInt("Level", 3);
        PlayerPrefs.SetInt("Cash", 600);
        Tap("PotPlace2");
        Assert.Equal("Buy $500", Text("CeramicPot/UnlockPotButton/Background/Label"));
        Assert.Null(Obj("SmartPot/UnlockPotButton"));
        Click("CeramicPot/UnlockPotButton");
        Assert.Equal(100, Int("Cash"));
        Assert.Equal(2, Int("Pots2Type"));
        Assert.Equal(5, Int("Pots2"));
        // The show reply puts the object first and ": " before its state, so element 1 is the
        // sprite description.
        Assert.Equal("sprite PotCeramic", Do("show Pots2/PotSprite").Split(": ")[1]);
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void UpgradingAPotTakesCashOrUpgradeTools()
    {
        StartSkipped();
        // The first pot starts at level 1. The $40 cash upgrade takes cash from 140 to 100, raises
        // the pot to level 2 and shows the second weed icon.
        Tap("Pots1/PotSprite");
        Click("PlasticPot/OpenUpgradeBlockButton");
        Assert.Equal("$40", Text("UpgradeForCashButton/Background/Label"));
        Click("UpgradeForCashButton");
        Assert.Equal(100, Int("Cash"));
        Assert.Equal(2, Int("Pots1"));
        Assert.True(Obj("Pots1/WeedIcon2").activeInHierarchy);

        // One tool is exactly enough here: it is spent and the level goes from 2 to 3.
        PlayerPrefs.SetInt("UpgradeTool", 1);
        Click("UpgradeWithToolButton");
        Assert.Equal(0, Int("UpgradeTool"));
        Assert.Equal(3, Int("Pots1"));
        Assert.Equal(0, Player.ExceptionCount);

        // Too few tools: the pot stays, the menu closes and the shop opens.
        Do("click UpgradeWithToolButton");
        Assert.Equal(3, Int("Pots1"));
        Assert.True(Globals.IsShopOpen);
    }

    [Fact]
    public void FromLevelThreeTheUpgradeBlockOpensWithItsButtons()
    {
        StartSkipped();
        // From level 3 the upgrade buttons sit inside the upgrade block, so their full paths are
        // needed.
        PlayerPrefs.SetInt("Level", 3);
        Tap("Pots1/PotSprite");
        Click("PlasticPot/OpenUpgradeBlockButton");
        Click("PlasticPot/UpgradeButtonsBlock/UpgradeForCashButton");
        Assert.Equal(2, Int("Pots1"));
        Assert.Equal(100, Int("Cash"));

        // A ceramic pot at level 6 with three tools. The tool upgrade spends all three (6 to 7),
        // and the cash upgrade raises it to 8 for a price this test does not fix. Restart loads
        // these written values into a fresh game.
        PlayerPrefs.SetInt("Pots1Type", 2);
        PlayerPrefs.SetInt("Pots1", 6);
        PlayerPrefs.SetInt("UpgradeTool", 3);
        PlayerPrefs.SetInt("Cash", 1000);
        Restart();
        Tap("Pots1/PotSprite");
        Click("CeramicPot/OpenUpgradeBlockButton");
        Click("CeramicPot/UpgradeButtonsBlock/UpgradeWithToolButton");
        Assert.Equal(0, Int("UpgradeTool"));
        Assert.Equal(7, Int("Pots1"));
        Click("CeramicPot/UpgradeButtonsBlock/UpgradeForCashButton");
        Assert.Equal(8, Int("Pots1"));
        Assert.True(Int("Cash") < 1000);
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void TappingAPotOpensItsPanelAndItsChoices()
    {
        StartSkipped();
        // With one smell killer owned, Chemicals opens the chemical panel; ShopTests shows it
        // opening the shop when none is owned.
        PlayerPrefs.SetInt("SmellKill1", 1);
        Tap("Pots1");
        // A short wait lets the panel's entries appear before they are checked.
        Do("wait 0.1");
        Assert.Equal("sprite seeds", Do("show PotPanel/SeedsPotPanel").Split(": ")[1]);
        Assert.Equal("Seeds", Obj("SeedsPotPanel/Text").GetComponent<UnityEngine.UI.Text>().text);
        Click("SeedsPotPanel");
        Assert.True(Obj("SeedsUI").activeInHierarchy);
        // The first bag shows the 4 seeds that a new game starts with.
        Assert.Equal("4", Obj("SeedBag1/Text").GetComponent<UnityEngine.UI.Text>().text);
        Click("RemoveAndClose");
        Assert.Null(Obj("SeedsUI"));
        Click("Chemicals");
        Assert.True(Obj("ChemicalUI").activeInHierarchy);
        // The chemical panel takes the place of the pot panel, and its Back button brings the pot
        // panel back.
        Assert.Null(Obj("PotPanel"));
        Click("ChemicalUI/Back");
        Assert.True(Obj("PotPanel").activeInHierarchy);
        Click("PotPanel/Background");
        Assert.Null(Obj("PotPanel"));
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void PlantedWateredPlantGrowsAndIsCropped()
    {
        StartSkipped();
        // The stash may already hold this strain, so the crop is checked as the difference from
        // this value.
        int stash = Int("Sour Diesel");
        Plant();
        Assert.Equal(3, Int("Seed1"));
        Assert.Equal("Sour Diesel", PlayerPrefs.GetString("WeedTypePotNumber1"));
        Assert.Equal(1, Int("WeedGrowthPotNumber1"));
        // Once the pot is planted, the pot panel's second entry is the water button instead of
        // seeds.
        Assert.Equal("WaterPotPanel", Obj("PotPanel").transform.GetChild(1).name);

        Click("WaterPotPanel");
        Assert.Equal(8, Int("Bottles"));
        // One watering spends a bottle (9 to 8) and sets the pot's water to 0.4.
        Assert.Equal(0.4f, PlayerPrefs.GetFloat("WaterAmountPotNumber1"));
        // Each 16 s wait passes one 15 s stage under the first lamp, and the pot is watered again
        // after each stage.
        for (int stage = 2; stage <= 4; stage++)
        {
            Do("wait 16");
            Assert.Equal(stage, Pot1.WeedGrowth);
            Click("WaterPotPanel");
        }
        // The three clicks in the loop bring the bottles only from 8 to 6, so one of them spends
        // no bottle.
        Assert.Equal(6, Int("Bottles"));
        // At stage 4 the snippers appear, and the pot shows the stage 4 image and the strain's
        // short name.
        Assert.True(Obj("Pots1/Snippers").activeInHierarchy);
        Assert.Equal("sprite SD4", Do("show Pots1/WeedImage").Split(": ")[1]);
        Assert.Equal("SD", Obj("Pots1/WeedText").GetComponent<TextMesh>().text);

        // The crop: 7 Sour Diesel, the pot empty, the level bar 7 / level 1 = 7 % full.
        Tap("Pots1");
        Do("wait 0.1");
        Assert.Equal(stash + 7, Int("Sour Diesel"));
        Assert.Equal("None", PlayerPrefs.GetString("WeedTypePotNumber1"));
        Assert.Equal(0, Int("WeedGrowthPotNumber1"));
        Assert.Null(Obj("Pots1/Snippers"));
        Assert.Null(Obj("Pots1/WeedImage"));
        Assert.Equal(7f, PlayerPrefs.GetFloat("LevelFill"));
        Assert.Equal(0.07f, Obj("LevelBar").GetComponent<UISprite>().fillAmount, 3);
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void ABetterLampGrowsAStageFaster()
    {
        StartSkipped();
        PlayerPrefs.SetInt("LampLvl_0", 29); // the best lamp at its top level: +75 % growth
        Plant();
        Click("WaterPotPanel");
        // +75 % growth makes a 15 s stage take about 15 / 1.75 ≈ 8.6 s, so a 10 s wait already
        // reaches stage 2.
        Do("wait 10");
        Assert.Equal(2, Pot1.WeedGrowth); // 15 s under the first lamp
    }

    [Fact]
    public void PlantingNeedsAnAllowedStrainALampAndSeeds()
    {
        StartSkipped();
        // Seed2 needs a ceramic pot and pot 1 is plastic: a message shows, the seed is kept and
        // the pot stays empty.
        PlayerPrefs.SetInt("Seed2", 1);
        Tap("Pots1");
        Click("SeedsPotPanel");
        Click("SeedBag2");
        Assert.True(Shown(TextsHolder.ceramicPotReqText));
        Assert.Equal(1, Int("Seed2"));
        Assert.Equal("None", Pot1.WeedType);

        // Pot 2 has no lamp yet.
        Click("RemoveAndClose");
        Click("PotPanel/Background");
        PlayerPrefs.SetInt("Cash", 500);
        // Pot 2 is unlocked as in the test above (500 − 200), but it has no lamp yet.
        Tap("PotPlace2");
        Click("PlasticPot/UnlockPotButton");
        Do("wait 1");
        Tap("Pots2");
        Click("SeedsPotPanel");
        // Without a lamp the seeds list does not open at all, only the message shows.
        Assert.True(Shown(TextsHolder.needToUnlockLampText));
        Assert.Null(Obj("SeedsUI"));
        Assert.Equal(0, Player.ExceptionCount);

        // No seeds: the shop opens.
        PlayerPrefs.SetInt("Seed1", 0);
        Tap("Pots1");
        Click("SeedsPotPanel");
        // This is a bare Do because with no seeds the click is not checked for success; the shop
        // opens and nothing is planted.
        Do("click SeedBag1");
        Assert.True(Globals.IsShopOpen);
        Assert.Equal("None", Pot1.WeedType);
    }

    [Fact]
    public void WithNoWaterLeftTheShopOpens()
    {
        StartSkipped();
        Plant();
        // With no bottles, watering opens the shop and the pot's water stays at 0.
        PlayerPrefs.SetInt("Bottles", 0);
        Do("click WaterPotPanel");
        Assert.True(Globals.IsShopOpen);
        Assert.Equal(0f, PlayerPrefs.GetFloat("WaterAmountPotNumber1"));
    }

    [Fact]
    public void BoostsShowTheirCountsAndBadgesAndRaiseTheCrop()
    {
        StartSkipped();
        // Below, the IncreaseStashYield, MiracleGrowBag and Fertilizer buttons spend Power1,
        // Power3 and Power4. Power2 is left at 0, so LightningGrow has nothing to use.
        PlayerPrefs.SetInt("Power1", 2);
        PlayerPrefs.SetInt("Power3", 1);
        PlayerPrefs.SetInt("Power4", 1);
        PlayerPrefs.SetInt("SmellKill1", 1);
        int stash = Int("Sour Diesel");
        Plant();
        Do("wait 3"); // the smell of the plant is counted, so that a smell killer is of use
        Click("Power");
        Do("wait 0.1");
        Assert.Equal("2", Obj("IncreaseStashYield/Text").GetComponent<UnityEngine.UI.Text>().text);
        Click("LightningGrow"); // none of it owned: nothing is spent, nothing is given
        Assert.Equal(0, Int("Power2"));
        Assert.Equal(0f, PlayerPrefs.GetFloat("LightningGrowPotNumber1"));
        Click("IncreaseStashYield");
        Assert.Equal(1, Int("Power1"));
        // Stash yield spends one of the two boosts and gives the pot +50, shown as its common
        // badge.
        Assert.Equal(50, Int("StashRewardPotNumber1"));
        Assert.Equal("sprite boost_50", Do("show Pots1/CommonBoost").Split(": ")[1]);
        Click("Fertilizer");
        Assert.Equal(0, Int("Power4"));
        // Fertilizer gives the pot a separate local +100 with its own badge.
        Assert.Equal(100, Int("LocalStashRewardPotNumber1"));
        Assert.Equal("sprite boost_100", Do("show Pots1/LocalBoost").Split(": ")[1]);
        Click("WaterAndPowerUI/Back");
        Click("Chemicals");
        Click("KillSmell1");
        Assert.Equal(0, Int("SmellKill1"));
        // KillSmell1 takes the smell killer from the stock and adds one to the pot's own count.
        Assert.Equal(1, Int("SmellKillCountPotNumber1"));
        Click("ChemicalUI/Back");
        Click("Power");
        Click("MiracleGrowBag");
        Assert.Equal(0, Int("Power3"));
        // The miracle bag moves the plant straight to stage 4, ready to crop.
        Assert.Equal(4, Int("WeedGrowthPotNumber1"));

        // 7 grown by 50 % and 100 %; the boosts go with the crop.
        Tap("Pots1");
        // 7 + 50 % of 7 + 100 % of 7 is 17.5, which is stored as 17. The boosts are added
        // together; multiplying them would give 21.
        Assert.Equal(stash + 17, Int("Sour Diesel"));
        Assert.Equal(0, Int("StashRewardPotNumber1"));
        Assert.Equal(0, Int("LocalStashRewardPotNumber1"));
        Assert.Null(Obj("Pots1/CommonBoost"));
        Assert.Null(Obj("Pots1/LocalBoost"));
        Assert.Equal(0, Player.ExceptionCount);
    }

    /// <summary>A player past the spider and smell guides, with a plant that a spider reaches at 120 s.</summary>
    private void StartWithSpiders()
    {
        StartSkipped();
        PlayerPrefs.SetInt("TutorSpiderComplete", 1);
        PlayerPrefs.SetInt("TutorSmellComplete", 1);
        // A chance of 100 makes the first spider try succeed.
        Globals.spiderInjectionChance = 100;
        Globals.spiderAppearanceDelay = 0.02f; // after the first try at 120 s, one a fixed update
        Plant();
        // 115 s plus 10 s after watering reaches 125 s, past the try at 120 s, so a spider is on
        // the pot when the test body begins.
        Do("wait 115");
        Click("WaterPotPanel");
        Do("wait 10");
        Globals.spiderAppearanceDelay = 120f; // the next spiders two minutes later
    }

    [Fact]
    public void SpidersStopTheGrowthAndTheInsecticideClearsThem()
    {
        StartWithSpiders();
        Assert.True(Pot1.insects);
        Assert.Equal(1, Int("InsectedPotNumber1"));
        Assert.True(Obj("Pots1/Web1").activeInHierarchy);
        WaterHeight water = Obj("Pots1").GetComponent<WaterHeight>();
        // The growth is read now and again after 5 s. An unchanged value shows that the spiders
        // stop it, and growth > 0 shows that it had started.
        float growth = water.growth;
        Do("wait 5");
        Assert.True(growth > 0f);
        Assert.Equal(growth, water.growth);

        Click("InsectIconOnTop");
        // The insect icon at the top points the camera at the infested pot.
        Assert.Same(Obj("Pots1"), Obj("Main Camera").GetComponent<SmoothFollow2D>().target);

        // One insecticide clears the spiders, the saved flag and the web, and the stock drops to
        // 0.
        PlayerPrefs.SetInt("Insect", 1);
        Tap("Pots1");
        Click("Chemicals");
        Click("InsectKiller");
        Assert.False(Pot1.insects);
        Assert.Equal(0, Int("Insect"));
        Assert.Equal(0, Int("InsectedPotNumber1"));
        Assert.Null(Obj("Pots1/Web1"));
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void WithoutInsecticideTheShopOpens()
    {
        StartWithSpiders();
        // A smell killer is owned so that Chemicals opens the chemical panel. With no insecticide,
        // InsectKiller opens the shop instead and the spiders stay.
        PlayerPrefs.SetInt("SmellKill1", 1);
        Tap("Pots1");
        Click("Chemicals");
        Do("click InsectKiller");
        Assert.True(Pot1.insects);
        Assert.True(Globals.IsShopOpen);
    }

    [Fact]
    public void StashShelfShowsTheCounts()
    {
        StartSkipped();
        // 7 of a strain, 2 of Power1 and 1 tool fill three slots in that order, and no fourth slot
        // is shown. The shelf labels Power1 as Fertilizer.
        PlayerPrefs.SetInt("Sour Diesel", 7);
        PlayerPrefs.SetInt("Power1", 2);
        PlayerPrefs.SetInt("UpgradeTool", 1);
        Do("wait 3");
        Click("Shelf");
        Assert.True(Globals.NGUIOpened);
        Assert.Equal("SD", Text("StashSlot1/Text"));
        Assert.Equal("7", Text("StashSlot1/Count/Text"));
        Assert.Equal("Fertilizer", Text("StashSlot2/Text"));
        Assert.Equal("2", Text("StashSlot2/Count/Text"));
        Assert.Equal("1", Text("StashSlot3/Count/Text"));
        Assert.Null(Obj("StashSlot4"));
        Click("StashPanel/CloseButton");
        Assert.Null(Obj("StashPanel"));
        Assert.False(Globals.NGUIOpened);
        Assert.Equal(0, Player.ExceptionCount);
    }
}
