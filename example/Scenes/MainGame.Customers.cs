// MainGame: the customers' side: the door (knocks, the knocking bubble), who is in (persons, the speech bubble,
// the price panel, the cops' bubble, the police slider), reputation, level-up congratulations, posters, review.
using System;
using System.Linq;
using UnityEngine;

public static partial class MainGame
{
    // The persons in person-number order (ReputationController.GetPersonNumByName), and their knock icons.
    private static readonly string[] persons = { "Rapper", "Old-man3", "prostitute", "DiscoMan", "Nurce", "Doctor2", "BusinessMan",
        "Gangster", "HippyGirl", "Rasta", "Farmer", "Alien2", "Death4" };
    private static readonly string[] knockIcons = { "KnockRapper", "old-man", "Prostitute", "KnockDisco", "KnockNurse", "Doc",
        "KnockBusiness", "KnockMafiozo", "KnockHippy", "KnockRasta", "KnockFarmer", "UFO", "death" };

    private static void BuildCustomers()
    {
        DoorManager door = One<DoorManager>();
        Scene.Add<AudioSource>(door.gameObject);
        door.iconsList = knockIcons.Select(n => new Sprite(n)).ToList();
        door.Knocking = Enumerable.Range(1, 3).Select(n => new AudioClip { name = "Knock" + n }).ToArray();
        Scene.Set(door, "imageAtDoor_GO", Scene.Make("ImageAtDoor", Named("Room"), false, typeof(SpriteRenderer)));

        WhoIsInManager who = One<WhoIsInManager>();
        who.personList = persons.Select(n => new Sprite(n)).ToList();
        GameObject slider = Scene.Make("SliderPolice", Named("HUD"), true, typeof(Animation));
        Scene.Make("PoliceSliderBg", slider, true, typeof(UISprite), typeof(TweenAlpha)).GetComponent<TweenAlpha>().enabled = false;
        Scene.Set(who, "sliderPolice", slider);
        Scene.Set(who, "Finger", Scene.Make("Finger", who.gameObject, false, typeof(AudioSource)));
        Scene.Set(who, "MainCamera", Named("Main Camera").GetComponent<Camera>());
    }
}
