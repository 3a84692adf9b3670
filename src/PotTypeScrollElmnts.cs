/*
 * Holds the UI references for one entry of the pot type scroll list and updates two parts of it:
 * the row of five progress icons, shown up to the current level, and the enabled state of its
 * buttons. The level icons are kept both as five fields and, after Start, as progressIconList in
 * level order. SetPotLvlWeedProgress reads the fields directly. The button list is public and
 * nothing in this class adds to it, so whichever objects are placed there are the ones toggled.
 */
using System.Collections.Generic;

using UnityEngine;


public class PotTypeScrollElmnts : MonoBehaviour
{
    public GameObject curItemName_GO;
    public GameObject progressIconsBlock_GO;
    public GameObject progressIconLvl1_GO;
    public GameObject progressIconLvl2_GO;
    public GameObject progressIconLvl3_GO;
    public GameObject progressIconLvl4_GO;
    public GameObject progressIconLvl5_GO;
    public GameObject productivityText_GO;
    public GameObject unlockPotBtn_GO;
    public GameObject openUpgradeBlockBtn_GO;
    public GameObject upgradeBtnsBlock_GO;
    public GameObject upgradeBtnWithCash_GO;
    public GameObject upgradeBtnWithTool_GO;
    public GameObject buyBtnWithIAP_GO;
    public GameObject repairBtn_GO;
    public GameObject iconDiagram_GO;
    public GameObject nextLvlRequiredLbl_GO;
    public GameObject seedBagIcon_GO;

    public List<GameObject> progressIconList = new List<GameObject>();
    public List<GameObject> allCurScrElmButtons = new List<GameObject>();
    
    public PotsMenuItemsElmnts myPotsMenuItemsElmnts;


    /// <summary>
    /// Appends in level order, so index n holds the level n + 1 icon.
    /// </summary>
    void Start()
    {
        progressIconList.Add(progressIconLvl1_GO);
        progressIconList.Add(progressIconLvl2_GO);
        progressIconList.Add(progressIconLvl3_GO);
        progressIconList.Add(progressIconLvl4_GO);
        progressIconList.Add(progressIconLvl5_GO);
    }

    /// <summary>
    /// Shows the icons for levels 1 to lvlNum and hides the rest. For example, lvlNum 3 activates
    /// the first three icons and hides levels 4 and 5. Values outside 0 to 5 match no case and
    /// leave the icons as they were.
    /// </summary>
    public void SetPotLvlWeedProgress(int lvlNum)
    {        
        switch (lvlNum)
        {
            case 0:
                NGUITools.SetActive(progressIconLvl1_GO, false);
                NGUITools.SetActive(progressIconLvl2_GO, false);
                NGUITools.SetActive(progressIconLvl3_GO, false);
                NGUITools.SetActive(progressIconLvl4_GO, false);
                NGUITools.SetActive(progressIconLvl5_GO, false);
            break;

            case 1:
                NGUITools.SetActive(progressIconLvl1_GO, true);
                NGUITools.SetActive(progressIconLvl2_GO, false);
                NGUITools.SetActive(progressIconLvl3_GO, false);
                NGUITools.SetActive(progressIconLvl4_GO, false);
                NGUITools.SetActive(progressIconLvl5_GO, false); 
            break;

            case 2:
                NGUITools.SetActive(progressIconLvl1_GO, true);
                NGUITools.SetActive(progressIconLvl2_GO, true);
                NGUITools.SetActive(progressIconLvl3_GO, false);
                NGUITools.SetActive(progressIconLvl4_GO, false);
                NGUITools.SetActive(progressIconLvl5_GO, false); 
            break;
            
            case 3:
                NGUITools.SetActive(progressIconLvl1_GO, true);
                NGUITools.SetActive(progressIconLvl2_GO, true);
                NGUITools.SetActive(progressIconLvl3_GO, true);
                NGUITools.SetActive(progressIconLvl4_GO, false);
                NGUITools.SetActive(progressIconLvl5_GO, false);
            break;

            case 4:
                NGUITools.SetActive(progressIconLvl1_GO, true);
                NGUITools.SetActive(progressIconLvl2_GO, true);
                NGUITools.SetActive(progressIconLvl3_GO, true);
                NGUITools.SetActive(progressIconLvl4_GO, true);
                NGUITools.SetActive(progressIconLvl5_GO, false);

            break;

            case 5:
                NGUITools.SetActive(progressIconLvl1_GO, true);
                NGUITools.SetActive(progressIconLvl2_GO, true);
                NGUITools.SetActive(progressIconLvl3_GO, true);
                NGUITools.SetActive(progressIconLvl4_GO, true);
                NGUITools.SetActive(progressIconLvl5_GO, true);
            break;
        }
    }  

    /// <summary>
    /// Sets isEnabled to false on the UIButton of each listed object, which in NGUI stops it
    /// reacting to clicks. Every entry must have a UIButton.
    /// </summary>
    public void DeactivateAllBtns()
    {
        foreach (GameObject curBtnInList in allCurScrElmButtons)
        {
            curBtnInList.GetComponent<UIButton>().isEnabled = false;
        }        
    }

    /// <summary>
    /// Reverses DeactivateAllBtns for the same list.
    /// </summary>
    public void ActivateAllBtns()
    {
        foreach (GameObject curBtnInList in allCurScrElmButtons)
        {
            curBtnInList.GetComponent<UIButton>().isEnabled = true;
        }        
    }    
}
