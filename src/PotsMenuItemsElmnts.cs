/*
 * Opens and closes a pot menu by playing its two NGUI play-tweens forward or in reverse, and runs
 * the open sequence each time the GameObject is enabled.
 */
using UnityEngine;


public class PotsMenuItemsElmnts : MonoBehaviour
{
    public UIGrid potsMenuUIGrid;
    public GameObject plasticPot_GO;
    public GameObject ceramicPot_GO;
    public GameObject smartPot_GO;
    public GameObject airPot_GO;
    public GameObject ultraPot_GO;

    [SerializeField]
    private UIPlayTween curMenu_PT;
    [SerializeField]
    private UIPlayTween bgBlackSprite_PT;

    public MenuForPotsController menuForPotsController;
    
    public GameObject[] potsGOArr;

    void OnEnable()
    {
        OpenMenu();
    }    

    /// <summary>
    /// Unlike CloseMenu, this sets only NGUIOpened and leaves whaitForTalk and FreezeCam as they
    /// are.
    /// </summary>
    public void OpenMenu()  
    {
        Globals.NGUIOpened = true;

        curMenu_PT.Play(true);
        bgBlackSprite_PT.Play(true);
    } 

    public void CloseMenu() //глобалы желательно не закомментирвоать!! в них опасность зависания нгюи    
    {
        Globals.NGUIOpened = false;
        Globals.whaitForTalk = false;
        Globals.FreezeCam = 0;

        curMenu_PT.Play(false);
        bgBlackSprite_PT.Play(false);
    }
}
