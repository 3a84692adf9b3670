/*
 * Runs the boost shop tab. While the Shop object is active, each physics step refreshes the price
 * labels and enables a buy button only if PlayerPrefs Cash covers the price and the item's unlock
 * rule holds; lock icons follow the same rules. Fertilizer tiers unlock by
 * SeedsPanelManager.maxPotType and smell killers by PlayerPrefs Level. Each buy handler adds one
 * to an item count in PlayerPrefs, subtracts the price from Cash and shows the price text as a
 * floating message. The parameterless wrappers give each button its own method.
 */
using UnityEngine;
using UnityEngine.UI;

public class BoostPanelManager : MonoBehaviour {

	public UIButton Power1Button;
	public UIButton[] FertilizerButton;
	public int Power1Price = 65;

    [SerializeField]
    private GameObject Lock1;
    [SerializeField]
    private GameObject Lock2;
    [SerializeField]
    private GameObject Lock3;
    [SerializeField]
    private GameObject Lock4;
    [SerializeField]
    private GameObject smellLock5;
    [SerializeField]
    private GameObject smellLock10;
    [SerializeField]
    private GameObject requireText5;
    [SerializeField]
    private GameObject requireText10;

	/// <summary>
	/// FertilizerPrice, FertilizerPriceText and FertilizerButton are parallel by index and need at
	/// least five entries, because indices 0 to 4 are read directly.
	/// </summary>
	public int[] FertilizerPrice;
	public UILabel Power1PriceText;
	public UILabel[] FertilizerPriceText;
	[SerializeField]
	private GameObject Shop;
	[SerializeField]
	private SeedsPanelManager seedsPanelManager;
    [SerializeField]
    private ScreenMessageCtrl screenMessageCtrl;

    /// <summary>
    /// Parallel to smellKillersPriceTexts and smellKillersButtons. The label loop runs over the
    /// text array and the button loop over this one, so the lengths must match.
    /// </summary>
    public int[] smellKillersPrice;
    public UILabel[] smellKillersPriceTexts;
    public UIButton[] smellKillersButtons;

    public int insectRepellentPrice;
    public UILabel insectRepellentPriceText;
    public UIButton insectRepellentButton;

	void Start () 
    {
	}
	
	void FixedUpdate ()
    {
        // All work is skipped while the shop is hidden, so labels and button states may be stale
        // until it becomes active again.
        if (Shop.activeInHierarchy)
        {
            Power1PriceText.text = "$" + Power1Price.ToString();
            	
            for (int i = 0; i < FertilizerPrice.Length; i++)
				FertilizerPriceText[i].text = "$" + FertilizerPrice[i];
            	
            for (int i = 0; i < smellKillersPriceTexts.Length; i++)
                smellKillersPriceTexts[i].text = "$" + smellKillersPrice[i];

            insectRepellentPriceText.text = "$" + insectRepellentPrice;
            
            // Cash is re-read from PlayerPrefs on each check, so a purchase shows up in the button
            // states on the next physics step.
            if (PlayerPrefs.GetInt("Cash") < Power1Price)            
                Power1Button.isEnabled = false;            
            else if (PlayerPrefs.GetInt("Cash") >= Power1Price)            
                Power1Button.isEnabled = true;
            
            if (PlayerPrefs.GetInt("Cash") >= (FertilizerPrice[0]))
                FertilizerButton[0].isEnabled = true;
            else
                FertilizerButton[0].isEnabled = false;
            
            // Fertilizer tier n (index n-1) needs maxPotType of at least n. For example,
            // maxPotType 3 enables indices 0 to 2 when cash allows and leaves Lock3 and Lock4
            // shown.
            if (PlayerPrefs.GetInt("Cash") >= (FertilizerPrice[1]) && seedsPanelManager.maxPotType >= 2)
                FertilizerButton[1].isEnabled = true;
            else
                FertilizerButton[1].isEnabled = false;
            
            if(seedsPanelManager.maxPotType<2)
                NGUITools.SetActive(Lock1, true);
            else  
                NGUITools.SetActive(Lock1, false);
            
            if (PlayerPrefs.GetInt("Cash") >= (FertilizerPrice[2]) && seedsPanelManager.maxPotType >= 3)
                FertilizerButton[2].isEnabled = true;
            else
                FertilizerButton[2].isEnabled = false;
            	
            if(seedsPanelManager.maxPotType<3)
                NGUITools.SetActive(Lock2, true);
            else  
                NGUITools.SetActive(Lock2, false);
            
            if (PlayerPrefs.GetInt("Cash") >= FertilizerPrice[3] && seedsPanelManager.maxPotType >= 4)
                FertilizerButton[3].isEnabled = true;
            else
                FertilizerButton[3].isEnabled = false;
            
            if(seedsPanelManager.maxPotType<4)
                NGUITools.SetActive(Lock3, true);
            else  
                NGUITools.SetActive(Lock3, false);
            
            if (PlayerPrefs.GetInt("Cash") >= (FertilizerPrice[4]) && seedsPanelManager.maxPotType >= 5)
                FertilizerButton[4].isEnabled = true;
            else
                FertilizerButton[4].isEnabled = false;
            
            if(seedsPanelManager.maxPotType<5)
                NGUITools.SetActive(Lock4, true);
            else  
                NGUITools.SetActive(Lock4, false);

            int level = PlayerPrefs.GetInt("Level");
            for (int i = 0; i < smellKillersPrice.Length; i++)
            {
                // Smell killer i needs level i*5: index 0 is open at level 0, index 1 at level 5
                // and index 2 at level 10. For example, level 7 enables indices 0 and 1 if cash
                // allows.
                if(level < (i * 5))
                    smellKillersButtons[i].isEnabled = false;
                else if(PlayerPrefs.GetInt("Cash") < smellKillersPrice[i])
                    smellKillersButtons[i].isEnabled = false;
                else if(PlayerPrefs.GetInt("Cash") >= smellKillersPrice[i])
                    smellKillersButtons[i].isEnabled = true;
            }
            
            // The lock icons use the same 5 and 10 level thresholds as the button loop above.
            if(level < 5)
            {
                smellLock5.SetActive(true);
                requireText5.SetActive(true);
                smellLock10.SetActive(true);
                requireText10.SetActive(true);
            }
            else if(level < 10)
            {
                smellLock5.SetActive(false);
                requireText5.SetActive(false);
                smellLock10.SetActive(true);
                requireText10.SetActive(true);
            }
            else
            {
                smellLock5.SetActive(false);
                requireText5.SetActive(false);
                smellLock10.SetActive(false);
                requireText10.SetActive(false);
            }
            
            if (PlayerPrefs.GetInt("Cash") < insectRepellentPrice)            
                insectRepellentButton.isEnabled = false;            
            else if (PlayerPrefs.GetInt("Cash") >= insectRepellentPrice)            
                insectRepellentButton.isEnabled = true;
        }
	}
	
