/*
 * Runs the lamp upgrade menu: it opens and closes the menu with NGUI play-tweens, sets the Globals
 * flags that RoomItemsClicks checks before passing on a click, and draws per-lamp-type progress
 * icons and button sets. Lamp type is the index into every array and into the five progress icon
 * lists, so entry i in each belongs to lamp slot i. Awake gathers the five lists into one
 * indexable list that the progress methods read. Both drawing methods clear every icon line first,
 * so only the line they draw stays visible.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;

public class LampsMenuItemsElmnts : MonoBehaviour
{
    public TemperatureManager temperatureManager;

    public GameObject[] lampMenuItemsGOArr;
    public GameObject[] lampItemNameArr;
    public GameObject[] growSpeedTextGOArr;
    public GameObject[] iconGrowSpeedGOArr;
    public GameObject[] temperatureTextGOArr;
    public GameObject[] iconTemperatureGOArr;
    public GameObject[] energyTextGOArr;
    public GameObject[] iconEnergyGOArr;

    public GameObject[] upgradeBtnsBlockGOArr;
    public GameObject[] upgradeWithCashBtnsGOArr;
    public GameObject[] upgradeWithUpgrToolBtnsGOArr;
    public GameObject[] openUpgrBlockBtnGOArr;
    public GameObject[] unlockBtnGOArr;
    public GameObject[] repairBtnGOArr;
    public GameObject[] buyWthIapBtnGOArr;

    public GameObject[] progressIconBlocksGOArr;
    /// <summary>
    /// One icon line per lamp type, 0 to 4. Every icon needs TweenColor and UISprite components,
    /// because the methods below fetch and use them directly.
    /// </summary>
    public List<GameObject> progressIconList0 = new List<GameObject>();
    public List<GameObject> progressIconList1 = new List<GameObject>();
    public List<GameObject> progressIconList2 = new List<GameObject>();
    public List<GameObject> progressIconList3 = new List<GameObject>();
    public List<GameObject> progressIconList4 = new List<GameObject>();

    /// <summary>
    /// Filled in Awake in order, so listOfProgrIconsLists[lampType] is the progressIconList with
    /// that number. A lampType outside 0 to 4 makes the indexer throw.
    /// </summary>
    private List<List<GameObject>> listOfProgrIconsLists = new List<List<GameObject>>();

    [SerializeField]
    private UIPlayTween curMenu_PT;
    [SerializeField]
    private UIPlayTween bgBlackSprite_PT;
    /// <summary>
    /// Delay before the menu deactivates on close. It is 0.25 s until OpenMenu replaces it with the
    /// background TweenAlpha duration, so the GameObject stays active until the fade-out ends.
    /// </summary>
    private float tweenScaleDuration = 0.25f;

    void Awake()
	{
        listOfProgrIconsLists.Add(progressIconList0);
        listOfProgrIconsLists.Add(progressIconList1);
        listOfProgrIconsLists.Add(progressIconList2);
        listOfProgrIconsLists.Add(progressIconList3);
        listOfProgrIconsLists.Add(progressIconList4);
	}

    /// <summary>
    /// Runs on every activation, so enabling the GameObject replays the open tweens.
    /// </summary>
    void OnEnable()
    {
        OpenMenu();
    }

    public void OpenMenu()  
    {
        Globals.NGUIOpened = true;
        Globals.whaitForTalk = true;
        Globals.FreezeCam = 1;

        curMenu_PT.Play(true);
        bgBlackSprite_PT.Play(true);

        tweenScaleDuration = bgBlackSprite_PT.GetComponent<TweenAlpha>().duration;
    } 

    public void CloseMenu() //глобалы желательно не закомментирвоать!! в них опасность зависания нгюи  
    {
        Globals.NGUIOpened = false;
        Globals.whaitForTalk = false;
        Globals.FreezeCam = 0;

        curMenu_PT.Play(false);
        bgBlackSprite_PT.Play(false);

        // Deactivation is deferred because disabling the GameObject at once would stop the reverse
        // tweens just started.
        StartCoroutine(CloseLampMenuGO());
    }

    IEnumerator CloseLampMenuGO()
    {
        yield return new WaitForSeconds(tweenScaleDuration);
        NGUITools.SetActive(gameObject, false);
    }

    /// <summary>
    /// After hiding every line, this shows the first weedLeavesNum icons of the lamp type's line
    /// and hides the rest. A negative lampType leaves all icons untouched. Example: weedLeavesNum 3
    /// with five icons activates indices 0, 1 and 2 and hides 3 and 4. A count of 5 or more shows
    /// them all, and 0 or less shows none.
    /// </summary>
    public void SetLampLvlWeedProgress(int weedLeavesNum, int lampType)
    {        
        if (lampType >= 0)
        {
            HideAllWeedIcons();

            List<GameObject> curProgrLineList = listOfProgrIconsLists[lampType];

            if (weedLeavesNum > 0)
            {
                for (int i = 0; i < curProgrLineList.Count; i++)
                {
                    if (i < weedLeavesNum)
                    {
                        NGUITools.SetActive(curProgrLineList[i], true);
                    }
                    else
                    {
                        NGUITools.SetActive(curProgrLineList[i], false);
                    }
                }
            }
            else
            {
                for (int i = 0; i < curProgrLineList.Count; i++)
                {
                    NGUITools.SetActive(curProgrLineList[i], false);
                }
            }
        }
    }

    /// <summary>
    /// Draws the upgrade preview line. Icons below weedLeavesNum are shown solid white with their
    /// color tween stopped, the icon at index weedLeavesNum is shown with its color tween
    /// restarted, and later icons are hidden. Example: weedLeavesNum 2 gives solid 0 and 1,
    /// animated 2, and hidden 3 and 4. At 5 or more, no icon animates. lampType must be 0 to 4.
    /// </summary>
    public void SetLampUpgrLvlWeedTweener(int weedLeavesNum, int lampType)
    {
        print("weedLeavesNum: " + weedLeavesNum);
        HideAllWeedIcons();

        List<GameObject> curProgrLineList = listOfProgrIconsLists[lampType];

        for (int i = 0; i < curProgrLineList.Count; i++)
        {
            if (i < weedLeavesNum)
            {
                NGUITools.SetActive(curProgrLineList[i], true);
                curProgrLineList[i].GetComponent<TweenColor>().ResetToBeginning();
                curProgrLineList[i].GetComponent<TweenColor>().enabled = false;
                curProgrLineList[i].GetComponent<UISprite>().color = Color.white;
            }
            else if (i == weedLeavesNum)
            {
                // Rewinding before enabling makes the tween start from its first color each time
                // instead of resuming mid-cycle.
                curProgrLineList[i].GetComponent<TweenColor>().ResetToBeginning();
                curProgrLineList[i].GetComponent<TweenColor>().enabled = true;
                NGUITools.SetActive(curProgrLineList[i], true);
            }
            else
            {
                NGUITools.SetActive(curProgrLineList[i], false);
            }
        }
    }

    /// <summary>
    /// Stops and rewinds the color tween on each icon of the lamp type's line that has one, and
    /// sets its sprite back to white. Which icons are active is left unchanged.
    /// </summary>
    public void HideLampUpgrLvlWeedTweener(int weedLeavesNum, int lampType)
    {
        List<GameObject> curProgrLineList = listOfProgrIconsLists[lampType];

        for (int i = 0; i < curProgrLineList.Count; i++)
        {
            // A Unity object converts to false when the component is absent, so icons without a
            // TweenColor are skipped.
            if(curProgrLineList[i].GetComponent<TweenColor>())
            {    
                curProgrLineList[i].GetComponent<TweenColor>().enabled = false;
                curProgrLineList[i].GetComponent<TweenColor>().ResetToBeginning();
                curProgrLineList[i].GetComponent<UISprite>().color = Color.white;
            }            
        }
    }

    /// <summary>
    /// Deactivates every active icon in all five lines and stops any running color tween, giving
    /// the drawing methods a blank state to start from.
    /// </summary>
    private void HideAllWeedIcons()
    {        
        foreach (GameObject progrIcon in progressIconList0)
        {
            if (progrIcon.activeInHierarchy)
            {
                NGUITools.SetActive(progrIcon, false);
            }

            if (progrIcon.GetComponent<TweenColor>().enabled)
            {
                progrIcon.GetComponent<TweenColor>().enabled = false;
                progrIcon.GetComponent<TweenColor>().ResetToBeginning();
                progrIcon.GetComponent<UISprite>().color = Color.white;
            }
        }
        foreach (GameObject progrIcon in progressIconList1)
        {
            if (progrIcon.activeInHierarchy)
            {
                NGUITools.SetActive(progrIcon, false);
            }

            if (progrIcon.GetComponent<TweenColor>().enabled)
            {
                progrIcon.GetComponent<TweenColor>().enabled = false;
                progrIcon.GetComponent<TweenColor>().ResetToBeginning();
            }
        }
        foreach (GameObject progrIcon in progressIconList2)
        {
            if (progrIcon.activeInHierarchy)
            {
                NGUITools.SetActive(progrIcon, false);
            }

            if (progrIcon.GetComponent<TweenColor>().enabled)
            {
                progrIcon.GetComponent<TweenColor>().enabled = false;
                progrIcon.GetComponent<TweenColor>().ResetToBeginning();
            }
        }
        foreach (GameObject progrIcon in progressIconList3)
        {
            if (progrIcon.activeInHierarchy)
            {
                NGUITools.SetActive(progrIcon, false);
            }

            if (progrIcon.GetComponent<TweenColor>().enabled)
            {
                progrIcon.GetComponent<TweenColor>().enabled = false;
                progrIcon.GetComponent<TweenColor>().ResetToBeginning();
            }
        }
        foreach (GameObject progrIcon in progressIconList4)
        {
            if (progrIcon.activeInHierarchy)
            {
                NGUITools.SetActive(progrIcon, false);
            }

            if (progrIcon.GetComponent<TweenColor>().enabled)
            {
                progrIcon.GetComponent<TweenColor>().enabled = false;
                progrIcon.GetComponent<TweenColor>().ResetToBeginning();
            }
        }
    }

    /// <summary>
    /// Hides the five button holders of one lamp slot. A negative lampTypeNum is ignored, while an
    /// index past the array ends throws.
    /// </summary>
    public void CloseAllBtnsInLampUIItem(int lampTypeNum)
    {
        if (lampTypeNum >= 0)
        {
            NGUITools.SetActive(upgradeBtnsBlockGOArr[lampTypeNum], false);
            NGUITools.SetActive(openUpgrBlockBtnGOArr[lampTypeNum], false);
            NGUITools.SetActive(unlockBtnGOArr[lampTypeNum], false);
            NGUITools.SetActive(repairBtnGOArr[lampTypeNum], false);
            NGUITools.SetActive(buyWthIapBtnGOArr[lampTypeNum], false);
        }
    }

    /// <summary>
    /// Returns a new list of the same five holders that CloseAllBtnsInLampUIItem hides, in the
    /// order upgrade block, open-upgrade button, unlock, repair, IAP buy. Callers can rely on those
    /// positions.
    /// </summary>
    public List<GameObject> GetLampTypeMenuBtns(int lampTypeNum)
    {
        return  new List<GameObject>{   upgradeBtnsBlockGOArr[lampTypeNum],
                                        openUpgrBlockBtnGOArr[lampTypeNum],
                                        unlockBtnGOArr[lampTypeNum],
                                        repairBtnGOArr[lampTypeNum],
                                        buyWthIapBtnGOArr[lampTypeNum]    };
    }
}
