/*
 * Runs a vent menu. Opening and closing play paired NGUI tweens and set Globals flags that mark
 * the UI as open and freeze the camera. Each vent type has a row of progress icons. Awake gathers
 * the five icon lists into one list indexed by vent type minus one, so type 0 has no icons and
 * types 1–5 use lists 0–4. SetVentLvlWeedProgress shows a static count of icons,
 * SetVentUpgrLvlWeedTweener also animates the next icon with its TweenColor, and
 * HideVentUpgrLvlWeedTweener stops those animations. CloseMenu does that for the current vent from
 * smellManager, then deactivates the object once the background fade ends. The button arrays are
 * indexed directly by vent type.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class VentMenuItemsElmnts : MonoBehaviour
{
    /// <summary>
    /// Supplies the current vent type and progress level when the menu closes.
    /// </summary>
    public SmellManager smellManager;

    public GameObject[] ventMenuItemsGOArr;
    public GameObject[] ventItemName;
    public GameObject[] smellTextGOArr;
    public GameObject[] iconSmellGOArr;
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
    public List<GameObject> progressIconList0 = new List<GameObject>();
    public List<GameObject> progressIconList1 = new List<GameObject>();
    public List<GameObject> progressIconList2 = new List<GameObject>();
    public List<GameObject> progressIconList3 = new List<GameObject>();
    public List<GameObject> progressIconList4 = new List<GameObject>();
    /// <summary>
    /// The order of the Adds in Awake sets the mapping from vent type to icon row.
    /// </summary>
    private List<List<GameObject>> listOfProgrIconsLists = new List<List<GameObject>>();

    [SerializeField]
    private UIPlayTween curMenu_PT;
    [SerializeField]
    private UIPlayTween bgBlackSprite_PT;

    /// <summary>
    /// This default is replaced by the background TweenAlpha duration on every open.
    /// </summary>
    private float tweenScaleDuration = 0.25f;

    private void Awake()
    {
        listOfProgrIconsLists.Add(progressIconList0);
        listOfProgrIconsLists.Add(progressIconList1);
        listOfProgrIconsLists.Add(progressIconList2);
        listOfProgrIconsLists.Add(progressIconList3);
        listOfProgrIconsLists.Add(progressIconList4);
    }

    private void OnEnable()
    {
        // Every activation of the object plays the opening tweens and sets the flags again.
        OpenMenu();
    }

    public void OpenMenu()
    {
        Globals.NGUIOpened = true;
        Globals.whaitForTalk = true;
        Globals.FreezeCam = 1;
        curMenu_PT.Play(true);
        bgBlackSprite_PT.Play(true);
        // The close coroutine waits exactly this long, so the background object must carry a
        // TweenAlpha or this line throws.
        tweenScaleDuration = bgBlackSprite_PT.GetComponent<TweenAlpha>().duration;
    }

    public void CloseMenu()
    {
        Globals.NGUIOpened = false;
        Globals.whaitForTalk = false;
        Globals.FreezeCam = 0;
        curMenu_PT.Play(false);
        bgBlackSprite_PT.Play(false);
        int curVent = smellManager.GetVentIntType();
        // The vent's progress level is passed as the icon count, although this method only uses
        // the vent type.
        HideVentUpgrLvlWeedTweener(smellManager.GetProgressVentLvl(smellManager.GetCurVentLvl()), curVent);
        StartCoroutine(CloseVentMenuGO());
    }

    private IEnumerator CloseVentMenuGO()
    {
        yield return new WaitForSeconds(tweenScaleDuration);
        // Deactivating only after the delay lets the closing tweens finish first.
        NGUITools.SetActive(gameObject, false);
    }

    // ставит прогресс, который был записан как данный уровень вентиля (без каких-либо гифок, перемещнеий, анимаций)
    public void SetVentLvlWeedProgress(int weedLeavesNum, int ventType)
    {
        // A vent type of 0 or less leaves the icons untouched.
        if (ventType > 0)
        {
            // All rows are hidden first, so only the current type's row is left visible.
            HideAllWeedIcons();

            List<GameObject> curList = listOfProgrIconsLists[ventType - 1];
            if (weedLeavesNum > 0)
            {
                for (int i = 0; i < curList.Count; i++)
                {
                    // Example: with five icons and weedLeavesNum 3, icons 0–2 are shown and icons
                    // 3–4 are hidden.
                    if (i < weedLeavesNum)
                        NGUITools.SetActive(curList[i], true);
                    else
                        NGUITools.SetActive(curList[i], false);
                }
            }
            else
                for (int i = 0; i < curList.Count; i++)
                {
                    NGUITools.SetActive(curList[i], false);
                }
        }
    }

    public void SetVentUpgrLvlWeedTweener(int weedLeavesNum, int ventType)
    {
        print("weedLeavesNum: " + weedLeavesNum);
        if (ventType > 0)
        {
            HideAllWeedIcons();

            List<GameObject> curList = listOfProgrIconsLists[ventType - 1];
                for (int i = 0; i < curList.Count; i++)
                {
                    // Icons below the count are filled levels, shown with their tween stopped and
                    // their colour reset to white.
                    if (i < weedLeavesNum)
                    {
                        NGUITools.SetActive(curList[i], true);
                        curList[i].GetComponent<TweenColor>().ResetToBeginning();
                        curList[i].GetComponent<TweenColor>().enabled = false;
                        curList[i].GetComponent<UISprite>().color = Color.white;
                    }
                    else if (i == weedLeavesNum)
                    {
                        // The icon at index weedLeavesNum is the next level; its tween restarts
                        // from the beginning and runs. Example: with 2, icons 0–1 are white, icon
                        // 2 animates and the rest are hidden. If the count is at least the list
                        // size, no icon animates.
                        curList[i].GetComponent<TweenColor>().ResetToBeginning();
                        curList[i].GetComponent<TweenColor>().enabled = true;
                        NGUITools.SetActive(curList[i], true);
                    }
                    else
                        NGUITools.SetActive(curList[i], false);
                }
        }
    }
    
    public void HideVentUpgrLvlWeedTweener(int weedLeavesNum, int ventType)
    {
        if (ventType > 0)
        {
            List<GameObject> curList = listOfProgrIconsLists[ventType - 1];
            for (int i = 0; i < curList.Count; i++)
            {
                // Icons without a TweenColor are skipped, and no icon's visibility is changed
                // here.
                if (curList[i].GetComponent<TweenColor>())
                {
                    curList[i].GetComponent<TweenColor>().enabled = false;
                    curList[i].GetComponent<TweenColor>().ResetToBeginning();
                    curList[i].GetComponent<UISprite>().color = Color.white;
                }
            }
        }
    }

    private void HideAllWeedIcons()
    {
        // Only this first row also resets the sprite colour to white; the other rows only stop and
        // rewind their tweens.
        foreach (GameObject go in progressIconList0)
        {
            if (go.activeInHierarchy)
                NGUITools.SetActive(go, false);
            // Every icon here needs a TweenColor, otherwise the GetComponent result is null and
            // this line throws.
            if (go.GetComponent<TweenColor>().enabled)
            {
                go.GetComponent<TweenColor>().enabled = false;
                go.GetComponent<TweenColor>().ResetToBeginning();
                go.GetComponent<UISprite>().color = Color.white;
            }
        }
        foreach (GameObject go in progressIconList1)
        {
            if (go.activeInHierarchy)
                NGUITools.SetActive(go, false);
            if (go.GetComponent<TweenColor>().enabled)
            {
                go.GetComponent<TweenColor>().enabled = false;
                go.GetComponent<TweenColor>().ResetToBeginning();
            }
        }
        foreach (GameObject go in progressIconList2)
        {
            if (go.activeInHierarchy)
                NGUITools.SetActive(go, false);
            if (go.GetComponent<TweenColor>().enabled)
            {
                go.GetComponent<TweenColor>().enabled = false;
                go.GetComponent<TweenColor>().ResetToBeginning();
            }
        }
        foreach (GameObject go in progressIconList3)
        {
            if (go.activeInHierarchy)
                NGUITools.SetActive(go, false);
            if (go.GetComponent<TweenColor>().enabled)
            {
                go.GetComponent<TweenColor>().enabled = false;
                go.GetComponent<TweenColor>().ResetToBeginning();
            }
        }
        foreach (GameObject go in progressIconList4)
        {
            if (go.activeInHierarchy)
                NGUITools.SetActive(go, false);
            if (go.GetComponent<TweenColor>().enabled)
            {
                go.GetComponent<TweenColor>().enabled = false;
                go.GetComponent<TweenColor>().ResetToBeginning();
            }
        }
    }

    public void CloseAllBtnsInVentUIItem(int ventTypeNum)
    {
        // Unlike the icon methods, index 0 is valid here, because the button arrays are indexed by
        // the vent type itself.
        if (ventTypeNum >= 0)
        {
            NGUITools.SetActive(upgradeBtnsBlockGOArr[ventTypeNum], false);
            NGUITools.SetActive(openUpgrBlockBtnGOArr[ventTypeNum], false);
            NGUITools.SetActive(unlockBtnGOArr[ventTypeNum], false);
            NGUITools.SetActive(repairBtnGOArr[ventTypeNum], false);
            NGUITools.SetActive(buyWthIapBtnGOArr[ventTypeNum], false);
        }
    }
    
    public List<GameObject> GetVentTypeMenuBtns(int ventTypeNum)
    {
        // Returns a new list in a fixed order; an index outside the arrays throws.
        return new List<GameObject>
        {
            upgradeBtnsBlockGOArr[ventTypeNum],
            openUpgrBlockBtnGOArr[ventTypeNum],
            unlockBtnGOArr[ventTypeNum],
            repairBtnGOArr[ventTypeNum],
            buyWthIapBtnGOArr[ventTypeNum]
        };
    }
}
