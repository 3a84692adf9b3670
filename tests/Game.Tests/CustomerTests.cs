// Customers, cops, reputation, levels.
using System;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test hands a Start variant a callback that writes PlayerPrefs, drives the game with Do
/// commands such as "wait", "click" and "tap", and reads state back through Obj, Text and Int. Many
/// expected numbers come from the keys StartReturning writes, so changing a value there shifts
/// assertions in several tests.
/// </summary>
public class CustomerTests : Play
{
    /// <summary>A returning player past the tutorial, with stash of the strains the first customers ask for.</summary>
    private void StartReturning(Action saved = null)
    {
        // The keys are written inside the callback given to Start, and saved runs last, so a
        // caller can override any of them, as StartWithCops does with License.
        Start(() =>
        {
            PlayerPrefs.SetInt("FirstPlay", 1);
            PlayerPrefs.SetInt("TutorComplete", 1);
            PlayerPrefs.SetInt("Level", 1);
            PlayerPrefs.SetInt("Cash", 1000);
            PlayerPrefs.SetInt("License", 10);
            PlayerPrefs.SetInt("Sour Diesel", 100);
            PlayerPrefs.SetInt("Lemon Skunk", 100);
            // Tests that end a visit by a sale, a refusal or the popup's OK assert that
            // WhichPerson is back to this 10.
            PlayerPrefs.SetInt("WhichPerson", 10); // nobody in
            saved?.Invoke();
        });
    }

    /// <summary>The Rapper came in before the game was closed and asks for 5 Sour Diesel (the saved customer).</summary>
    private void StartWithRapperAsking(Action saved = null)
    {
        // Builds on StartReturning, then sets WhichPerson to 0. PersonIn and the
        // ReputPeoplePerson0 assertions use that same index for the Rapper.
        StartReturning(() =>
        {
            PlayerPrefs.SetInt("WhichPerson", 0);
            PlayerPrefs.SetInt("AmountNeeded", 5);
            PlayerPrefs.SetString("weedTypeToBuy", "Sour Diesel");
            saved?.Invoke();
        });
        // The short wait comes before any test reads the count and price labels the restored
        // customer fills.
        Do("wait 0.1");
    }

    /// <summary>Cops at the door of a player who sold without a licence left.</summary>
    private void StartWithCops(Action saved = null)
    {
        StartReturning(() =>
        {
            // Cops 1 puts the police at the door from the start, and License 0 gives the
            // no-licence case the cop scenes use.
            PlayerPrefs.SetInt("Cops", 1);
            PlayerPrefs.SetInt("License", 0);
            saved?.Invoke();
        });
        Do("wait 0.1");
    }

    /// <summary>
    /// These are looked up again on every access, so each read sees the current scene object rather
    /// than a cached one.
    /// </summary>
    private static WhoIsInManager Who { get { return Obj("WhosInManager").GetComponent<WhoIsInManager>(); } }
    private static ReputationController Reputation { get { return Obj("ReputationController").GetComponent<ReputationController>(); } }
    /// <summary>
    /// Presence is judged only by whether Obj returns an object for the name.
    /// </summary>
    private static bool Shown(string name) { return Obj(name) != null; }

    private static int PersonIn()
    {
        // Resolves the sprite shown on Person to a customer index through the reputation
        // controller. That index can then be compared with the index behind a knock icon or used
        // to build ReputPeoplePerson keys.
        return Reputation.GetPersonNumByName(Obj("Person").GetComponent<SpriteRenderer>().sprite.name);
    }

