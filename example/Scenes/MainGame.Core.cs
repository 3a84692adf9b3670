// MainGame: the managers, the camera, the loading overlay and the HUD (cash, level, safe, licence, police bar,
// energy, level bar).
using System;
using UnityEngine;

public static partial class MainGame
{
    /// <summary>
    /// Creates the camera and the managers, each on its own root object named as given, then the
    /// loading overlay over Room, then the HUD. The other MainGame builders fetch Room, HUD, Main
    /// Camera and these managers through Named and One, so this has to run before them.
    /// </summary>
    private static void BuildCore()
    {
        GameObject camera = Root("Main Camera", typeof(Camera), typeof(SmoothFollow2D), typeof(Pan), typeof(AudioSource));
        // The MainCamera tag is what Unity's Camera.main looks for, so game scripts that reach the
        // camera that way find this one.
        camera.tag = "MainCamera";
        camera.GetComponent<SmoothFollow2D>().thisTransform = camera.transform; // the camera slides itself
        // Host.Find and Host.Show match these object names against paths, not the type names, so
        // renaming one changes the name a click, tap or show command must use; RoomPanelManager,
        // for example, answers to RoomScreenManager.
        Manager<TextsHolder>("TextsHolder");
        Manager<TutorialController>("TutorialController"); // its Init (first FixedUpdate) before the guides' callers
        Manager<StartSceneManager>("StartSceneManager");
        Manager<UIAtlasesHolder>("UIAtlasesHolder");
        Manager<ScreenMessageCtrl>("ScreenMessages");
        Manager<InfoClickManager>("InfoClickManager");
        // Built with Root instead of Manager so that an AudioSource sits on the same object as
        // InGameButtons.
        Root("ButtonsManager", typeof(InGameButtons), typeof(AudioSource));
        Manager<RoomPanelManager>("RoomScreenManager");
        Manager<ChoosePanel>("SelectPanelManager");
        Manager<RepairManager>("RepairManager");
        Manager<WhoIsInManager>("WhosInManager");
        Manager<DoorManager>("DoorManager");
        Manager<TheyComeKnocking>("TheyComeKnocking");
        Manager<Reloader>("Reloader");
        Manager<LampsManager>("LampsManager");
        Manager<WaterPompsManager>("WaterPompsManager");
        Manager<ConditionerManager>("ConditionerManager");
        Manager<TemperatureManager>("TemperatureManager");
        Manager<SmellManager>("SmellManager");
        Manager<ElectricShieldManager>("ElectricShieldManager");
        Manager<StashManager>("StashManager");
        Manager<ReputationController>("ReputationController");
        Manager<CongratulationText>("Congratulations");
        Manager<PosterManager>("PosterManager");
        Manager<TableManager>("TableManager");
        Manager<Review>("Review");
        Manager<UnityAds>("UnityAds");
        Manager<ResetManager>("ResetManager");
        Manager<LeaderBoardController>("LeaderBoardController");
        Manager<MyIAPManager>("IAPManager");
        Manager<IapPriceManager>("IapPriceManager");
        Manager<ShopManager>("ShopManager");
        Manager<WaterPanelManager>("WaterPanelManager");
        Manager<SeedsPanelManager>("SeedsPanelManager");
        Manager<BoostPanelManager>("BoostPanelManager");
        Manager<SecurityPanelManager>("SecurityPanelManager");
        Manager<MenuForPotsController>("MenuForPotsController");
        Manager<AmountsManager>("AmountsManager");
        Manager<SeedsUIManager>("SeedsUIManager");
        Manager<NewspaperController>("NewspaperController");
        Manager<PhoneDialogs>("PhoneDialogs");
        Manager<ShowDailyRewardPopup>("ShowDailyRewardPopup");
        Manager<CheckConnection>("CheckConnection");

        // The loading overlay over the room: the room (sceneGO) shows once it has counted to 100%.
        Loading loading = Manager<Loading>("Loading");
        GameObject loadingScreen = Scene.Make("LoadingScreen", loading.gameObject);
        Scene.Set(loading, "loadingScreenGO", loadingScreen);
        Scene.Set(loading, "LoadingText", Scene.Make("LoadingText", loadingScreen, true, typeof(UnityEngine.UI.Text)));
        Scene.Set(loading, "ImageFull", Scene.Make("ImageFull", loadingScreen, true, typeof(UnityEngine.UI.Image)));
        Scene.Set(loading, "sceneGO", Root("Room"));
        // Room is switched off after it is handed to Loading, so Room and everything the other
        // builders put under it stay inactive in the hierarchy. Host.Find skips such objects, so
        // clicks and taps on room items fail until Room is shown.
        Named("Room").SetActive(false);
        // The record deck on the table (RecordManager: tapped, it offers the records), shown once bought.
        Part("RecordDecks", Named("Room"), false, typeof(RecordManager), typeof(AudioSource), typeof(BoxCollider));

        // Runs last because BuildHud looks up the InfoClickManager created above.
        BuildHud();
    }

    /// <summary>
    /// UITextManager, PoliceManager, Progress and GetBuildVersion all sit on the single HUD object,
    /// and the labels they drive are its children. The customer and equipment builders add more
    /// buttons and scales to this same HUD.
    /// </summary>
    private static void BuildHud()
    {
        GameObject hud = Root("HUD");
        UITextManager text = Scene.Add<UITextManager>(hud);
        text.CashMoney = Scene.Child<UILabel>(hud, "CashLabel");
        text.Level = Scene.Child<UILabel>(hud, "LevelLabel");
        // Safe starts inactive, so its SafeLevelLabel child stays inactive in the hierarchy until
        // something switches Safe on.
        text.Safe = Scene.Make("Safe", hud, false);
        text.SafeLevel = Scene.Child<UILabel>(text.Safe, "SafeLevelLabel");
        text.Police = Part("Police", hud, false);
        text.FillAreaPolice = Scene.Make("FillAreaPolice", text.Police, true, typeof(UISprite));

        PoliceManager police = Scene.Add<PoliceManager>(hud);
        // PoliceManager gets the very object that UITextManager holds, so both act on one police
        // bar with its FillAreaPolice fill.
        police.Police = text.Police;
        police.License = Scene.Make("License", hud, false);
        police.licenseText = Scene.Child<UILabel>(police.License, "LicenseLabel");

        Progress progress = Scene.Add<Progress>(hud);
        Scene.Set(progress, "foregroundSprite", Scene.Child<UISprite>(hud, "LevelBar"));

        // One<InfoClickManager>() needs the manager made in BuildCore. The energy label lives on
        // the HUD even though InfoClickManager holds it.
        Scene.Set(One<InfoClickManager>(), "energyText", Scene.Child<UILabel>(hud, "EnergyLabel"));
        Scene.Add<GetBuildVersion>(hud);
        Scene.Set(hud.GetComponent<GetBuildVersion>(), "bundleText", Scene.Child<UILabel>(hud, "BuildVersionLabel"));
    }
}
