/*
 * Runs the security shop: three license packs and a strongbox whose tier is kept in PlayerPrefs
 * "SafeLevel", from 0 to 4. Start reads the tier to set the box name, capacity label and the price
 * of the next upgrade. While the shop is visible, FixedUpdate writes the price labels and enables
 * each button by comparing "Cash" with its price, and locks the box and box purchase buttons at
 * tier 4. The license purchases add to "License" and reset "CopsInterest"; BuyBox1 moves the tier
 * up by one and sets the labels and price for the next step.
 */
using UnityEngine;

public class SecurityPanelManager : MonoBehaviour   {

	public UIButton Box1BuyButton;
    public UIButton License1BuyButton;
    public UIButton License2BuyButton;
    public UIButton License3BuyButton;

    public UILabel Box1Text;
    public UILabel BoxCapasityText;

    public UIButton Box5IAPButton;
    public UIButton Box5IAPButton2;
    public UIButton RemoveADSButton;

    public UILabel Box1PriceText;
    public UILabel License1PriceText;
    public UILabel License2PriceText;
    public UILabel License3PriceText;


    [SerializeField] GameObject Shop;
    [SerializeField] ScreenMessageCtrl screenMessageCtrl;

    /// <summary>
    /// Fixed license pack prices; they are private and not serialized, so the inspector cannot
    /// change them.
    /// </summary>
    int License1Price = 100;
    int License2Price = 500;
    int License3Price = 1000;
    /// <summary>
    /// Price of the next box upgrade; Start and BuyBox1 overwrite it from the current tier.
    /// </summary>
    int Box1Price = 500;

    void Start()
    {
        // A tier outside 0 to 4 matches no case, leaving the price at 500 and the labels as set in
        // the scene.
        switch (PlayerPrefs.GetInt("SafeLevel"))
        {
            case 0:
                Box1Text.text = TextsHolder.strongboxText + " I";
                BoxCapasityText.text = TextsHolder.capacityText + ": 500 usd";
                Box1Price = 500;
                break;
            case 1:
                Box1Text.text = TextsHolder.strongboxText + " II";
                BoxCapasityText.text = TextsHolder.capacityText + ": 1000 usd";
                Box1Price = 1500;
                break;
            case 2:
                Box1Text.text = TextsHolder.strongboxText + " III";
                BoxCapasityText.text = TextsHolder.capacityText + ": 3000 usd";
                Box1Price = 3000;
                break;
            case 3:
                Box1Text.text = TextsHolder.strongboxText + " IV";
                BoxCapasityText.text = TextsHolder.capacityText + ": 5000 usd";
                Box1Price = 5000;
                break;
            case 4:
                Box1Text.text = TextsHolder.maxLvlText;
                BoxCapasityText.text = string.Empty;
                // At the top tier the price stays 5000 but FixedUpdate keeps the box button
                // disabled.
                Box1Price = 5000;
                break;
        }
    }

    void FixedUpdate()
    {
        if (Shop.activeInHierarchy)
        {
            Box1PriceText.text = "$" + Box1Price.ToString();
            License1PriceText.text = "$" + License1Price.ToString();
            License2PriceText.text = "$" + License2Price.ToString();
            License3PriceText.text = "$" + License3Price.ToString();

            int cash = PlayerPrefs.GetInt("Cash");
            int safeLevel = PlayerPrefs.GetInt("SafeLevel");

            if (cash < License1Price)
                License1BuyButton.isEnabled = false;
            else
                License1BuyButton.isEnabled = true;

            if (cash < License2Price)
                License2BuyButton.isEnabled = false;
            else
                License2BuyButton.isEnabled = true;

            if (cash < License3Price)
                License3BuyButton.isEnabled = false;
            else
                License3BuyButton.isEnabled = true;

            // The four tier blocks overlap and each applies the same cash test, so for any tier
            // below 4 the button ends enabled exactly when cash is at least Box1Price. For
            // example, tier 1 with cash 1200 and price 1500 leaves it off.
            if (safeLevel == 0)
            {
                if (cash < Box1Price)
                    Box1BuyButton.isEnabled = false;
                else
                    Box1BuyButton.isEnabled = true;
            }

            if (safeLevel < 2)
            {
                if (cash < Box1Price)
                    Box1BuyButton.isEnabled = false;
                else
                    Box1BuyButton.isEnabled = true;

            }

            if (safeLevel < 3)
            {
                if (cash < Box1Price)
                    Box1BuyButton.isEnabled = false;
                else
                    Box1BuyButton.isEnabled = true;

            }

            
            if (safeLevel < 4)
            {
                if (cash < Box1Price)
                    Box1BuyButton.isEnabled = false;
                else
                    Box1BuyButton.isEnabled = true;
            }

            // At tier 4 no box block above runs, and this turns off the box button and both box
            // purchase buttons.
            if (safeLevel >= 4)
            {
                Box5IAPButton.isEnabled = false;
                Box5IAPButton2.isEnabled = false;
                Box1BuyButton.isEnabled = false;
            }
            // Once ads are removed the button stays off; nothing here turns it back on.
            if (PlayerPrefs.GetInt("RemoveAds") == 1)
            {    
                RemoveADSButton.isEnabled = false;
            }
        }
    }

