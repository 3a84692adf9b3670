// The first-play tutorial, skip, the one-screen guides, the newspaper and phone guide, the spider guide, the
// daily reward popup (and the phone's price bubble).
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Plays the tutorials as a player would and checks the stages, saved keys and panels each one
/// leaves behind. It covers the first-play tutorial or its skip, three one-screen guides, the
/// newspaper and phone guide with its contracts and price bubble, and the spider guide. Returning
/// seeds a player who has finished the main tutorial and the one-screen guides. AtLevel3 builds on
/// Returning with Level 3, the newspaper guide done and, when asked, a contract in slot 0. Follow
/// runs a chain of commands and fails on the first one not answered as done, and Shown looks for an
/// active screen message.
/// </summary>
public class TutorialTests : Play
{
    /// <summary>Each command as a player follows the hand; every one must be answered as done.</summary>
    private static void Follow(params string[] commands)
    {
        foreach (string command in commands)
        {
            string answer = Do(command);
            // An answer starting with anything other than clicked, tapped or waited means the
            // command did nothing; the failure message names both the command and the answer.
            Assert.True(answer.StartsWith("clicked") || answer.StartsWith("tapped") || answer.StartsWith("waited"), command + ": " + answer);
            // The one-second wait after each step gives the next hint or panel time to appear
            // before the following command.
            Do("wait 1");
        }
    }

    private void Returning(Action more = null)
    {
        Start(() =>
        {
            PlayerPrefs.SetInt("FirstPlay", 1);
            PlayerPrefs.SetInt("TutorComplete", 1);
            PlayerPrefs.SetInt("Pots1Type", 1);
            PlayerPrefs.SetInt("LampLvl_0", 0);
            PlayerPrefs.SetInt("License", 10);
            // All four guides are marked complete so that none pops up during a test; a test that
            // wants one deletes its key in the extra action.
            foreach (string guide in new[] { "TutorCopComplete", "TutorSmellComplete", "TutorBrokeItemComplete", "TutorSpiderComplete" })
                PlayerPrefs.SetInt(guide, 1);
            // The extra action runs last so it can override or delete any default set above.
            more?.Invoke();
        });
    }

