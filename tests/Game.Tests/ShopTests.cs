// The shop: tabs, water, seeds, boosts, room items, security, in-app purchases.
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

/// <summary>
/// Buys through the shop's tabs and buttons and checks the cash and saved counts that each purchase
/// leaves. StartWith writes a returning player with a chosen cash, best pot type and level before
/// the start. StartSkipped begins at 140 cash and 9 bottles, and the prices traced below come from
/// these starting values. A disabled button shows in the host's "is disabled" reply and in the
/// count staying the same. In-app purchases stay unpaid unless UnityPurchasing.PayNextPurchase is
/// called just before the click.
/// </summary>
public class ShopTests : Play
{
    /// <summary>A player past the tutorial with that much cash, best pot type and level.</summary>
    private void StartWith(int cash, int potType = 1, int level = 1)
    {
        // The pot type written here is the one the seeds tab locks strains by.
        Start(() =>
        {
            PlayerPrefs.SetInt("FirstPlay", 1);
            PlayerPrefs.SetInt("TutorComplete", 1);
            PlayerPrefs.SetInt("Cash", cash);
            PlayerPrefs.SetInt("Level", level);
            PlayerPrefs.SetInt("Pots1", 1);
            PlayerPrefs.SetInt("Pots1Type", potType);
        });
    }

    private static void OpenShopAt(string tab)
    {
        Assert.Equal("clicked ShopButton", Do("click ShopButton"));
        Assert.Equal("clicked " + tab + "Tab", Do("click " + tab + "Tab"));
        // Half a second lets the tab's panel appear before it is checked.
        Do("wait 0.5");
    }

