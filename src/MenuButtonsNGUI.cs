/*
 * Button handlers for the room menus. Each Close method calls CloseMenu on the matching menu
 * component found on one shared GameObject, then clears NGUIOpened, whaitForTalk and FreezeCam so
 * room item clicks are accepted again.
 */
using UnityEngine;

public class MenuButtonsNGUI : MonoBehaviour 
{
	[SerializeField]
	private GameObject menuItemsElmntsGO;

	public void SetGlobalsNGUIOpenedTrue()
	{
		Globals.NGUIOpened = true;
	}
	public void SetGlobalsNGUIOpenedFalse()
	{
		Globals.NGUIOpened = false;
	}

	public void ClosePotsMenu()
	{
		menuItemsElmntsGO.GetComponent<PotsMenuItemsElmnts>().CloseMenu();
		SetGlobalsNGUIOpenedFalse();
		Globals.FreezeCam = 0;
		Globals.whaitForTalk = false;
	}
	public void CloseVentMenu()
	{
		menuItemsElmntsGO.GetComponent<VentMenuItemsElmnts>().CloseMenu();
		SetGlobalsNGUIOpenedFalse();
		Globals.FreezeCam = 0;
		Globals.whaitForTalk = false;
	}
	public void CloseLampMenu() 
	{
		menuItemsElmntsGO.GetComponent<LampsMenuItemsElmnts>().CloseMenu();
		SetGlobalsNGUIOpenedFalse();
		Globals.FreezeCam = 0;
		Globals.whaitForTalk = false;
	}
	/// <summary>
	/// During the tutorial this does nothing, so the conditioner menu stays open and its flags stay
	/// set.
	/// </summary>
	public void CloseCondMenu()
	{
		if(!Globals.isTutorial)
		{
			menuItemsElmntsGO.GetComponent<CondMenuItemsElmnts>().CloseMenu();
			SetGlobalsNGUIOpenedFalse();
			Globals.FreezeCam = 0;
			Globals.whaitForTalk = false;
		}
	}
	public void CloseElShieldMenu()
	{
		menuItemsElmntsGO.GetComponent<ElShieldMenuItemsElmnts>().CloseMenu();
		SetGlobalsNGUIOpenedFalse();
		Globals.FreezeCam = 0;
		Globals.whaitForTalk = false;
	}
	public void ClosePompMenu()
	{
		menuItemsElmntsGO.GetComponent<PompsMenuItemsElmnts>().CloseMenu();
		SetGlobalsNGUIOpenedFalse();
		Globals.FreezeCam = 0;
		Globals.whaitForTalk = false;
	}

	/// <summary>
	/// Closes the six menus in a fixed order, skipping the conditioner menu while
	/// Globals.isTutorial is true.
	/// </summary>
	public void CloseAllMenus()
	{
		ClosePotsMenu();
		CloseVentMenu();
		CloseLampMenu();
		CloseCondMenu();
		CloseElShieldMenu();
		ClosePompMenu();
	}
}
