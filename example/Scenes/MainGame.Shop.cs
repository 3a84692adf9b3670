// MainGame: the shop, "NewShopScene", the one object every class that reads the shop holds (ChoosePanel, the
// panel managers, RoomPanelManager.Shop, InGameButtons.Shop1, ResetManager, RecordManager): its six tab panels in
// tab order (water, seeds, boosts, room items, security, in-app purchases) with their tabs and buy buttons (each
// price label a child of its button, as the price message reads the label's parent), the HUD's shop and cash
// buttons, the record decks and TV that TableManager shows, and MaxFontSizeChange's "∞".
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static partial class MainGame
{
    /// <summary>
    /// Builds the shop screen under one root and hands its parts to the managers that read it. The
    /// order of shopTabs fixes each panel's index (0 water, 1 seeds, 2 boosts, 3 room, 4 security,
    /// 5 in-app), and every later panels[i] depends on that order. BuildShop makes the root, its
    /// close and back buttons and the tabs, then fills each panel through ShopItem. It stores
    /// buttons and labels in manager fields, some directly and some through Scene.Set by field
    /// name, so those strings must match the fields. The tutorial wiring comes last because it
    /// reads buttons built earlier in the method.
    /// </summary>
    private static readonly string[] shopTabs = { "Water", "Seeds", "Boost", "Room", "Security", "IAP" };

    private static void BuildShop()
    {
        InGameButtons buttons = One<InGameButtons>();
        ChoosePanel choose = One<ChoosePanel>();
        GameObject hud = Named("HUD");

        // The root has no parent, so it is added to roots like the other parentless parts (the
        // call list and chat are added the same way).
        GameObject shop = Part("NewShopScene", (GameObject)null, false);
        roots.Add(shop);
        // The dark panel tween belongs to ChoosePanel's object and targets the shop; the close
        // button plays it in reverse below.
        UIPlayTween darkPanel = MenuTween(choose.gameObject, "ShopDarkPanelTween", shop);
        GameObject scrollPanels = Scene.Make("ShopScrollPanelsPanel", shop);
        choose.CashMoney = Scene.Child<UILabel>(shop, "ShopCashLabel");
        Scene.Set(choose, "newShopSceneGO", shop);
        Scene.Set(choose, "shopScrollPanelsPanelGO", scrollPanels);
        Scene.Set(choose, "shopDarkPanel_PT", darkPanel);
        UIButton close = Scene.Button(shop, "CloseShopButton", buttons.LeaveShop);
        // The close button's click list runs LeaveShop first and then plays the dark panel tween
        // backwards, because handlers are appended in this order.
        close.onClick.Add(new EventDelegate(() => darkPanel.Play(false)));
        UIButton back = Scene.Button(shop, "BackFromShopButton", buttons.LeaveShop);
        // The back button runs LeaveShop and then ReturnFromShop on a BackFromShop component added
        // to the button itself.
        back.onClick.Add(new EventDelegate(Scene.Add<BackFromShop>(back.gameObject).ReturnFromShop));
        buttons.Shop1 = shop;
        Scene.Set(One<ResetManager>(), "NewShopScene", shop);
        Scene.Set(One<RecordManager>(), "newShopScene", shop);
        // shopButton is kept so the tutorial section can point at it.
        UIButton shopButton = Scene.Button(hud, "ShopButton", buttons.GoToShop);
        Scene.Button(hud, "BuyCashButton", buttons.BuyCash);

        // The tabs: each shows its panel (the first one at start) and its active icon.
        EventDelegate.Callback[] select = { choose.SelectWaterPanel, choose.SelectSeedPanel, choose.SelectBoostPanel,
            choose.SelectRoomPanel, choose.SelectSecurityPanel, choose.SelectIapPanel };
        // These three lists run in parallel and are indexed by tab: panels[i], activeIcons[i] and
        // inactiveIcons[i] all belong to shopTabs[i] and select[i].
        List<GameObject> panels = new List<GameObject>();
        List<UISprite> activeIcons = new List<UISprite>();
        List<UISprite> inactiveIcons = new List<UISprite>();
        for (int i = 0; i < shopTabs.Length; i++)
        {
            // The tab's name is the panel name plus "Tab", so the first one is "WaterTab". The
            // tutorial section looks that name up, so renaming a tab entry breaks that lookup.
            GameObject tab = Scene.Make(shopTabs[i] + "Tab", scrollPanels, true, typeof(UIEventTrigger), typeof(BoxCollider));
            tab.GetComponent<UIEventTrigger>().onClick.Add(new EventDelegate(select[i]));
            // Only tab 0 starts with its active icon shown and its inactive icon hidden. For
            // example, i = 0 passes true then false, and i = 3 passes false then true, matching
            // the water panel being the only panel made active.
            activeIcons.Add(Scene.Child<UISprite>(tab, "ActiveIcon", i == 0));
            inactiveIcons.Add(Scene.Child<UISprite>(tab, "InactiveIcon", i != 0));
            panels.Add(Scene.Make(shopTabs[i], scrollPanels, i == 0));
        }
        // Of the six panels, only the boost panel (index 2) gets a UIScrollView and a UIPanel
        // here.
        Scene.Add<UIScrollView>(panels[2]);
        Scene.Add<UIPanel>(panels[2]);
        Scene.Set(choose, "shopPanelsArr", panels);
        Scene.Set(choose, "activeShopPanelsSpritesArr", activeIcons);
        Scene.Set(choose, "inactiveShopPanelsSpritesArr", inactiveIcons);

        MyIAPManager iap = One<MyIAPManager>();
        // The three product ids are set in this order before any purchase button below is wired.
        iap.ProductID = new[] { "cash250", "cash1000", "unlimitedbottles" };

        // Water.
        WaterPanelManager water = One<WaterPanelManager>();
        water.BottlesButton10 = ShopItem(panels[0], "Bottles10Button", water.PurchaseBottles10, out water.BottlesText10);
        water.BottlesButton50 = ShopItem(panels[0], "Bottles50Button", water.PurchaseBottles50, out water.BottlesText50);
        water.BottlesButton100 = ShopItem(panels[0], "Bottles100Button", water.PurchaseBottles100, out water.BottlesText100);
        // The unlimited-water purchase has two buttons, one on the water panel and one on the
        // in-app panel (index 5). Both call GetUnlimitedBottles, and both labels are handed to the
        // water manager by name.
        water.BottlesButtonUnlimitedIAP = ShopItem(panels[0], "UnlimitedWaterIapButton", iap.GetUnlimitedBottles, out UILabel unlimitedText);
        water.BottlesButton2UnlimitedIAP = ShopItem(panels[5], "UnlimitedWaterIapButton2", iap.GetUnlimitedBottles, out UILabel unlimitedText2);
        Scene.Set(water, "unlimWaterBtnText", unlimitedText);
        Scene.Set(water, "unlimWaterBtn2Text", unlimitedText2);
        Scene.Set(water, "potPanelsGO", Named("PotPanel"));

        // Seeds: the strains 2..5 each under a lock (Lock1..Lock4) until the best pot type allows them.
        SeedsPanelManager seeds = One<SeedsPanelManager>();
        EventDelegate.Callback[] buySeeds = { seeds.BuySeeds1, seeds.BuySeeds2, seeds.BuySeeds3, seeds.BuySeeds4, seeds.BuySeeds5 };
        // Seeds are numbered from 1, so each callback is buySeeds[n - 1] and each field name is
        // built from n. For n = 3 that gives "Seeds3Button", "Seed3PriceText" and the lock
        // "Lock2".
        for (int n = 1; n <= 5; n++)
        {
            UIButton b = ShopItem(panels[1], "ShopSeeds" + n + "Button", buySeeds[n - 1], out UILabel price);
            Scene.Set(seeds, "Seeds" + n + "Button", b);
            Scene.Set(seeds, "Seed" + n + "PriceText", price);
            // Seed 1 gets no lock. Seeds 2 to 5 get Lock1 to Lock4, each made as a child of its
            // buy button.
            if (n > 1) Scene.Set(seeds, "Lock" + (n - 1), Scene.Make("Lock", b.gameObject, false));
        }
        Scene.Set(seeds, "newShopSceneGO", shop);

        // Boosts: Power1, the five fertilizers (2..5 locked by the best pot type), the smell killers (2 and 3 locked
        // until Level 5 and 10), the insecticide.
        BoostPanelManager boost = One<BoostPanelManager>();
        boost.Power1Button = ShopItem(panels[2], "ShopPower1Button", boost.Power1, out boost.Power1PriceText);
        // Prices are indexed by fertilizer number minus one, so Fertilizer3 costs
        // FertilizerPrice[2] = 200.
        boost.FertilizerPrice = new[] { 100, 150, 200, 300, 400 };
        boost.FertilizerButton = new UIButton[5];
        boost.FertilizerPriceText = new UILabel[5];
        EventDelegate.Callback[] buyFertilizer = { boost.Fertilizer1Buy, boost.Fertilizer2Buy, boost.Fertilizer3Buy, boost.Fertilizer4Buy, boost.Fertilizer5Buy };
        // The button and price-label arrays must be allocated above before this loop fills them
        // through index and out arguments.
        for (int i = 0; i < 5; i++)
        {
            boost.FertilizerButton[i] = ShopItem(panels[2], "Fertilizer" + (i + 1) + "Button", buyFertilizer[i], out boost.FertilizerPriceText[i]);
            // Fertilizer index i gets lock "Lock" + i, so fertilizers 2 to 5 (i = 1 to 4) get
            // Lock1 to Lock4. These are boost fields, not the seed manager's fields of the same
            // names.
            if (i > 0) Scene.Set(boost, "Lock" + i, Scene.Make("Lock", boost.FertilizerButton[i].gameObject, false));
        }
        boost.smellKillersPrice = new[] { 50, 100, 150 };
        boost.smellKillersButtons = new UIButton[3];
        boost.smellKillersPriceTexts = new UILabel[3];
        EventDelegate.Callback[] buySmellKiller = { boost.SmellKillerBuy1, boost.SmellKillerBuy2, boost.SmellKillerBuy3 };
        for (int i = 0; i < 3; i++)
            boost.smellKillersButtons[i] = ShopItem(panels[2], "SmellKiller" + (i + 1) + "Button", buySmellKiller[i], out boost.smellKillersPriceTexts[i]);
        // The loop runs only for level 5 and level 10. level / 5 picks the button: 5 gives index 1
        // (the second smell killer) and 10 gives index 2 (the third), so the first has no lock.
        for (int level = 5; level <= 10; level += 5)
        {
            GameObject killer = boost.smellKillersButtons[level / 5].gameObject;
            Scene.Set(boost, "smellLock" + level, Scene.Make("Lock", killer, false));
            // The RequireText child must be created by Scene.Child before the Find on the next
            // line, which looks it up by the same name to store its GameObject.
            Scene.Child<UILabel>(killer, "RequireText", false).text = level == 5 ? TextsHolder.lvl5RequiredText : TextsHolder.lvl10RequiredText;
            Scene.Set(boost, "requireText" + level, killer.transform.Find("RequireText").gameObject);
        }
        boost.insectRepellentPrice = 80;
        boost.insectRepellentButton = ShopItem(panels[2], "InsecticideButton", boost.InsecticideBuy, out boost.insectRepellentPriceText);
        Scene.Set(boost, "Shop", shop);

        // Room items: the record decks (the records need them), the TV; bought, they stand in the room.
        RoomPanelManager room = One<RoomPanelManager>();
        room.RecordPlayerBuyButton = ShopItem(panels[3], "RecordDecksButton", room.BuyRecordDecks, out room.RecordDecksPriceText);
        room.Record1BuyButton = ShopItem(panels[3], "Record1Button", room.BuyRecord1, out room.Record1PriceText);
        room.Record2BuyButton = ShopItem(panels[3], "Record2Button", room.BuyRecord2, out room.Record2PriceText);
        room.Record3BuyButton = ShopItem(panels[3], "Record3Button", room.BuyRecord3, out room.Record3PriceText);
        room.TVBtn = ShopItem(panels[3], "TvButton", room.BuyTV, out room.TVPriceText);
        // The rooms' item names use a "Name" child of each button, separate from the "Label" child
        // that ShopItem returns for the price.
        room.RecordPlayerText = Scene.Child<UILabel>(room.RecordPlayerBuyButton.gameObject, "Name");
        room.Record1Text = Scene.Child<UILabel>(room.Record1BuyButton.gameObject, "Name");
        room.Record2Text = Scene.Child<UILabel>(room.Record2BuyButton.gameObject, "Name");
        room.Record3Text = Scene.Child<UILabel>(room.Record3BuyButton.gameObject, "Name");
        // The three record buttons start disabled, unlike the decks and TV buttons.
        foreach (UIButton record in new[] { room.Record1BuyButton, room.Record2BuyButton, room.Record3BuyButton }) record.isEnabled = false;
        room.Shop = shop;
        Scene.Set(room, "shopScrollPanel", scrollPanels);
        // The same decks and TV objects are shared by the room panel and TableManager, so both act
        // on one scene object each.
        room.recordDeck_GO = Named("RecordDecks");
        room.tvSet_GO = Part("TvSet", Named("Room"), false);
        TableManager table = One<TableManager>();
        table.RecordDecks = room.recordDeck_GO;
        Scene.Set(table, "tvSet_GO", room.tvSet_GO);

        // Security: the licences, the strongbox (and its IAP box, the remove-ads button: no purchase of the game's
        // answers them).
        SecurityPanelManager security = One<SecurityPanelManager>();
        security.License1BuyButton = ShopItem(panels[4], "License1Button", security.BuyLicense1, out security.License1PriceText);
        security.License2BuyButton = ShopItem(panels[4], "License2Button", security.BuyLicense2, out security.License2PriceText);
        security.License3BuyButton = ShopItem(panels[4], "License3Button", security.BuyLicense3, out security.License3PriceText);
        security.Box1BuyButton = ShopItem(panels[4], "StrongboxButton", security.BuyBox1, out security.Box1PriceText);
        security.Box1Text = Scene.Child<UILabel>(security.Box1BuyButton.gameObject, "Name");
        security.BoxCapasityText = Scene.Child<UILabel>(security.Box1BuyButton.gameObject, "Capacity");
        // These three buttons are built with a null callback, unlike every button made through
        // ShopItem.
        security.Box5IAPButton = Scene.Button(panels[4], "Box5IapButton", null);
        security.Box5IAPButton2 = Scene.Button(panels[5], "Box5IapButton2", null);
        security.RemoveADSButton = Scene.Button(panels[4], "RemoveAdsButton", null);
        Scene.Set(security, "Shop", shop);

        // In-app purchases: the cash packs, restore, the "purchased" panel, the price labels (nothing fills them:
        // the store has no prices), the packs' info popup.
        ShopItem(panels[5], "Cash250Button", iap.Cash250, out _);
        ShopItem(panels[5], "Cash1000Button", iap.Cash1000, out _);
        Scene.Button(panels[5], "RestoreButton", iap.RestorePurchases);
        iap.testText = Scene.Child<Text>(panels[5], "RestoreResultText");
        iap.PurchasedPanel = Scene.Make("PurchasedPanel", panels[5], false);
        Scene.Button(iap.PurchasedPanel, "PurchasedOkButton", () => iap.PurchasedPanel.SetActive(false));
        // Each name must already be a button on the in-app panel (the cash packs above and
        // UnlimitedWaterIapButton2 in the water section), or Find returns null. The order fixes
        // prices[0] as 250 cash, prices[1] as 1000 cash and prices[2] as unlimited water.
        GameObject[] prices = new[] { "Cash250Button", "Cash1000Button", "UnlimitedWaterIapButton2" }
            .Select(b => Scene.Make("StorePrice", panels[5].transform.Find(b), true, typeof(Text))).ToArray();
        IapPriceManager iapPrices = One<IapPriceManager>();
        iapPrices.IAPListener = iap.gameObject;
        iapPrices.Cash250Text = prices[0].GetComponent<Text>();
        iapPrices.Cash1000Text = prices[1].GetComponent<Text>();
        ShopManager shopManager = One<ShopManager>();
        shopManager.IAPListener = iap.gameObject;
        shopManager.ProductPrices = prices;
        // Each description is a sibling of its StorePrice text, made under the same button because
        // it is parented to p.transform.parent.
        shopManager.ProductDescriptions = prices.Select(p => Scene.Make("Description", p.transform.parent, true, typeof(Text))).ToArray();
        shopManager.cash250Price = iapPrices.Cash250Text;
        shopManager.cash1000Price = iapPrices.Cash1000Text;
        shopManager.UnlimiterdWaterPrice = prices[2].GetComponent<Text>();

        GameObject infoPopup = Scene.Make("InfoPurchPopup", panels[5], false);
        Scene.Set(choose, "infoPurchPopupSprite", Scene.Child<UI2DSprite>(infoPopup, "InfoPurchSprite"));
        Scene.Button(infoPopup, "InfoPopupCloseButton", () => infoPopup.SetActive(false));
        string[] packs = { "BagOfSeeds", "Begginer", "FertPow", "InstUpgr", "MasterGrow" };
        // packs, the sprite names built from them and setInfo share one order, so packs[i] pairs
        // with setInfo[i]. Reordering one array without the others shows the wrong pack.
        choose.infoPopupSpriteArr = packs.Select(p => new Sprite("InfoPopup" + p)).ToArray();
        EventDelegate.Callback[] setInfo = { choose.SetInfoPopupBagOfSeeds, choose.SetInfoPopupBegginer, choose.SetInfoPopupFertPow,
            choose.SetInfoPopupInstUpgr, choose.SetInfoPopupMasterGrow };
        for (int i = 0; i < packs.Length; i++)
            Scene.Button(panels[5], packs[i] + "InfoButton", setInfo[i]).onClick.Add(new EventDelegate(() => infoPopup.SetActive(true)));

        // The bottles' "∞" once water is unlimited.
        MaxFontSizeChange infinity = Scene.Add<MaxFontSizeChange>(Scene.Make("Bottles", hud));
        infinity.infinity = Scene.Child<Text>(infinity.gameObject, "Infinity");
        infinity.infinity.text = "∞";

        // The tutorial's steps in the shop point at these.
        TutorialController tutorial = One<TutorialController>();
        Scene.Set(tutorial, "shopBtn_GO", shopButton.gameObject);
        Scene.Set(tutorial, "closeShopPanelBtn", close);
        Scene.Set(tutorial, "shopWaterPanelBtn_GO", scrollPanels.transform.Find("WaterTab").gameObject);
        Scene.Set(tutorial, "shopSourDeiselBtn_GO", seeds.Seeds1Button.gameObject);
        // These reads work only because the loop above set the fields by name as "Seeds" + n +
        // "Button".
        Scene.Set(tutorial, "shopSeedsBtnsForDeactArr", new[] { seeds.Seeds2Button, seeds.Seeds3Button, seeds.Seeds4Button, seeds.Seeds5Button });
        Scene.Set(tutorial, "shopWater10Btn_GO", water.BottlesButton10.gameObject);
        Scene.Set(tutorial, "shopWaterBtnsForDeactArr", new[] { water.BottlesButton50, water.BottlesButton100, water.BottlesButtonUnlimitedIAP });
        Scene.Set(tutorial, "shopLicense10Btn_GO", security.License1BuyButton.gameObject);
        Scene.Set(tutorial, "shopLicensesBtnsForDeactArr", new[] { security.License2BuyButton, security.License3BuyButton, security.Box1BuyButton });
    }

    /// <summary>A shop item's buy button, its label (price or state) a child of it.</summary>
    private static UIButton ShopItem(GameObject panel, string name, EventDelegate.Callback onClick, out UILabel label)
    {
        // The label is looked up as a child named "Label" of the button, not of the panel, so each
        // item's price sits under its own button.
        UIButton b = Scene.Button(panel, name, onClick);
        label = Scene.Child<UILabel>(b.gameObject, "Label");
        return b;
    }
}
