/*
 * Opens and closes the five pot menus on request. Each method forwards to OpenMenu or CloseMenu of
 * the PotsMenuItemsElmnts component on its own numbered menu GameObject, so each of pot1Menu_GO to
 * pot5Menu_GO must hold an object with that component.
 */
using UnityEngine;

public class MenuForPotsController : MonoBehaviour 
{
	public GameObject pot1Menu_GO;
	public GameObject pot2Menu_GO;
	public GameObject pot3Menu_GO;
	public GameObject pot4Menu_GO;
	public GameObject pot5Menu_GO;

	public InfoClickManager infoClickManager;

    public void OpenMenuPot1()
	{
		pot1Menu_GO.GetComponent<PotsMenuItemsElmnts>().OpenMenu();
	}
	public void CloseMenuPot1()
	{
		pot1Menu_GO.GetComponent<PotsMenuItemsElmnts>().CloseMenu();
	}

	public void OpenMenuPot2()
	{
		pot2Menu_GO.GetComponent<PotsMenuItemsElmnts>().OpenMenu();
	}
	public void CloseMenuPot2()
	{
		pot2Menu_GO.GetComponent<PotsMenuItemsElmnts>().CloseMenu();
	}

	public void OpenMenuPot3()
	{
		pot3Menu_GO.GetComponent<PotsMenuItemsElmnts>().OpenMenu();
	}
	public void CloseMenuPot3()
	{
		pot3Menu_GO.GetComponent<PotsMenuItemsElmnts>().CloseMenu();
	}

	public void OpenMenuPot4()
	{
		pot4Menu_GO.GetComponent<PotsMenuItemsElmnts>().OpenMenu();
	}
	public void CloseMenuPot4()
	{
		pot4Menu_GO.GetComponent<PotsMenuItemsElmnts>().CloseMenu();
	}

	public void OpenMenuPot5()
	{
		pot5Menu_GO.GetComponent<PotsMenuItemsElmnts>().OpenMenu();
	}
	public void CloseMenuPot5()
	{
		pot5Menu_GO.GetComponent<PotsMenuItemsElmnts>().CloseMenu();
	}

}