    public void BuyLicense1()
    {
        // A negative license count is reset to 0 first, so after this purchase the count is at
        // least 10.
        if (PlayerPrefs.GetInt("License") < 0)
            PlayerPrefs.SetInt("License", 0);

        PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") - License1Price);
        PlayerPrefs.SetInt("License", PlayerPrefs.GetInt("License") + 10);
        PlayerPrefs.SetInt("CopsInterest", 0);

        // At tutorial stage 18 the purchase moves the tutorial on, flags the guide to change and
        // closes the shop instead of showing the price message.
        if(Globals.TutorialStage == 18)
        {
            Globals.TutorialStage++;
            TutorialManager.guideStageChange = true;
            Shop.SetActive(false);
        }
        else
            screenMessageCtrl.CreateShopBtnMessage(License1PriceText.text, License1PriceText.transform.parent, Color.white, License1PriceText.depth + 1);
    }

    public void BuyLicense2()
    {
        if (PlayerPrefs.GetInt("License") < 0)
            PlayerPrefs.SetInt("License", 0);

        PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") - License2Price);
        PlayerPrefs.SetInt("License", PlayerPrefs.GetInt("License") + 50);
        PlayerPrefs.SetInt("CopsInterest", 0);

        screenMessageCtrl.CreateShopBtnMessage(License2PriceText.text, License2PriceText.transform.parent, Color.white, License2PriceText.depth + 1);
    }

    public void BuyLicense3()
    {
        if (PlayerPrefs.GetInt("License") < 0)
            PlayerPrefs.SetInt("License", 0);

        PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") - License3Price);
        PlayerPrefs.SetInt("License", PlayerPrefs.GetInt("License") + 100);
        PlayerPrefs.SetInt("CopsInterest", 0);

        screenMessageCtrl.CreateShopBtnMessage(License3PriceText.text, License3PriceText.transform.parent, Color.white, License3PriceText.depth + 1);
    }

    /// <summary>
    /// Acts only when TutorialStage is 100 and the tier is below the maximum 4; otherwise nothing
    /// changes. The message is made from the price label before the price is updated, so it shows
    /// the amount paid.
    /// </summary>
    public void BuyBox1()
    {
        if(Globals.TutorialStage == 100)
        if (PlayerPrefs.GetInt("SafeLevel") != 4)
        {
            screenMessageCtrl.CreateShopBtnMessage(Box1PriceText.text, Box1PriceText.transform.parent, Color.white, Box1PriceText.depth + 1);
            PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") - Box1Price);

            // Each case stores the next tier and its price. For example, tier 1 becomes 2 with
            // capacity 3000 usd and the next price 3000.
            switch (PlayerPrefs.GetInt("SafeLevel"))
            {
                case 0:
                    PlayerPrefs.SetInt("SafeLevel",1);
                    Box1Text.text = TextsHolder.strongboxText + " II";
                    BoxCapasityText.text = TextsHolder.capacityText + ": 1000 usd";
                    Box1Price = 1500;
                    break;
                case 1:
                    PlayerPrefs.SetInt("SafeLevel", 2);
                    Box1Text.text = TextsHolder.strongboxText + " III";
                    BoxCapasityText.text = TextsHolder.capacityText + ": 3000 usd";
                    Box1Price = 3000;
                    break;
                case 2:
                    PlayerPrefs.SetInt("SafeLevel", 3);
                    Box1Text.text = TextsHolder.strongboxText + " IV";
                    BoxCapasityText.text = TextsHolder.capacityText + ": 5000 usd";
                    Box1Price = 5000;
                    break;
                case 3:
                    // The last upgrade leaves Box1Price at 5000; FixedUpdate locks the button from
                    // tier 4 on.
                    PlayerPrefs.SetInt("SafeLevel", 4);
                    Box1Text.text = TextsHolder.maxLvlText;
                    BoxCapasityText.text = string.Empty;
                    break;
            }
        }
    }
}
