/*
 * Drives the shop screen's tab menu. SetShopMenuView hides every tab panel and active icon and
 * shows every inactive icon; it then switches the chosen index to its active icon and panel and
 * publishes that panel to PanelNameText. The Select methods gate tab changes during the tutorial,
 * allowing only the tab that the current TutorialStage needs. While the shop is visible,
 * FixedUpdate refreshes the cash label and consumes one-shot Globals requests to jump to the
 * security or seeds tab.
 */
using System.Collections.Generic;

using UnityEngine;
using Debug = UnityEngine.Debug;

public class ChoosePanel : MonoBehaviour 
{
    public UILabel CashMoney;

    [SerializeField]
    private GameObject newShopSceneGO;
    [SerializeField]
    private GameObject shopScrollPanelsPanelGO;   
    [SerializeField]
    private UIPlayTween shopDarkPanel_PT;   

    public Sprite[] infoPopupSpriteArr;
    [SerializeField]
    private UI2DSprite infoPurchPopupSprite;

    [SerializeField]
    private List<GameObject> shopPanelsArr = new List<GameObject>();
    [SerializeField]
    private List<UISprite> activeShopPanelsSpritesArr = new List<UISprite>();
    [SerializeField]
    private List<UISprite> inactiveShopPanelsSpritesArr = new List<UISprite>();

	void Start () 
    {
	}
	
	void FixedUpdate () 
    {
        if (newShopSceneGO.activeInHierarchy)
        {
            // Pending tab requests stay set while TutorialStage is 100 and are handled once the
            // stage changes.
            if (Globals.TutorialStage != 100)
            {
                if (Globals.isSecurityPanelOpen)
                {
                    // Each flag is cleared after one attempt, even if tutorial gating blocked the
                    // switch.
                    SelectSecurityPanel();
                    Globals.isSecurityPanelOpen = false;
                }
                if (Globals.isSeedsPanelOpen)
                {
                    SelectSeedPanel();
                    Globals.isSeedsPanelOpen = false;
                }
            }
            CashMoney.text = " $"+PlayerPrefs.GetInt ("Cash").ToString();
        }
	}

    public void ShowShopPanel()
    {
        NGUITools.SetActive(newShopSceneGO, true);
        NGUITools.SetActive(shopScrollPanelsPanelGO, true);
        // Play(true) runs the dark-panel tween forward.
        shopDarkPanel_PT.Play(true);
        print("shopDarkPanel_PT play");
    }

    public void CloseShopScrollPanelsPanel()
    {
        NGUITools.SetActive(shopScrollPanelsPanelGO, false);
    }

    void CloseAllShopPanels()
    {
        foreach (GameObject element in shopPanelsArr)        
            NGUITools.SetActive(element, false);        
    }

    void CloseAllActiveShopPanelsIcons()
    {
        foreach (UISprite element in activeShopPanelsSpritesArr)        
            NGUITools.SetActive(element.gameObject, false);        
    }

    void OpenAllInactiveShopPanelsIcons()
    {
        foreach (UISprite element in inactiveShopPanelsSpritesArr)        
            NGUITools.SetActive(element.gameObject, true);        
    }
    
    /// <summary>
    /// Resets all tabs before enabling one, so exactly one panel and one active icon end up shown.
    /// activeElmntNum must be a valid index into all three lists.
    /// </summary>
    public void SetShopMenuView(int activeElmntNum)
    {
        CloseAllShopPanels();
        CloseAllActiveShopPanelsIcons();
        OpenAllInactiveShopPanelsIcons();

        NGUITools.SetActive(activeShopPanelsSpritesArr[activeElmntNum].gameObject, true);
        NGUITools.SetActive(inactiveShopPanelsSpritesArr[activeElmntNum].gameObject, false);
        NGUITools.SetActive(shopPanelsArr[activeElmntNum], true);
        // PanelNameText reads this every physics step to show the tab title.
        PanelNameText.ActivePanel = shopPanelsArr[activeElmntNum];
    }

    public void SelectWaterPanel()
    {    
        // During the tutorial only stage 9 allows this tab; outside the tutorial it always opens.
        if (!Globals.isTutorial || Globals.TutorialStage == 9)
            SetShopMenuView(0);        
    }
    
    public void SelectSeedPanel()
    {    
        if (!Globals.isTutorial || Globals.TutorialStage == 8)
            SetShopMenuView(1);        
    }
    
    public void SelectBoostPanel()
    {    
        if (!Globals.isTutorial)
            SetShopMenuView(2);        
    }
    
    public void SelectRoomPanel()
    {    
        if (!Globals.isTutorial)
            SetShopMenuView(3);        
    }
    
    public void SelectSecurityPanel()
    {    
        if (!Globals.isTutorial || Globals.TutorialStage == 20)
            SetShopMenuView(4);        
    }
    
    public void SelectIapPanel()
    {    
        if (!Globals.isTutorial)
            SetShopMenuView(5);        
    }

    /// <summary>
    /// Each setter puts a fixed index of infoPopupSpriteArr into the purchase info popup, so the
    /// array needs at least five sprites.
    /// </summary>
    public void SetInfoPopupBagOfSeeds()
    {   
        infoPurchPopupSprite.sprite2D = infoPopupSpriteArr[0];
    }

    public void SetInfoPopupBegginer()
    {   
        infoPurchPopupSprite.sprite2D = infoPopupSpriteArr[1];
    }

    public void SetInfoPopupFertPow()
    {   
        infoPurchPopupSprite.sprite2D = infoPopupSpriteArr[2];
    }

    public void SetInfoPopupInstUpgr()
    {   
        infoPurchPopupSprite.sprite2D = infoPopupSpriteArr[3];
    }

    public void SetInfoPopupMasterGrow()
    {   
        infoPurchPopupSprite.sprite2D = infoPopupSpriteArr[4];
    }

    /// <summary>
    /// Linear search by GameObject name; returns the first match, or null if none matches.
    /// </summary>
    public GameObject GetShopPanelGO(string searchName)
    {
        foreach (GameObject element in shopPanelsArr)
            if (element.name == searchName)
                return element;
        return null;
    }
}