    [Fact]
    public void FirstPlayTutorialIsFollowedToItsEnd()
    {
        Start();
        Assert.Equal(0, Globals.TutorialStage);
        Assert.True(Obj("TutorPanel/NextButton").activeInHierarchy);
        Follow("click NextButton", "tap PotPlace1", "click Pot1Menu/Scroll/Grid/PlasticPot/UnlockPotButton",
            "tap Lamp0/LampSprite", "click RegularLamp/UnlockLampButton", "click NextButton",
            "tap Pots1", "click SeedsPotPanel", "click ShopSeeds1Button", "click WaterTab", "click Bottles10Button",
            "tap Pots1", "click SeedsPotPanel", "click SeedBag1", "click WaterPotPanel", "click NextButton",
            "tap Pots1", "click Power", "click MiracleGrowBag", "tap Pots1", "click NextButton",
            "click ShopButton", "click License1Button", "wait 3", "click GoToDoorBtn", "wait 2");
        // After the door steps the stage is 24, with 7 Sour Diesel in stock for the sale.
        Assert.Equal(24, Globals.TutorialStage);
        Assert.Equal(7, Int("Sour Diesel"));
        Follow("click LetInButton", "click SellButton");
        Assert.Equal(25, Globals.TutorialStage);
        // These five Next clicks leave the stage at 30; only the sixth click, below, ends the
        // tutorial with stage 100.
        for (int step = 26; step <= 30; step++) Follow("click NextButton");
        Assert.Equal(30, Globals.TutorialStage);
        Follow("click NextButton");

        Assert.Equal(100, Globals.TutorialStage);
        Assert.Equal(1, Int("FirstPlay"));
        Assert.Equal(1, Int("TutorComplete"));
        // Finishing the full tutorial leaves the same 140 cash as the skip does.
        Assert.Equal(140, Int("Cash"));
        Assert.Equal(1, Int("Pots1Type"));
        Assert.Null(Obj("TutorPanel"));
        Assert.True(Obj("DailyRewardPopup").activeInHierarchy);
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void SkipAtTheFirstStepGivesTheKitAndTheDailyReward()
    {
        StartSkipped();
        Assert.Equal(100, Globals.TutorialStage);
        Assert.False(Globals.isTutorial);
        Assert.Equal(1, Int("TutorComplete"));
        Assert.Equal(140, Int("Cash"));
        Assert.True(Obj("Pots1").activeInHierarchy);
        Assert.True(Obj("Lamp0").activeInHierarchy);
        Assert.True(Obj("DailyRewardPopup").activeInHierarchy);
        Assert.True(Obj("HUD/SettingsButton").GetComponent<UIButton>().isEnabled);
        // The daily reward shows once a day.
        Do("click CloseDailyRewardButton");
        Restart();
        Assert.Null(Obj("DailyRewardPopup"));
    }

    [Theory]
    [InlineData("TutorCopComplete")]
    [InlineData("TutorSmellComplete")]
    [InlineData("TutorBrokeItemComplete")]
    public void OneScreenGuideShowsOnceAndClosesWithOk(string guide)
    {
        Returning(() =>
        {
            // The guide under test is the only one left incomplete; each case then seeds the state
            // that makes its guide show.
            PlayerPrefs.DeleteKey(guide);
            if (guide == "TutorCopComplete") PlayerPrefs.SetInt("License", -1);
            if (guide == "TutorSmellComplete")
            {
                PlayerPrefs.SetInt("Pots1Type", 3);
                PlayerPrefs.SetString("WeedTypePotNumber1", "Bubble Gum");
                PlayerPrefs.SetInt("WeedGrowthPotNumber1", 2);
            }
            if (guide == "TutorBrokeItemComplete") PlayerPrefs.SetFloat("pomp0_work", 1000f);
        });
        Do("wait 3");
        Assert.True(Obj("TutorPanel").activeInHierarchy);
        // The guide's key is already 1 while its panel is still open, and after the restart below
        // no panel appears.
        Assert.Equal(1, Int(guide));
        Assert.Equal("clicked NextButton", Do("click NextButton"));
        Assert.Null(Obj("TutorPanel"));
        Restart();
        Do("wait 3");
        Assert.Null(Obj("TutorPanel"));
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void NewspaperGuideAtLevel3EndsAndCustomersKnockAgain()
    {
        Returning(() =>
        {
            PlayerPrefs.SetInt("Level", 2);
            // Level 2 with LevelFill at 100 becomes Level 3 on load, which opens the
            // congratulations window and then newspaper guide stage 1.
            PlayerPrefs.SetFloat("LevelFill", 100f);
        });
        Do("wait 3");
        Assert.Equal(3, Int("Level"));
        Follow("click CloseCongratulationsButton");
        Assert.Equal(1, Globals.newsPaperTutorialStage);
        Follow("tap NewsPaper", "click NextButton", "click Quest3/GetQuestButton");
        Assert.Equal("Manson Pharmacy", PlayerPrefs.GetString("PhoneQuestHeader0"));
        // Taking Quest3 writes contract slot 0 with the header Manson Pharmacy and a need of 5.
        Assert.Equal(5, Int("PhoneQuestNeedCount0"));
        Assert.Null(Obj("newspaperPanel"));
        Follow("tap Phone", "click CallButton");
        int cash = Int("Cash");
        Assert.Equal("$50", Text("PhoneChatBubble/TotalPriceLabel"));
        Follow("click SellPhoneButton");
        // Selling at the $50 total adds exactly 50 to cash, leaves 5 Sour Diesel, sets reputation
        // 11 for company 0 and moves the guide to stage 6.
        Assert.Equal(cash + 50, Int("Cash"));
        Assert.Equal(5, Int("Sour Diesel"));
        Assert.Equal(11, Int("ReputBusinessCompany0"));
        Assert.Equal(6, Globals.newsPaperTutorialStage);
        Follow("click NextButton");
        Assert.Equal(0, Globals.newsPaperTutorialStage);
        // The final Next resets the in-memory stage to 0 and saves -1 under NewspaperTutorStage.
        Assert.Equal(-1, Int("NewspaperTutorStage"));
        Assert.Null(Obj("TutorPanel"));
        // Thirty seconds after the guide ends, a customer knocks again.
        Do("wait 30");
        Assert.True(Obj("DoorManager/KnockingBubble").activeInHierarchy);
        Assert.Equal(0, Player.ExceptionCount);
    }

    /// <summary>A returning player at Level 3 past the newspaper guide, with a contract in the call list when asked.</summary>
    private void AtLevel3(string company = null, string weed = null, int amount = 0, Action more = null)
    {
        Returning(() =>
        {
            PlayerPrefs.SetInt("Level", 3);
            PlayerPrefs.SetInt("TutorNewspaperComplete", 1);
            PlayerPrefs.SetInt("Cash", 100);
            if (company != null)
            {
                PlayerPrefs.SetString("PhoneQuestHeader0", company);
                PlayerPrefs.SetString("PhoneQuestNeed0", weed);
                PlayerPrefs.SetInt("PhoneQuestNeedCount0", amount);
            }
            more?.Invoke();
        });
        Do("wait 3");
    }

    private static bool Shown(string message)
    {
        // FindObjectsOfTypeAll also returns inactive objects, so only an active ScreenMessage
        // whose label text matches counts.
        return ((GameObject[])Resources.FindObjectsOfTypeAll(typeof(GameObject)))
            .Any(g => g.activeInHierarchy && g.name == "ScreenMessage" && g.GetComponent<UILabel>().text == message);
    }

    [Fact]
    public void PhonePriceBubbleStopsAtTheCalledStrainsTopPrice()
    {
        AtLevel3("Dr. Jenkins", "Sour Diesel", 5);
        Follow("tap Phone", "click CallButton");
        Assert.Equal("Sour Diesel", Text("PhoneChat/JarLabel"));
        Assert.Equal("$10", Text("PhoneChatBubble/PriceLabel"));
        // Six plus clicks from $10 stop at $14, the called strain's top price; one minus click
        // then gives $13.
        for (int i = 0; i < 6; i++) Do("click PlusPriceButton");
        Assert.Equal("$14", Text("PhoneChatBubble/PriceLabel"));
        Do("click MinusPriceButton");
        Assert.Equal("$13", Text("PhoneChatBubble/PriceLabel"));
        Do("wait 0.1");
        // After a short wait the total is recomputed as 5 × $13 = $65.
        Assert.Equal("$65", Text("PhoneChatBubble/TotalPriceLabel"));
    }

    [Fact]
    public void TakenContractsStayInTheCallListWhichHoldsThree()
    {
        AtLevel3();
        Follow("tap NewsPaper");
        string company = Text("Quest1/HeaderText");
        // Three takes fill slots 0 to 2; the fourth click is still answered as clicked but shows
        // the full-list message with (3/3) and writes no slot 3.
        for (int i = 0; i < 3; i++) Follow("click Quest1/GetQuestButton");
        Assert.Equal("clicked Quest1/GetQuestButton", Do("click Quest1/GetQuestButton"));
        Assert.True(Shown(TextsHolder.sorryYourQuestListIsFullText + " (3/3)"));
        Assert.False(PlayerPrefs.HasKey("PhoneQuestHeader3"));
        // After a restart, the first contract taken is still first in the call list and a third
        // item is shown.
        Restart();
        Follow("wait 3", "tap Phone");
        Assert.Equal(company, Text("CallItem1/HeaderText"));
        Assert.True(Obj("CallItem3").activeInHierarchy);
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void WithoutEnoughStashNothingIsSoldAndNotTodayKeepsTheContract()
    {
        AtLevel3("Dr. Jenkins", "Lemon Skunk", 8, () => PlayerPrefs.SetInt("Lemon Skunk", 7));
        // With 7 of the 8 Lemon Skunk needed, selling shows "Lemon Skunk (7/8)" and changes no
        // cash, stock or reputation.
        Follow("tap Phone", "click CallButton", "click SellPhoneButton");
        Assert.True(Shown("Lemon Skunk (7/8)"));
        Assert.Equal(100, Int("Cash"));
        Assert.Equal(7, Int("Lemon Skunk"));
        Assert.False(PlayerPrefs.HasKey("ReputBusinessCompany2"));
        // Not today closes the chat but keeps the contract both in slot 0 and in the call list.
        Follow("click CallButton", "click NoSellPhoneButton");
        Assert.Null(Obj("PhoneChat"));
        Assert.True(Obj("CallItem1").activeInHierarchy);
        Assert.Equal("Dr. Jenkins", PlayerPrefs.GetString("PhoneQuestHeader0"));
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void SpiderGuideOnTheFirstInfestation()
    {
        Returning(() =>
        {
            PlayerPrefs.DeleteKey("TutorSpiderComplete");
            PlayerPrefs.SetString("WeedTypePotNumber1", "Sour Diesel");
            PlayerPrefs.SetInt("WeedGrowthPotNumber1", 2);
        });
        // One second past the spider delay, the seeded growing pot must be infested and the guide
        // shown.
        Do("wait " + (Globals.spiderAppearanceDelay + 1));
        Assert.True(Obj("Pots1").GetComponent<PotInfo>().insects);
        Assert.True(Obj("TutorPanel").activeInHierarchy);
        Follow("tap Pots1", "click Chemicals", "click InsectKiller");
        Assert.False(Obj("Pots1").GetComponent<PotInfo>().insects);
        // Using the insect killer clears the insects and marks the spider guide complete before
        // its panel is closed.
        Assert.Equal(1, Int("TutorSpiderComplete"));
        Follow("click NextButton");
        Assert.Null(Obj("TutorPanel"));
        Assert.Equal(0, Player.ExceptionCount);
    }
}
