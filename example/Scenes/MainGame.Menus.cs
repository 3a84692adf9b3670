// MainGame: the item menus the equipment shares (lamps, pumps, conditioner, ventilation, electric shield): one
// scroll item per tier, named as the code reads UIButton.current.transform.parent.name, each holding its name,
// texts, icons, its buttons (unlock, open upgrade block, upgrade for cash or tools, repair, IAP) and its
// progress icons, as the *MenuItemsElmnts component lists them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static partial class MainGame
{
    /// <summary>
    /// Builds the menu (inactive) under the manager: its *MenuItemsElmnts component gets one element per tier in
    /// every GameObject[] field, made by the field's kind (a label, an icon, a button Background/Label), and each
    /// button's onClick calls the manager's handler named in handlers (by the button array's field name).
    /// </summary>
    private static T ItemMenu<T>(Component manager, string menuName, string[] tiers, string itemsField,
        Dictionary<string, EventDelegate.Callback> handlers, Dictionary<string, string> buttonNames) where T : MonoBehaviour
    {
        GameObject menu = Part(menuName, manager.gameObject, false, typeof(T));
        T elements = menu.GetComponent<T>();
        Scene.Set(elements, "curMenu_PT", MenuTween(menu, "MenuTween", Scene.Make("Window", menu, false, typeof(UISprite))));
        GameObject darkBg = Scene.Make("DarkBg", menu, false, typeof(UISprite));
        UIPlayTween darkPt = MenuTween(menu, "DarkBgTween", darkBg);
        Scene.Add<TweenAlpha>(darkBg).duration = 0.2f;
        Scene.Set(elements, "bgBlackSprite_PT", darkPt);

        GameObject scroll = Scene.Make("Scroll", menu, true, typeof(UIScrollView), typeof(UIPanel));
        UIGrid grid = Scene.Child<UIGrid>(scroll, "Grid");
        GameObject[] items = tiers.Select(t => Scene.Make(t, grid.gameObject)).ToArray();
        Scene.Set(elements, itemsField, items);

        foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            if (f.FieldType == typeof(GameObject[]) && f.Name != itemsField)
            {
                GameObject[] arr = new GameObject[tiers.Length];
                for (int i = 0; i < tiers.Length; i++)
                {
                    string name = buttonNames.TryGetValue(f.Name, out string bn) ? bn : f.Name.Replace("GOArr", "").Replace("Arr", "");
                    GameObject parent = items[i];
                    if (f.Name.StartsWith("upgradeWith"))
                        parent = ((GameObject[])typeof(T).GetField("upgradeBtnsBlockGOArr").GetValue(elements))[i];
                    arr[i] = MenuElement(parent, name, f.Name, handlers);
                }
                f.SetValue(elements, arr);
            }
            else if (f.FieldType == typeof(List<GameObject>) && f.Name.StartsWith("progressIconList"))
            {
                int tier = int.Parse(f.Name.Substring("progressIconList".Length));
                GameObject block = ((GameObject[])typeof(T).GetField("progressIconBlocksGOArr").GetValue(elements))[tier];
                List<GameObject> icons = Enumerable.Range(1, 5).Select(n =>
                {
                    GameObject icon = Scene.Make("ProgressIcon" + n, block, false, typeof(UISprite), typeof(TweenColor));
                    icon.GetComponent<TweenColor>().enabled = false;
                    return icon;
                }).ToList();
                f.SetValue(elements, icons);
            }
        }
        return elements;
    }

    private static GameObject MenuElement(GameObject item, string name, string field, Dictionary<string, EventDelegate.Callback> handlers)
    {
        if (field.Contains("Btn") && !field.Contains("Block"))
        {
            handlers.TryGetValue(field, out EventDelegate.Callback handler);
            return MenuButton(item, name, handler).gameObject;
        }
        if (field.StartsWith("icon")) return Scene.Make(name, item, true, typeof(UISprite));
        if (field.Contains("Block")) return Scene.Make(name, item, false);
        return Scene.Make(name, item, true, typeof(UILabel));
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