    [Fact]
    public void CustomerKnocksAfterTheSkippedTutorialAndAsks()
    {
        StartSkipped();
        Assert.False(Shown("KnockingBubble"));
        // No knock bubble shows before this wait, and one must show after twenty-five seconds.
        Do("wait 25");
        Assert.True(Shown("KnockingBubble"));
        string knock = Obj("ImageAtDoor").GetComponent<SpriteRenderer>().sprite.name;
        Assert.Contains(knock, new[] { "KnockRapper", "KnockNurse", "KnockHippy" });
        Assert.NotEqual("", Text("Words"));
        Assert.Equal("clicked GoToDoorBtn", Do("click GoToDoorBtn"));
        // Going to the door retargets the camera's follow script to the Door object.
        Assert.Equal("Door", Obj("Main Camera").GetComponent<SmoothFollow2D>().target.name);

        Assert.Equal("clicked LetInButton", Do("click LetInButton"));
        Do("wait 0.1");
        Assert.False(Shown("KnockingBubble"));
        // The person let in must resolve to the same index as the knock icon, both through
        // GetPersonNumByName.
        Assert.Equal(Reputation.GetPersonNumByName(knock), PersonIn());
        Assert.NotEqual("", Text("LargeText"));
        Assert.Equal(Who.AmountNeeded.ToString(), Text("CountText"));
        Assert.Contains(Text("WeedTypeText"), new[] { "SD", "LS" });
        Assert.Equal("$" + Who.CashOffered, Text("PriceLabel"));
        // While the customer talks, the camera stays.
        Do("click GoToTableBtn");
        Assert.Equal("Door", Obj("Main Camera").GetComponent<SmoothFollow2D>().target.name);
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void KnockLetInAndSaleAtTheOfferedPrice()
    {
        StartReturning();
        Do("wait 25");
        Do("click LetInButton");
        Do("wait 0.1");
        int person = PersonIn(), amount = Who.AmountNeeded;
        string strain = Who.weedTypeToBuy;
        // The label reads like "$55", so Substring(1) drops the dollar sign before parsing. The
        // total must equal the unit price times the amount.
        int total = int.Parse(Text("TotalPriceLabel").Substring(1));
        Assert.Equal(Who.CashOffered * amount, total);

        Assert.Equal("clicked SellButton", Do("click SellButton"));
        // With 1000 cash and 100 of each strain seeded, a sale of amount units for total dollars
        // leaves 1000 + total cash and 100 - amount of that strain. It uses one licence (10 to 9)
        // and lifts the customer from the default reputation of 10 to 11.
        Assert.Equal(1000 + total, Int("Cash"));
        Assert.Equal(100 - amount, Int(strain));
        Assert.Equal(9, Int("License"));
        Assert.Equal(11, Int("ReputPeoplePerson" + person));
        Assert.Equal("+ " + total, Text("ScreenMessages/ScreenMessage"));
        Assert.False(Shown("CharacterContainer"));
        Assert.Equal(10, Int("WhichPerson"));
        Assert.Equal(0, Globals.DoorKnocking);
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void HaggledPriceWithinTheCustomersAverageIsAccepted()
    {
        StartWithRapperAsking();
        Assert.Equal("5", Text("CountText"));
        // One PlusButton click raises the Rapper's Sour Diesel price from 10 to 11. After the
        // short wait, the total for the 5 units reads 55.
        Do("click PlusButton");
        Assert.Equal("$11", Text("PriceLabel"));
        Do("wait 0.1");
        Assert.Equal("$55", Text("TotalPriceLabel"));
        UnityEngine.Random.InitState(1); // the customer's average is 11 (10 + 7 %, rounded up)
        // With the seeded generator the sale at 11 is accepted. Cash goes from 1000 to 1055 and
        // Sour Diesel from 100 to 95.
        Do("click SellButton");
        Assert.Equal(1055, Int("Cash"));
        Assert.Equal(95, Int("Sour Diesel"));
        Assert.Equal(10, Int("ReputPeoplePerson0")); // a high price brings no reputation
    }

    [Fact]
    public void PriceTooHighIsRefusedOnceThenTheCustomerLeaves()
    {
        StartWithRapperAsking(() => PlayerPrefs.SetInt("ReputPeoplePerson0", 15));
        // Four clicks lift the price from 10 to 14, with reputation seeded at 15. The first
        // attempt only draws the too-high text and counts PriceTry to 1, and the sell button
        // stays.
        for (int i = 0; i < 4; i++) Do("click PlusButton");
        Do("click SellButton");
        Assert.Equal(TextsHolder.customerYourPriceTooHighText, Text("LargeText"));
        Assert.Equal(1, Int("PriceTry"));
        Assert.True(Shown("SellButton"));

        // A second attempt at the same price ends the visit with nothing sold. Reputation drops by
        // two (15 to 13), PriceTry resets to 0 and the door is free again.
        Do("click SellButton");
        Assert.False(Shown("SpeechBubble"));
        Assert.True(Shown("Finger"));
        Assert.Equal(1000, Int("Cash"));
        Assert.Equal(100, Int("Sour Diesel"));
        Assert.Equal(13, Int("ReputPeoplePerson0"));
        Assert.Equal(0, Int("PriceTry"));
        Assert.Equal(10, Int("WhichPerson"));
    }

    [Fact]
    public void PlusStopsAtTheStrainsTopPriceAndMinusAtZero()
    {
        StartWithRapperAsking();
        // Ten clicks would reach 20, but the price stops at 14. Twenty Minus clicks then stop at 0
        // instead of going negative.
        for (int i = 0; i < 10; i++) Do("click PlusButton");
        Assert.Equal("$14", Text("PriceLabel"));
        for (int i = 0; i < 20; i++) Do("click MinusButton");
        Assert.Equal("$0", Text("PriceLabel"));
    }

    [Fact]
    public void SaleWithoutLicenceRaisesCopsInterest()
    {
        StartWithRapperAsking(() => PlayerPrefs.SetInt("License", 0));
        // Selling with no licence left takes License from 0 to -1 and leaves CopsInterest at 7.
        // The sale still pays the base 5 × 10 = 50, giving 1050.
        Do("click SellButton");
        Assert.Equal(-1, Int("License"));
        Assert.Equal(7, Int("CopsInterest"));
        Assert.Equal(1050, Int("Cash"));
    }

    [Fact]
    public void TurnedAwayCustomerGoesAndTheNextOneKnocks()
    {
        StartReturning();
        Do("wait 25");
        // Turning the customer away hides the bubble and door image and shows FingerUp, which is
        // gone two seconds later. Another knock follows within twenty-five more seconds.
        Assert.Equal("clicked GetLostButton", Do("click GetLostButton"));
        Assert.False(Shown("KnockingBubble"));
        Assert.False(Shown("ImageAtDoor"));
        Assert.True(Shown("FingerUp"));
        Do("wait 2");
        Assert.False(Shown("FingerUp"));
        Assert.Equal(0, Globals.DoorKnocking);
        Do("wait 25");
        Assert.True(Shown("KnockingBubble"));
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void DeathKnocksWithItsOwnYesButton()
    {
        StartReturning(() => PlayerPrefs.SetInt("ReputPeoplePerson12", 0));
        // Up to thirty knocks are turned away until the door shows the death sprite. At each knock
        // exactly one of LetInDeathButton and LetInButton must be shown, matching that sprite.
        for (int knock = 0; knock < 30; knock++)
        {
            Do("wait 25");
            bool death = Obj("ImageAtDoor").GetComponent<SpriteRenderer>().sprite.name == "death";
            Assert.Equal(death, Shown("LetInDeathButton"));
            Assert.Equal(!death, Shown("LetInButton"));
            if (death) return;
            Do("click GetLostButton");
        }
        // Reached only when thirty knocks pass without the death sprite.
        Assert.Fail("Death never knocked");
    }

    [Theory]
    [InlineData("RefuseButton", 100, 14)]   // sent away: reputation -1
    [InlineData("NoWeedButton", 3, 15)]     // too little stash: only the no-weed button, no reputation lost
    public void RefusedCustomerLeaves(string button, int stash, int reputation)
    {
        // A stash of 3 is below the 5 asked, so only NoWeedButton is offered and reputation stays
        // at 15. A stash of 100 offers the sell button, and refusing costs one point (15 to 14).
        // Either way the stash is untouched and the customer is gone.
        StartWithRapperAsking(() => { PlayerPrefs.SetInt("Sour Diesel", stash); PlayerPrefs.SetInt("ReputPeoplePerson0", 15); });
        Assert.Equal(button == "NoWeedButton", Shown("NoWeedButton"));
        Assert.Equal(button == "RefuseButton", Shown("SellButton"));
        Assert.Equal("clicked " + button, Do("click " + button));
        Assert.False(Shown("SpeechBubble"));
        Assert.False(Shown("CharacterContainer"));
        Assert.Equal(reputation, Int("ReputPeoplePerson0"));
        Assert.Equal(stash, Int("Sour Diesel"));
        Assert.Equal(10, Int("WhichPerson"));
        Assert.False(Globals.whaitForTalk);
    }

    [Fact]
    public void CopsKnockWhenTheirInterestIsFullAndNoLicenceIsLeft()
    {
        // CopsInterest at 20 with no licence makes the next knock the police. Letting them in
        // shows the cop bubble instead of a customer's speech.
        StartReturning(() => { PlayerPrefs.SetInt("CopsInterest", 20); PlayerPrefs.SetInt("License", 0); });
        Do("wait 25");
        Do("click LetInButton");
        Do("wait 0.1");
        Assert.True(Shown("CopBubble"));
        Assert.True(Shown("PoliceMan"));
        Assert.False(Shown("SpeechBubble"));
        Assert.Equal(TextsHolder.copsTextSoldWithoutLicense, Text("CopText"));
        // At this interest the bribe is 150 and the fine 250, each appended to its label text.
        Assert.Equal(TextsHolder.bribeText + 150, Text("BribeLabel"));
        Assert.Equal(TextsHolder.fineText + 250, Text("FineLabel"));
        Assert.False(Shown("WatchAdButton")); // no ad is ever ready
        Assert.True(Shown("DoNothingButton"));
        Assert.Equal(1, Int("Cops"));
    }

    [Fact]
    public void CopsComeSeldomWhenTheRoomSmellsALittle()
    {
        StartReturning(() =>
        {
            PlayerPrefs.SetInt("TutorSmellComplete", 1);
            for (int n = 1; n <= 3; n++) // three growing plants and no ventilation: a smell excess of 3
            {
                PlayerPrefs.SetInt("Pots" + n + "Type", 1);
                PlayerPrefs.SetString("WeedTypePotNumber" + n, "Sour Diesel");
                PlayerPrefs.SetInt("WeedGrowthPotNumber" + n, 1);
            }
        });
        // The seed makes the five knocks repeatable. Each knock must see a smell delta of 3, and
        // at least one must bring a customer rather than the cops.
        UnityEngine.Random.InitState(1);
        int cops = 0;
        for (int knock = 0; knock < 5; knock++)
        {
            Do("wait 25");
            Assert.Equal(3, Obj("SmellManager").GetComponent<SmellManager>().deltaSmell);
            if (Globals.cops) cops++;
            Do("click GetLostButton");
        }
        Assert.True(cops < 5, "cops came at every knock");
    }

    [Theory]
    [InlineData(1, true)]   // the cop takes the bribe
    [InlineData(2, false)]  // the cop refuses it and takes everything
    public void Bribe(int seed, bool taken)
    {
        StartWithCops();
        // The seed decides the bribe: seed 1 takes it and seed 2 refuses. A taken bribe costs 150
        // (1000 to 850) and keeps the stash, while a refused one loses all cash and Sour Diesel.
        // Either way, 3.5 seconds later the cops are gone and CopsInterest and Cops are 0.
        UnityEngine.Random.InitState(seed);
        Do("click BribeButton");
        Assert.Equal(taken ? TextsHolder.copsTextGotBribe : TextsHolder.copsTextDontGotBribe, Text("CopText"));
        Assert.False(Shown("BribeButton"));
        Do("wait 3.5");
        Assert.False(Shown("CopBubble"));
        Assert.False(Shown("PoliceMan"));
        Assert.Equal(taken ? 850 : 0, Int("Cash"));
        Assert.Equal(taken ? 100 : 0, Int("Sour Diesel"));
        Assert.Equal(0, Int("CopsInterest"));
        Assert.Equal(0, Int("Cops"));
        Assert.False(Globals.cops);
    }

    [Fact]
    public void FineIsPaidAndTheCopsGo()
    {
        StartWithCops(() => PlayerPrefs.SetInt("CopsInterest", 20));
        // Paying the 250 fine takes cash from 1000 to 750, and the stash stays.
        Do("click FineButton");
        Assert.Equal(750, Int("Cash"));
        Assert.Equal(100, Int("Sour Diesel"));
        Assert.Equal(0, Int("CopsInterest"));
        Assert.False(Shown("CopBubble"));
    }

    [Theory]
    [InlineData(0, 1000, 0)]       // no strongbox: all the cash is taken
    [InlineData(2, 1500, 1000)]    // a strongbox keeps 1000
    [InlineData(5, 8000, 8000)]    // the unlimited strongbox keeps it all
    public void DoingNothingLosesTheStashAndTheCashOutsideTheStrongbox(int safeLevel, int cash, int left)
    {
        StartWithCops(() => { PlayerPrefs.SetInt("SafeLevel", safeLevel); PlayerPrefs.SetInt("Cash", cash); });
        // Doing nothing empties both strains. The cash kept follows SafeLevel: none of 1000 at 0,
        // 1000 of 1500 at 2, and all 8000 at 5.
        Do("click DoNothingButton");
        Assert.Equal(left, Int("Cash"));
        Assert.Equal(0, Int("Sour Diesel"));
        Assert.Equal(0, Int("Lemon Skunk"));
        Assert.False(Shown("CopBubble"));
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void ReputationAtItsThresholdUnlocksTheNextCustomer()
    {
        // Reputation at 199 plus the sale's point reaches 200. That creates person 1 at the
        // default 10 and adds the old-man sprites to the available lists.
        StartWithRapperAsking(() => PlayerPrefs.SetInt("ReputPeoplePerson0", 199));
        Assert.False(PlayerPrefs.HasKey("ReputPeoplePerson1"));
        Do("click SellButton");
        Assert.Equal(200, Int("ReputPeoplePerson0"));
        Assert.Equal(10, Int("ReputPeoplePerson1"));
        Assert.Contains(Reputation.availablePersonsList, s => s.name == "Old-man3");
        Assert.Contains(Reputation.availableCnockIconsList, s => s.name == "old-man");
        Assert.Equal(TextsHolder.reputToNewCustomerText_Reper, Text("ReputPopupText"));
        // WhichPerson stays off 10 until the popup's OK is clicked.
        Assert.NotEqual(10, Int("WhichPerson")); // the next customer waits for the popup

        Assert.Equal("clicked ReputPopupOkButton", Do("click ReputPopupOkButton"));
        Assert.False(Shown("ReputationPopup"));
        Assert.False(Shown("CharacterContainer"));
        Assert.Equal(10, Int("WhichPerson"));
        Assert.False(Globals.whaitForTalk);
    }

    [Theory]
    [InlineData(1, false)]
    [InlineData(3, true)]
    public void ReputationScreenShowsPeopleAndFromLevel3Business(int level, bool business)
    {
        // Person 1 is seeded to 20 while Person 0 keeps the default 10. Both show over a cap of
        // 300, Person 2 stays locked, and the first business entry shows 10 over 500.
        StartReturning(() => { PlayerPrefs.SetInt("Level", level); PlayerPrefs.SetInt("ReputPeoplePerson1", 20); });
        Do("wait 3");
        Assert.Equal("clicked ReputationBtn", Do("click ReputationBtn"));
        Assert.True(Shown("PeopleScreen"));
        Assert.Equal(TextsHolder.reputationLocalTopMenuText, Text("TopReputationLabel"));
        Assert.Equal("10/300", Text("Person0/ReputationLabel"));
        Assert.Equal("20/300", Text("Person1/ReputationLabel"));
        Assert.False(Shown("Person1/LockSprite"));
        Assert.True(Shown("Person2/LockSprite"));
        Assert.True(Globals.NGUIOpened);

        // Below level 3 the business tab stays closed and shows the level-3 message on screen.
        Do("click BusinessReputBtn");
        Assert.Equal(business, Shown("BusinessScreen"));
        Assert.Equal(!business, Shown("PeopleScreen"));
        if (business) Assert.Equal("10/500", Text("Company0/ReputationLabel"));
        else Assert.Equal(TextsHolder.lvl3RequiredText, Text("ScreenMessages/ScreenMessage"));

        Do("click CloseReputationButton");
        // Half a second after the close click, the screen is gone and NGUIOpened is clear.
        Do("wait 0.5");
        Assert.False(Shown("ReputationScreen"));
        Assert.False(Globals.NGUIOpened);
    }

    [Theory]
    [InlineData(1, true)]    // to level 2: a poster is the third bonus
    [InlineData(4, false)]   // to level 5: three bonus items
    public void FullLevelBarRaisesTheLevelWithItsBonuses(int level, bool poster)
    {
        // These are keys a level-up bonus may raise. Their sum must exceed the 10 seeded licences,
        // which proves that at least one bonus item was granted.
        string[] bonusKeys = { "License", "Power1", "Power3", "Bottles", "Power4", "Power5", "Power6", "Power7", "Power8" };
        StartReturning(() =>
        {
            PlayerPrefs.SetInt("Level", level);
            // A bar at 100 makes the level rise within three seconds and resets the fill to 0.
            PlayerPrefs.SetFloat("LevelFill", 100f);
            PlayerPrefs.SetInt("Pots1Type", 1);
            PlayerPrefs.SetInt("Pots1", 1);
        });
        Do("wait 3");
        Assert.Equal(level + 1, Int("Level"));
        Assert.Equal(0f, PlayerPrefs.GetFloat("LevelFill"));
        Assert.True(Shown("CongratulationsPopup"));
        // The popup label must hold the LEVEL text, then "[-] " and the new level number.
        Assert.Contains(TextsHolder.LEVELText + "[-] " + (level + 1), Text("PopupTextLabel"));
        Assert.Equal(poster, Shown("BonusPoster"));
        Assert.Equal(poster, Shown("PosterOnWall1"));
        Assert.Equal(poster ? 1 : 0, Int("Posters"));
        int bonuses = 0;
        foreach (string key in bonusKeys) bonuses += Int(key);
        Assert.True(bonuses > 10, "bonus items were given"); // 10 licences before
        Assert.StartsWith("+", Text("BonusItem1Label"));

        Assert.Equal("clicked CloseCongratulationsButton", Do("click CloseCongratulationsButton"));
        Assert.False(Shown("CongratulationsPopup"));
        Assert.False(Globals.NGUIOpened);
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void PosterOnTheWallGetsThePictureChosen()
    {
        // Rising to level 2 grants a poster. After the popup closes, tapping Poster3 puts that
        // sprite on the first wall slot, and the picker closes within a second.
        StartReturning(() => { PlayerPrefs.SetInt("Level", 1); PlayerPrefs.SetFloat("LevelFill", 100f); });
        Do("click CloseCongratulationsButton");
        Do("wait 3");
        Assert.Equal("tapped Content/Poster3", Do("tap Content/Poster3"));
        Assert.Equal("Poster3", Obj("PosterOnWall1").GetComponent<SpriteRenderer>().sprite.name);
        Do("wait 1");
        Assert.False(Shown("IconsScroll"));
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void ReviewPanelShowsAfterItsTimeAndRateOpensTheStore()
    {
        // With these two timers seeded, the rating panel shows within four seconds and pauses the
        // game with timeScale 0.
        StartReturning(() => { PlayerPrefs.SetInt("WaitForReview", 357); PlayerPrefs.SetInt("WaitForAd", 298); });
        Do("wait 4");
        Assert.True(Shown("ReviewPanel"));
        Assert.Equal(0f, Time.timeScale);
        Assert.True(Globals.NGUIOpened);

        Assert.Equal("clicked RateButton", Do("click RateButton"));
        // Rating opens the store page, closes the panel and restores timeScale to 1.
        Assert.Contains("market://details?id=com.ixnelix.weedgrower2", Application.OpenedURLs);
        Assert.False(Shown("ReviewPanel"));
        Assert.Equal(1f, Time.timeScale);
        Assert.False(Globals.NGUIOpened);
        // After a restart, the first timer reads 500 and the second has gone below its seeded
        // value.
        Restart();
        Assert.Equal(500, Int("WaitForReview"));
        Assert.True(Int("WaitForAd") < 298, "the ad timer went round"); // no ad is ready, none is shown
    }
}
