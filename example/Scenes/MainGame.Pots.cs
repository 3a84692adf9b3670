// MainGame: the five pots and their pot places, the pot panel (seeds or water, power, chemicals) with its
// seeds, power and chemical panels, and the pot menus (pot types to unlock and upgrade).
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static partial class MainGame
{
    private static readonly string[] potTypes = { "PlasticPot", "CeramicPot", "SmartPot", "AirPot", "UltraPot" };

    private static void BuildPots()
    {
        InfoClickManager info = One<InfoClickManager>();
        InGameButtons buttons = One<InGameButtons>();
        GameObject camera = Named("Main Camera");

        // The pot panel and the panels it opens (uGUI, as the game reads them).
        GameObject potPanel = Part("PotPanel", (GameObject)null, false);
        roots.Add(potPanel);
        Scene.Make("Background", potPanel);
        GameObject seedsOrWater = Scene.UguiButton(potPanel, "SeedsPotPanel", () => buttons.PotPanelChoise(0)).gameObject;
        Scene.Add<Image>(seedsOrWater);
        Scene.Make("Badge", seedsOrWater, false);
        Scene.Child<Text>(seedsOrWater, "Text");
        UguiIconButton(potPanel, "Power", () => buttons.PotPanelChoise(1));
        UguiIconButton(potPanel, "Chemicals", () => buttons.PotPanelChoise(2));

        GameObject seedsPanel = Part("SeedsUI", (GameObject)null, false);
        roots.Add(seedsPanel);
        GameObject removeAndClose = UguiIconButton(seedsPanel, "RemoveAndClose", buttons.Back);
        Action[] seedTypes = { buttons.SeedType1, buttons.SeedType2, buttons.SeedType3, buttons.SeedType4, buttons.SeedType5 };
        GameObject[] seedButtons = new GameObject[5];
        for (int i = 0; i < 5; i++) seedButtons[i] = UguiIconButton(seedsPanel, "SeedBag" + (i + 1), seedTypes[i]);
        SeedsUIManager seedsUI = One<SeedsUIManager>();
        seedsUI.seedsButtons = seedButtons;
        seedsUI.RemoveAndClose = removeAndClose;

        GameObject powerPanel = Part("WaterAndPowerUI", (GameObject)null, false);
        powerPanel.tag = "PowerUI";
        roots.Add(powerPanel);
        GameObject fertilizer = UguiIconButton(powerPanel, "Fertilizer", null);
        Scene.Add<FertilizerController>(fertilizer);
        GameObject chemicalPanel = Part("ChemicalUI", (GameObject)null, false);
        roots.Add(chemicalPanel);

        buttons.PotPanel = potPanel;
        buttons.SeedsUIPanel = seedsPanel;
        buttons.SeedsUI = seedsPanel;
        buttons.WaterAndPowerUIPanel = powerPanel;
        buttons.ChemicalPanel = chemicalPanel;
        buttons.MainCamera = camera;
        for (int i = 0; i < 5; i++) Scene.Set(buttons, "SeedBag" + (i + 1), seedButtons[i].GetComponent<Button>());
        Scene.Set(buttons, "roomScreenManagerGO", Named("RoomScreenManager"));
        Scene.Set(buttons, "repairManagerGO", Named("RepairManager"));
        Scene.Set(info, "potPanels", potPanel);
        info.smellInsectsUI = chemicalPanel;

        // The pots and their places.
        List<GameObject> pots = new List<GameObject>();
        GameObject[] places = new GameObject[5];
        GameObject[] potSprites = new GameObject[5];
        for (int i = 0; i < 5; i++)
        {
            int n = i + 1;
            GameObject place = Root("PotPlace" + n, typeof(PotPlacesScript), typeof(BoxCollider));
            place.SetActive(false);
            Scene.Set(place.GetComponent<PotPlacesScript>(), "potPlaceNum", n);
            places[i] = place;

            GameObject pot = Root("Pots" + n, typeof(PotInfo), typeof(PotClicks), typeof(WaterHeight), typeof(WitheringHeight),
                typeof(AudioSource), typeof(BoxCollider));
            pot.SetActive(false);
            pot.transform.position = new Vector3(i * 4f, 0f, 0f);
            place.transform.position = pot.transform.position;
            PotInfo potInfo = pot.GetComponent<PotInfo>();
            potInfo.PotName = "PotNumber" + n;
            potInfo.Snippers = Scene.Make("Snippers", pot, false);
            potSprites[i] = Scene.Make("PotSprite", pot, false, typeof(SpriteRenderer));
            potSprites[i].GetComponent<SpriteRenderer>().sprite = new Sprite("PotPlastic");
            potInfo.weedImage = Scene.Child<SpriteRenderer>(pot, "WeedImage", false);
            potInfo.brokenPotGO = Scene.Make("BrokenPot", pot, false);
            potInfo.text = Scene.Child<TextMesh>(pot, "WeedText");
            potInfo.CommonBoost = Scene.Make("CommonBoost", pot, false, typeof(SpriteRenderer));
            potInfo.LocalBoost = Scene.Make("LocalBoost", pot, false, typeof(SpriteRenderer));
            potInfo.webs = Enumerable.Range(1, 3).Select(w => Scene.Make("Web" + w, pot, false)).ToArray();
            Scene.Set(potInfo, "onPotsWeedIconsGOArr", Enumerable.Range(1, 5).Select(w => Scene.Make("WeedIcon" + w, pot, false)).ToArray());
            foreach (string strain in new[] { "SD", "LS", "BG", "SEN", "PH" })
                Scene.Set(potInfo, strain + "SpriteList", Enumerable.Range(1, 4).Select(s => new Sprite(strain + s)).ToArray());

            WaterHeight water = pot.GetComponent<WaterHeight>();
            Scene.Set(water, "myPotInfo", potInfo);
            water.Snippers = potInfo.Snippers;
            water.WaterLevel = Scene.Make("WaterLevel", pot);
            water.WaterUp = Scene.Make("WaterUp", pot, false);
            water.WaterDown = Scene.Make("WaterDown", pot, false);
            water.WaterHighPoint = Scene.Make("WaterHighPoint", pot);

            WitheringHeight withering = pot.GetComponent<WitheringHeight>();
            withering.WitheringLevel = Scene.Make("WitheringLevel", pot, false);
            withering.ThePot = pot;

            PotClicks clicks = pot.GetComponent<PotClicks>();
            clicks.MainCamera = camera;
            clicks.PotPanel = potPanel;
            clicks.SeedsUIPanel = seedsPanel;
            clicks.WaterAndPowerUIPanel = powerPanel;
            clicks.ChemicalUIPanel = chemicalPanel;
            pots.Add(pot);
        }
        info.potsGOArray = pots;
        info.potsPlacesGOArr = places;
        info.potsSpritesGOArr = potSprites;
        Scene.Set(One<SpiderManager>(), "pots", pots.Select(p => p.GetComponent<PotInfo>()).ToArray());

        // The pot menus: one per pot, with its five pot types (named as the code reads the clicked tier).
        MenuForPotsController menus = One<MenuForPotsController>();
        for (int i = 0; i < 5; i++)
        {
            GameObject menu = Part("Pot" + (i + 1) + "Menu", menus.gameObject, false, typeof(PotsMenuItemsElmnts));
            PotsMenuItemsElmnts items = menu.GetComponent<PotsMenuItemsElmnts>();
            Scene.Set(items, "curMenu_PT", MenuTween(menu, "MenuTween", menu));
            Scene.Set(items, "bgBlackSprite_PT", MenuTween(menu, "DarkBgTween", Scene.Make("DarkBg", menu, false, typeof(UISprite))));
            GameObject scroll = Scene.Make("Scroll", menu, true, typeof(UIScrollView));
            items.potsMenuUIGrid = Scene.Child<UIGrid>(scroll, "Grid");
            items.menuForPotsController = menus;
            GameObject[] typeGOs = potTypes.Select(t => Scene.Make(t, items.potsMenuUIGrid.gameObject, true, typeof(PotTypeScrollElmnts))).ToArray();
            items.plasticPot_GO = typeGOs[0];
            items.ceramicPot_GO = typeGOs[1];
            items.smartPot_GO = typeGOs[2];
            items.airPot_GO = typeGOs[3];
            items.ultraPot_GO = typeGOs[4];
            foreach (GameObject t in typeGOs) t.GetComponent<PotTypeScrollElmnts>().myPotsMenuItemsElmnts = items;
            Scene.Set(menus, "pot" + (i + 1) + "Menu_GO", menu);
            Scene.Set(One<TextsHolder>(), "potsMenuItemsElmnts_" + (i + 1), items);
        }
    }

    /// <summary>A uGUI button with its icon (Image) and its count label (Text child), calling that handler.</summary>
    private static GameObject UguiIconButton(GameObject parent, string name, Action onClick)
    {
        Button b = Scene.UguiButton(parent, name, onClick);
        Scene.Add<Image>(b.gameObject).sprite = new Sprite(name);
        Scene.Child<Text>(b.gameObject, "Text");
        return b.gameObject;
    }

    /// <summary>A menu's tween player: it shows its target when played forward and hides it once reversed.</summary>
    private static UIPlayTween MenuTween(GameObject parent, string name, GameObject target)
    {
        UIPlayTween pt = Scene.Child<UIPlayTween>(parent, name);
        pt.tweenTarget = target;
        pt.ifDisabledOnPlay = UIPlayTween.EnableCondition.EnableThenPlay;
        pt.disableWhenFinished = UIPlayTween.DisableCondition.DisableAfterReverse;
        Scene.Add<TweenScale>(target).duration = 0.2f;
        return pt;
    }
}
