using UnityEngine;

/// <summary>
/// Globals.
/// The game state shared by all the managers: tutorial stages, which panels are open, camera and customer flags.
/// </summary>
public static class Globals
{
	public static int TutorialStage;
	public static int brokenPotAndPoliceStage;
	public static int newsPaperTutorialStage;
	public static bool isTutorial;
	public static bool isSkiped;

	public static int FreezeCam;
	public static bool SmoothMove;
	public static bool moveToTarget;
	public static bool NGUIOpened;
	public static bool afterPause;

	public static int SeedsUIOn;
	public static int PowerUIOn;
	public static int RecordUIOn;
	public static int ChemicalUIOn;
	public static int ShopUI;
	public static bool IsShopOpen;
	public static bool isSecurityPanelOpen;
	public static bool isSeedsPanelOpen;
	public static bool isPotPanelOpen;
	public static bool pauseNewspaperAnimation;

	public static GameObject CurrentPot;
	public static bool pot1;
	public static bool takeAllWeeds;

	public static int DoorKnocking;
	public static int WhosIn;
	public static int ShowCharacter;
	public static bool whaitForTalk;
	public static bool cops;
	public static bool gangster;

	public static bool Restore;
	public static string AdName = string.Empty;

	public static float spiderAppearanceDelay = 120f; // seconds between spider tries
	public static int spiderInjectionChance = 25; // percent of a try that infests a pot
}