    [Fact]
    public void ShopOpensSwitchesTabsAndCloses()
    {
        StartSkipped();
        OpenShopAt("Security");
        Assert.True(Globals.NGUIOpened);
        // A new game's 140 cash shows in the shop with a leading space.
        Assert.Equal(" $140", Text("ShopCashLabel"));
        Assert.True(Obj("ShopScrollPanelsPanel/Security").activeInHierarchy);
        Assert.Null(Obj("ShopScrollPanelsPanel/Water"));
        Assert.True(Obj("SecurityTab/ActiveIcon").activeInHierarchy);
        Assert.True(Obj("WaterTab/InactiveIcon").activeInHierarchy);

        Assert.Equal("clicked CloseShopButton", Do("click CloseShopButton"));
        Do("wait 0.5");
        Assert.Null(Obj("NewShopScene"));
        Assert.False(Globals.NGUIOpened);

        // BuyCashButton opens the shop straight at the in-app purchase tab.
        Assert.Equal("clicked BuyCashButton", Do("click BuyCashButton"));
        Assert.True(Obj("ShopScrollPanelsPanel/IAP").activeInHierarchy);
        Do("click FertPowInfoButton");
        Assert.True(Obj("InfoPurchPopup").activeInHierarchy);
        Assert.Equal("InfoPopupFertPow", Obj("InfoPurchSprite").GetComponent<UI2DSprite>().sprite2D.name);
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void BackFromShopReloadsTheGameWithTheShopClosed()
    {
        StartSkipped();
        Do("click ShopButton");
        GameObject shop = Obj("NewShopScene");
        Assert.Equal("clicked BackFromShopButton", Do("click BackFromShopButton"));
        // The reload destroys the shop object, and Unity's bool check on a destroyed object gives
        // false.
        Assert.False(shop);
        Assert.Equal("MainGame", Player.ActiveScene);
        Assert.Null(Obj("NewShopScene"));
        Assert.False(Globals.NGUIOpened);
        // Leaving the shop spends nothing: the cash stays at 140.
        Assert.Equal(140, Int("Cash"));
    }

    [Fact]
    public void OutOfChemicalsThePotPanelOpensTheBoostTab()
    {
        StartSkipped();
        Do("wait 3");
        // With no smell killer owned, Chemicals opens the shop's boost tab instead of the chemical
        // panel.
        Do("tap Pots1");
        Assert.Equal("clicked Chemicals", Do("click Chemicals"));
        Assert.True(Obj("ShopScrollPanelsPanel/Boost").activeInHierarchy);
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void WaterBuysTenBottlesUntilTheCashRunsShort()
    {
        StartSkipped();
        OpenShopAt("Water");
        Assert.Equal("$80", Text("Bottles10Button/Label"));
        Assert.Equal("clicked Bottles10Button", Do("click Bottles10Button"));
        // 140 − 80 leaves 60 cash and 9 + 10 gives 19 bottles. 60 is below both prices, so both
        // bottle buttons are disabled.
        Assert.Equal(60, Int("Cash"));
        Assert.Equal(19, Int("Bottles"));
        Assert.Equal("$80", Text("Bottles10Button/ShopBtnMessage"));
        Assert.Equal("Bottles10Button is disabled", Do("click Bottles10Button"));
        Assert.Equal("Bottles50Button is disabled", Do("click Bottles50Button"));
        Assert.Equal(19, Int("Bottles"));
    }

    [Fact]
    public void SeedsAreLockedByTheBestPotType()
    {
        // Pot type 2 unlocks the second seeds but not the third. Five seeds for $100 take the cash
        // from 1000 to 900.
        StartWith(1000, potType: 2);
        OpenShopAt("Seeds");
        Assert.Null(Obj("ShopSeeds2Button/Lock"));
        Assert.True(Obj("ShopSeeds3Button/Lock").activeInHierarchy);
        Assert.Equal("ShopSeeds3Button is disabled", Do("click ShopSeeds3Button"));
        Assert.Equal("clicked ShopSeeds2Button", Do("click ShopSeeds2Button"));
        Assert.Equal(5, Int("Seed2"));
        Assert.Equal(900, Int("Cash"));
        Assert.Equal("$100", Text("ShopSeeds2Button/ShopBtnMessage"));
        Assert.Equal(0, Int("Seed3"));
    }

    [Fact]
    public void BoostsBuyPowerFertilizerAndInsecticide()
    {
        // The three prices add up to exactly this starting cash, so cash ends at 0 and a second
        // power is disabled.
        StartWith(65 + 100 + 80);
        OpenShopAt("Boost");
        Do("click ShopPower1Button");
        Do("click Fertilizer1Button");
        Do("click InsecticideButton");
        Assert.Equal(1, Int("Power1"));
        Assert.Equal(1, Int("Power4"));
        Assert.Equal(1, Int("Insect"));
        Assert.Equal(0, Int("Cash"));
        Assert.Equal("ShopPower1Button is disabled", Do("click ShopPower1Button"));
        Assert.True(Obj("Fertilizer2Button/Lock").activeInHierarchy);
    }

    [Theory]
    [InlineData(1, "SmellKiller2Button", "SmellKiller1Button", "SmellKill1")]
    [InlineData(5, "SmellKiller3Button", "SmellKiller2Button", "SmellKill2")]
    public void SmellKillersAreLockedByLevel(int level, string locked, string open, string key)
    {
        // Level 1 opens only the first smell killer, and level 5 the second but not the third. A
        // locked one shows its requirement text.
        StartWith(1000, level: level);
        OpenShopAt("Boost");
        Assert.Equal(locked + " is disabled", Do("click " + locked));
        Assert.True(Obj(locked + "/RequireText").activeInHierarchy);
        Assert.Equal("clicked " + open, Do("click " + open));
        Assert.Equal(1, Int(key));
    }

    [Fact]
    public void RecordDecksAndTvBoughtStandOnTheTable()
    {
        StartWith(5000);
        OpenShopAt("Room");
        // Records can be bought only once the decks are. The decks, the first record and the TV
        // together take 5000 to 500.
        Assert.Equal("Record1Button is disabled", Do("click Record1Button"));
        Assert.Equal("clicked RecordDecksButton", Do("click RecordDecksButton"));
        Do("wait 0.5");
        Assert.Equal("clicked Record1Button", Do("click Record1Button"));
        Assert.Equal("clicked TvButton", Do("click TvButton"));
        Do("wait 0.5");
        Assert.Equal(1, Int("Decks"));
        Assert.Equal(1, Int("Record1"));
        Assert.Equal(1, Int("TvUnlocked"));
        Assert.Equal(500, Int("Cash"));
        // A bought record shows the same text as bought unlimited water, and the second record
        // becomes buyable.
        Assert.Equal(TextsHolder.unlimitedWaterPurchasedBtn, Text("Record1Button/Name"));
        Assert.True(Obj("Record2Button").GetComponent<UIButton>().isEnabled);

        // After the restart both bought items stand in the room.
        Restart();
        Do("wait 3");
        Assert.True(Obj("Room/RecordDecks").activeInHierarchy);
        Assert.True(Obj("Room/TvSet").activeInHierarchy);
    }

    [Fact]
    public void LicenceAddsSalesAndClearsTheCopsInterest()
    {
        StartSkipped();
        PlayerPrefs.SetInt("CopsInterest", 30);
        OpenShopAt("Security");
        // The licence costs 100 (140 to 40), adds 20 and clears the interest of 30. The 40 left is
        // short of the next licence.
        Assert.Equal("clicked License1Button", Do("click License1Button"));
        Assert.Equal(20, Int("License"));
        Assert.Equal(0, Int("CopsInterest"));
        Assert.Equal(40, Int("Cash"));
        Assert.Equal("$100", Text("License1Button/ShopBtnMessage"));
        Assert.Equal("License2Button is disabled", Do("click License2Button"));
    }

    [Fact]
    public void StrongboxUpgradesWhileTheCashLasts()
    {
        StartWith(2000);
        OpenShopAt("Security");
        Assert.Equal("$500", Text("StrongboxButton/Label"));
        Do("click StrongboxButton");
        Do("wait 0.1");
        Assert.Equal(1, Int("SafeLevel"));
        Assert.Equal(TextsHolder.strongboxText + " II", Text("StrongboxButton/Name"));
        Assert.Equal("$1500", Text("StrongboxButton/Label"));
        Do("click StrongboxButton");
        Assert.Equal(2, Int("SafeLevel"));
        Assert.Equal(0, Int("Cash"));
        Assert.Equal("StrongboxButton is disabled", Do("click StrongboxButton"));
    }

    [Fact]
    public void InAppPurchasesAnsweredUnpaidGrantNothing()
    {
        StartSkipped();
        MyIAPManager iap = Obj("IAPManager").GetComponent<MyIAPManager>();
        // The manager lists exactly these three product ids, in this order.
        Assert.Equal(new[] { "cash250", "cash1000", "unlimitedbottles" }, iap.listProducts);
        Do("click BuyCashButton");
        // Each click goes through, but no payment comes, so cash, bottles and the unlimited flag
        // keep a new game's values.
        foreach (string button in new[] { "Cash250Button", "Cash1000Button", "UnlimitedWaterIapButton2", "RestoreButton" })
            Assert.Equal("clicked " + button, Do("click " + button));
        Assert.Equal(140, Int("Cash"));
        Assert.Equal(9, Int("Bottles"));
        Assert.Equal(0, Int("UnlimitedBottles"));
        Assert.Null(Obj("PurchasedPanel"));
        Assert.Equal(0, Player.ExceptionCount);
    }

    [Fact]
    public void PaidCashPackAddsItsCash()
    {
        StartSkipped();
        Do("click BuyCashButton");
        // Only the next purchase is paid: the 1000 pack takes 140 to 1140, and the 250 pack bought
        // after it adds nothing.
        UnityPurchasing.PayNextPurchase();
        Do("click Cash1000Button");
        Assert.Equal(1140, Int("Cash"));
        Assert.True(Obj("PurchasedPanel").activeInHierarchy);
        Do("click PurchasedOkButton");
        Do("click Cash250Button");
        Assert.Equal(1140, Int("Cash"));
    }

    [Fact]
    public void PaidUnlimitedWaterShowsInfinityAndEndsTheBottleSales()
    {
        StartSkipped();
        UnityEngine.UI.Text infinity = Obj("Bottles/Infinity").GetComponent<UnityEngine.UI.Text>();
        Assert.False(infinity.enabled);
        OpenShopAt("Water");
        // Unlimited water adds 100000000 bottles to the 9 owned and shows ∞. From then on the
        // ten-bottle button is disabled.
        UnityPurchasing.PayNextPurchase();
        Do("click UnlimitedWaterIapButton");
        Do("wait 0.1");
        Assert.Equal(1, Int("UnlimitedBottles"));
        Assert.Equal(100000009, Int("Bottles"));
        Assert.True(infinity.enabled);
        Assert.Equal("∞", infinity.text);
        Assert.Equal("Already Purchased", Text("UnlimitedWaterIapButton/Label"));
        Assert.Equal("Bottles10Button is disabled", Do("click Bottles10Button"));
    }
}
