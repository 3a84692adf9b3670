// MainGame: the item menus the equipment shares (lamps, pumps, conditioner, ventilation, electric shield): one
// scroll item per tier, named as the code reads UIButton.current.transform.parent.name, each holding its name,
// texts, icons, its buttons (unlock, open upgrade block, upgrade for cash or tools, repair, IAP) and its
// progress icons, as the *MenuItemsElmnts component lists them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Purchasing;

public static partial class MainGame
{
    /// <summary>What a menu's buttons call on its manager, and the names the manager reads back.</summary>
    private class MenuButtons
    {
        public EventDelegate.Callback Unlock, OpenUpgrade, UpgradeForCash, UpgradeForTools, Repair, UnlockPaid;
        public string UnlockName, IapName;
    }

    /// <summary>
    /// Builds the menu (inactive) under the manager: its *MenuItemsElmnts component gets one element per tier in
    /// every GameObject[] field, made by the field's kind (a label, an icon, a button Background/Label, the
    /// "UpgradeBtns" block holding the two upgrade buttons), and the manager's own references to it (menu object,
    /// scroll items, grid, scroll view, low-energy notice, close button).
    /// </summary>
    private static T ItemMenu<T>(Component manager, string menuName, string[] tiers, MenuButtons buttons) where T : MonoBehaviour
    {
        GameObject menu = Part(menuName, manager.gameObject, false, typeof(T));
        T elements = menu.GetComponent<T>();
        Scene.Set(elements, "curMenu_PT", MenuTween(menu, "MenuTween", Scene.Make("Window", menu, false, typeof(UISprite))));
        GameObject darkBg = Scene.Make("DarkBg", menu, false, typeof(UISprite), typeof(UIPlayTween));
        Scene.Add<TweenAlpha>(darkBg).duration = 0.2f;
        UIPlayTween darkTween = darkBg.GetComponent<UIPlayTween>();
        darkTween.ifDisabledOnPlay = UIPlayTween.EnableCondition.EnableThenPlay;
        darkTween.disableWhenFinished = UIPlayTween.DisableCondition.DisableAfterReverse;
        Scene.Set(elements, "bgBlackSprite_PT", darkTween);

        GameObject scroll = Scene.Make("Scroll", menu, true, typeof(UIScrollView), typeof(UIPanel));
        UIGrid grid = Scene.Child<UIGrid>(scroll, "Grid");
        GameObject[] items = tiers.Select(t => Scene.Make(t, grid.gameObject)).ToArray();
        FieldInfo[] fields = typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public);
        fields.First(f => f.Name.EndsWith("MenuItemsGOArr")).SetValue(elements, items);
        GameObject[] upgradeBlocks = items.Select(i => Scene.Make("UpgradeBtns", i, false)).ToArray();
        typeof(T).GetField("upgradeBtnsBlockGOArr").SetValue(elements, upgradeBlocks);

        foreach (FieldInfo f in fields.Where(f => f.FieldType == typeof(GameObject[]) && f.GetValue(elements) == null))
            f.SetValue(elements, Enumerable.Range(0, tiers.Length).Select(i => MenuElement(f.Name, items[i], upgradeBlocks[i], buttons)).ToArray());

        GameObject[] progressBlocks = (GameObject[])typeof(T).GetField("progressIconBlocksGOArr").GetValue(elements);
        for (int tier = 0; tier < tiers.Length; tier++)
            typeof(T).GetField("progressIconList" + tier).SetValue(elements, Enumerable.Range(1, 5).Select(n =>
            {
                GameObject icon = Scene.Make("ProgressIcon" + n, progressBlocks[tier], false, typeof(UISprite), typeof(TweenColor));
                icon.GetComponent<TweenColor>().enabled = false;
                return icon;
            }).ToList());

        string prefix = menuName.Substring(0, menuName.Length - "Menu".Length);
        string item = char.ToLowerInvariant(prefix[0]) + prefix.Substring(1);
        Scene.Set(manager, "menu" + prefix + "NGUI_GO", menu);
        Scene.Set(manager, item + "ScrollMenuItems", items);
        Scene.Set(manager, item + "MenuUIGrid", grid);
        if (Scene.Has(manager, item + "MenuScrView")) Scene.Set(manager, item + "MenuScrView", scroll.GetComponent<UIScrollView>());
        if (Scene.Has(manager, "lowEnergyGO")) Scene.Set(manager, "lowEnergyGO", Scene.Make("LowEnergy", menu, false));
        // Its close button is a MenuButtonsNGUI (closePot.. / CloseLampMenu .. CloseElShieldMenu, by the menu's kind).
        UIButton close = MenuButton(menu, "CloseButton", null);
        MenuButtonsNGUI menuButtons = Scene.Add<MenuButtonsNGUI>(close.gameObject);
        Scene.Set(menuButtons, "menuItemsElmntsGO", menu);
        string closeMethod = typeof(T) == typeof(LampsMenuItemsElmnts) ? "CloseLampMenu" : typeof(T) == typeof(PompsMenuItemsElmnts) ? "ClosePompMenu"
            : typeof(T) == typeof(CondMenuItemsElmnts) ? "CloseCondMenu" : typeof(T) == typeof(VentMenuItemsElmnts) ? "CloseVentMenu" : "CloseElShieldMenu";
        close.onClick.Add(new EventDelegate(menuButtons, closeMethod));
        if (Scene.Has(manager, "closeMenuBtn")) Scene.Set(manager, "closeMenuBtn", close);
        return elements;
    }

    private static GameObject MenuElement(string field, GameObject item, GameObject upgradeBlock, MenuButtons buttons)
    {
        switch (field)
        {
            case "unlockBtnGOArr": return MenuButton(item, buttons.UnlockName, buttons.Unlock).gameObject;
            case "openUpgrBlockBtnGOArr": return MenuButton(item, "OpenUpgradeBlockButton", buttons.OpenUpgrade).gameObject;
            case "upgradeWithCashBtnsGOArr": return MenuButton(upgradeBlock, "UpgradeForCashButton", buttons.UpgradeForCash).gameObject;
            case "upgradeWithUpgrToolBtnsGOArr": return MenuButton(upgradeBlock, "UpgradeWithToolButton", buttons.UpgradeForTools).gameObject;
            case "repairBtnGOArr": return MenuButton(item, "RepairButton", buttons.Repair).gameObject;
            case "buyWthIapBtnGOArr":
                IAPButton iap = Scene.Add<IAPButton>(MenuButton(item, buttons.IapName, null).gameObject);
                iap.productId = item.name;
                iap.onPurchaseComplete += product => buttons.UnlockPaid();
                iap.GetComponent<UIButton>().onClick.Add(new EventDelegate(iap.PurchaseProduct));
                return iap.gameObject;
            case "progressIconBlocksGOArr": return Scene.Make("ProgressIcons", item, false);
        }
        string name = field.Replace("GOArr", "").Replace("Arr", "");
        if (field.StartsWith("icon")) return Scene.Make(name, item, false, typeof(UISprite));
        return Scene.Make(name, item, !field.Contains("Text"), typeof(UILabel));
    }

    /// <summary>An NGUI menu button as the menus read it: Button / Background (sprite) / Label.</summary>
    private static UIButton MenuButton(GameObject parent, string name, EventDelegate.Callback onClick, bool active = true)
    {
        UIButton b = Scene.Button(parent, name, onClick, active);
        GameObject bg = Scene.Make("Background", b.gameObject, true, typeof(UISprite));
        Scene.Child<UILabel>(bg, "Label");
        return b;
    }
}
