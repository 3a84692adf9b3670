// The "MainGame" scene, built in code as the host's part of loading it: one object per manager, named as the
// game's GameObject.Find calls expect, the room and its pots, the HUD and the menus, with their serialized
// fields wired as the inspector would. Each area of the game adds its own parts (MainGame.*.cs); what no area
// wires by hand, Scene.AutoWire fills at the end.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static partial class MainGame
{
    public const string Name = "MainGame";

    private static List<GameObject> roots;
    private static Dictionary<string, GameObject> named;

    private static GameObject Root(string name, params Type[] components)
    {
        GameObject go = Scene.Make(name, (Transform)null, true, components);
        roots.Add(go);
        named[name] = go;
        return go;
    }

    private static T Manager<T>(string name) where T : Component { return Root(name, typeof(T)).GetComponent<T>(); }

    /// <summary>The scene's one component of that type.</summary>
    private static T One<T>() where T : Component
    {
        return roots.SelectMany(r => r.GetComponentsInChildren<T>(true)).Single();
    }

    /// <summary>An object made earlier by one of the areas, by its name.</summary>
    private static GameObject Named(string name) { return named[name]; }

    /// <summary>A child object, registered by name for the other areas.</summary>
    private static GameObject Part(string name, GameObject parent, bool active = true, params Type[] components)
    {
        GameObject go = Scene.Make(name, parent, active, components);
        named[name] = go;
        return go;
    }

    public static void Build()
    {
        roots = new List<GameObject>();
        named = new Dictionary<string, GameObject>();
        BuildCore();
        BuildPots();
        BuildEquipment();
        BuildCustomers();
        BuildShop();
        BuildSettings();
        BuildTutorial();
        Scene.AutoWire(roots);
        GiveLabelsTheirFont();
    }
}