	/// <summary>
	/// There is no cash check here; affordability rests on FixedUpdate having disabled the button.
	/// </summary>
	public void Power1() 
    {
		PlayerPrefs.SetInt ("Power1", PlayerPrefs.GetInt ("Power1") + 1);
		PlayerPrefs.SetInt ("Cash", PlayerPrefs.GetInt ("Cash") - Power1Price);
        // The floating message reuses the price label's text and is placed under the label's
        // parent, one depth above it so it draws on top.
        screenMessageCtrl.CreateShopBtnMessage(Power1PriceText.text, Power1PriceText.transform.parent, Color.white, Power1PriceText.depth + 1);
    }
	
	public void FertilizerBuy(int powerId)
    {
        // Maps powerId 0-4 to keys Power4-Power8; for example, powerId 0 increments Power4, which
        // StashManager labels Sour Diesel Fertilizer.
        PlayerPrefs.SetInt("Power" + (powerId + 4), PlayerPrefs.GetInt("Power" + (powerId + 4)) + 1);
        PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") - FertilizerPrice[powerId]);
        screenMessageCtrl.CreateShopBtnMessage(FertilizerPriceText[powerId].text, FertilizerPriceText[powerId].transform.parent, Color.white, FertilizerPriceText[powerId].depth + 1);
    }

    public void InsecticideBuy()
    {
        PlayerPrefs.SetInt("Insect", PlayerPrefs.GetInt("Insect") + 1);
        PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") - insectRepellentPrice);
        screenMessageCtrl.CreateShopBtnMessage(insectRepellentPriceText.text, insectRepellentPriceText.transform.parent, Color.white, insectRepellentPriceText.depth + 1);
    }
	
	private void SmellKillerBuy(int killerId)
    {
        // killerId 0-2 maps to keys SmellKill1-SmellKill3.
        PlayerPrefs.SetInt("SmellKill" + (killerId + 1).ToString(), PlayerPrefs.GetInt("SmellKill" + (killerId + 1).ToString()) + 1);
        PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") - smellKillersPrice[killerId]);
        screenMessageCtrl.CreateShopBtnMessage(smellKillersPriceTexts[killerId].text, smellKillersPriceTexts[killerId].transform.parent, Color.white, smellKillersPriceTexts[killerId].depth + 1);
    }
    
    /// <summary>
    /// Parameterless entry points, so each button can bind a distinct handler with a fixed index.
    /// </summary>
    public void SmellKillerBuy1()
    {
        SmellKillerBuy(0);
    }

    public void SmellKillerBuy2()
    {
        SmellKillerBuy(1);
    }
    
    public void SmellKillerBuy3()
    {
        SmellKillerBuy(2);
    }
    
    public void Fertilizer1Buy()
    {
        FertilizerBuy(0);
    }
    
    public void Fertilizer2Buy()
    {
        FertilizerBuy(1);
    }
    
    public void Fertilizer3Buy()
    {
        FertilizerBuy(2);
    }
    
    public void Fertilizer4Buy()
    {
        FertilizerBuy(3);
    }
    
    public void Fertilizer5Buy()
    {
        FertilizerBuy(4);
    }
}
