// Start, save and HUD.
using UnityEngine;
using Xunit;

/// <summary>
/// Checks loading, the save data written on a first run, what a returning player gets back, and the
/// HUD. Each test seeds PlayerPrefs in the action handed to Start, then reads scene objects, saved
/// keys and Globals. Most tests end by checking that no exceptions were raised.
/// </summary>
public class StartTests : Play
{
    [Fact]
    public void LoaderCountsUpAndLoadsTheGame()
    {
        Start();
        Player.LoadScene(LoaderScene.Name);
        UILabel label = Obj("LoadingPercentLabel").GetComponent<UILabel>();
        int last = 0;
        // Polls the label every 0.1 s while the loader scene is active; each reading must be at
        // least as high as the one before.
        while (Player.ActiveScene == LoaderScene.Name)
        {
            // A label such as "Loading 42%" parses to 42; an empty label counts as 0.
            int percent = label.text == "" ? 0 : int.Parse(label.text.Replace("Loading ", "").TrimEnd('%'));
            Assert.True(percent >= last, label.text + " after " + last + "%");
            last = percent;
            Do("wait 0.1");
        }
        Assert.Equal(100, last);
        Assert.Equal("MainGame", Player.ActiveScene);
        Assert.Equal(0, Player.ExceptionCount);
        Do("wait 3");
        Assert.Null(Obj("LoadingScreen"));
        Assert.True(Obj("Room").activeInHierarchy);
    }

    [Fact]
    public void FirstPlayWritesTheNewGameDefaultsKeepingLanguageAndPurchases()
    {
        Start(() =>
        {
            PlayerPrefs.SetString("ChoosenGameLang", "GER");
            PlayerPrefs.SetInt("UnlimitedBottles", 1);
            PlayerPrefs.SetInt("SafeLevel", 5);
            PlayerPrefs.SetInt("RemoveAds", 1);
            PlayerPrefs.SetInt("Cash", 5);
        });
        // The seeded Cash of 5 is replaced by the new-game value, while the language and purchase
        // keys survive the reset.
        Assert.Equal(740, Int("Cash"));
        Assert.Equal(1, Int("Level"));
        Assert.Equal(4, Int("GlobalPots"));
        Assert.Equal(10, Int("WhichPerson"));
        Assert.Equal(0, Int("FirstPlay"));
        Assert.Equal("GER", PlayerPrefs.GetString("ChoosenGameLang"));
        Assert.Equal(1, Int("UnlimitedBottles"));
        Assert.Equal(5, Int("SafeLevel"));
        Assert.Equal(1, Int("RemoveAds"));
        // The kept language is also the one loaded into TextsHolder, not only the saved string.
        Assert.Equal("GER", TextsHolder.curLanguage);
        Assert.True(Obj("TutorPanel").activeInHierarchy);
    }

    [Fact]
    public void ReturningPlayerGetsSavedPotsWeedAndCustomerBack()
    {
        Start(() =>
        {
            PlayerPrefs.SetInt("FirstPlay", 1);
            PlayerPrefs.SetInt("TutorComplete", 1);
            PlayerPrefs.SetInt("Pots1Type", 2);
            PlayerPrefs.SetInt("Pots1", 3);
            PlayerPrefs.SetInt("Pots2Type", 1);
            PlayerPrefs.SetString("WeedTypePotNumber1", "Lemon Skunk");
            PlayerPrefs.SetInt("WeedGrowthPotNumber1", 2);
            PlayerPrefs.SetInt("WhichPerson", 3);
            PlayerPrefs.SetInt("Cops", 1);
            PlayerPrefs.SetInt("Stash", 10);
        });
        Assert.Equal(0, Player.ExceptionCount);
        // Pots1Type 2, Pots1 3 and Pots2Type 1 bring back both pots and the third pot place.
        Assert.True(Obj("Pots1").activeInHierarchy);
        Assert.True(Obj("Pots2").activeInHierarchy);
        Assert.True(Obj("PotPlace3").activeInHierarchy);
        PotInfo pot = Obj("Pots1").GetComponent<PotInfo>();
        Assert.Equal("Lemon Skunk", pot.WeedType);
        Assert.Equal(2, pot.WeedGrowth);
        Assert.Equal(100, Globals.TutorialStage);
        Assert.Equal(3, Globals.WhosIn);
        Assert.True(Globals.cops);
        // An old "Stash" is split between the strains the best pot allows (Sour Diesel, Lemon Skunk).
        Assert.False(PlayerPrefs.HasKey("Stash"));
        // The 10 units divide as 10 / 2 = 5 per strain.
        Assert.Equal(5, Int("Sour Diesel"));
        Assert.Equal(5, Int("Lemon Skunk"));
    }

    [Fact]
    public void HudShowsSavedCashLevelAndEnergy()
    {
        Start(() =>
        {
            PlayerPrefs.SetInt("FirstPlay", 1);
            PlayerPrefs.SetInt("TutorComplete", 1);
            PlayerPrefs.SetInt("Cash", 12345);
            PlayerPrefs.SetInt("Level", 4);
        });
        Do("wait 1");
        // The seeded 12345 is shown shortened as "12k", while the level shows as a plain number.
        Assert.Equal("12k", Text("CashLabel"));
        Assert.Equal("4", Text("LevelLabel"));
        InfoClickManager info = Obj("InfoClickManager").GetComponent<InfoClickManager>();
        // The label is built from InfoClickManager's used and total energy, and the total must be
        // positive.
        Assert.Equal(info.usedEnergy + "/" + info.totalEnergy, Text("EnergyLabel"));
        Assert.True(info.totalEnergy > 0);
    }

    [Fact]
    public void SkippedTutorialIsKeptByTheNextRun()
    {
        StartSkipped();
        // Restart runs the game again on what the skip saved, so the checks below read the saved
        // state.
        Restart();
        Assert.Equal("tapped Pots1", Do("tap Pots1"));
        // The skip kit of 140 cash, 10 License, 4 Seed1 and a type 1 pot must still be there after
        // the restart, with no tutorial panel.
        Assert.Equal(1, Int("FirstPlay"));
        Assert.Equal(140, Int("Cash"));
        Assert.Equal(10, Int("License"));
        Assert.Equal(4, Int("Seed1"));
        Assert.Equal(1, Int("Pots1Type"));
        Assert.True(Obj("Pots1").activeInHierarchy);
        Assert.Null(Obj("TutorPanel"));
        Assert.Equal(0, Player.ExceptionCount);
    }
}
