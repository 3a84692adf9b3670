/*
 * Drives a button that shows and spends the strain-specific fertilizer boost for the pot in
 * Globals.CurrentPot. OnEnable caches the button's Button, Text and Image, maps the pot's WeedType
 * to a PlayerPrefs count key (Power4 to Power8), and lets BoostCount set the sprite, label and
 * interactability. A click runs UseLocalFertilizer, which either opens the shop's boost panel or
 * spends one boost. Counts and each pot's used marker live in PlayerPrefs, so they persist between
 * sessions.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class FertilizerController : MonoBehaviour
{
    private Button button;
    private Text text;
    private Image image;
    /// <summary>
    /// Shows the smell-added message over the pot after a boost is spent.
    /// </summary>
    [SerializeField] private ScreenMessageCtrl screenMessageCtrl;
    /// <summary>
    /// Its UIAtlas is indexed by strain name, with a "Grey" suffix for the empty-stock sprite.
    /// </summary>
    [SerializeField] private UIAtlasesHolder uiAtlasesHolder;

    private void OnEnable()
    {
        print(Globals.CurrentPot.GetComponent<PotInfo>().WeedType + ": ");
        // These lookups must run before BoostCount, which writes to all three. A WeedType outside
        // the five cases calls nothing and leaves the sprite and label as they were.
        button = gameObject.GetComponent<Button>();
        text = gameObject.GetComponentInChildren<Text>();
        image = gameObject.GetComponent<Image>();

        switch (Globals.CurrentPot.GetComponent<PotInfo>().WeedType)
        {
            case "Sour Diesel":
                BoostCount(PlayerPrefs.GetInt("Power4"), true);
                break;
            case "Lemon Skunk":
                BoostCount(PlayerPrefs.GetInt("Power5"), true);
                break;
            case "Bubble Gum":
                BoostCount(PlayerPrefs.GetInt("Power6"), true);
                break;
            case "Sensi Star":
                BoostCount(PlayerPrefs.GetInt("Power7"), true);
                break;
            case "Purple Haze":
                BoostCount(PlayerPrefs.GetInt("Power8"), true);
                break;
        }
    }

    private void BoostCount(int count, bool isActive)
    {
        // Zero or fewer boosts picks the atlas entry named WeedType plus "Grey".
        // UseLocalFertilizer reads that grey name to send the player to the shop. This branch
        // leaves interactable unchanged.
        if (count > 0)
        {
            image.sprite = uiAtlasesHolder.UIAtlas[Globals.CurrentPot.GetComponent<PotInfo>().WeedType];
            text.text = count.ToString();
            print(PlayerPrefs.GetInt("LocalStashReward" + Globals.CurrentPot.GetComponent<PotInfo>().PotName));
            if (isActive)
            {
                // The LocalStashReward marker equals 100 once this pot has used its boost.
                // Example: Power4 at 2 with no marker gives the label "2" and an enabled button.
                if (PlayerPrefs.GetInt("LocalStashReward" + Globals.CurrentPot.GetComponent<PotInfo>().PotName) != 100)
                {
                    button.interactable = true;
                }
                else if (!image.sprite.name.Contains("Grey"))
                {
                    button.interactable = false;
                }
            }
            else
            {
                // This is called with false right after spending, so the button locks for this pot
                // even when boosts remain. For example, Power4 going from 2 to 1 shows "1" but the
                // button is disabled.
                button.interactable = false;
            }
        }
        else
        {
            image.sprite = uiAtlasesHolder.UIAtlas[Globals.CurrentPot.GetComponent<PotInfo>().WeedType + "Grey"];
            text.text = string.Empty;
        }
    }

    public void UseLocalFertilizer()
    {
        // Spending only happens on a non-grey sprite, which BoostCount sets only from a positive
        // count. During tutorial stage 14, a grey click does nothing.
        if (image.sprite.name.Contains("Grey"))
        {
            if (Globals.TutorialStage != 14)
            {
                FindObjectOfType<InGameButtons>().GoToShop();
                FindObjectOfType<ChoosePanel>().SelectBoostPanel();
            }
        }
        else
        {
            PotInfo pot = Globals.CurrentPot.GetComponent<PotInfo>();
            // With an unmatched WeedType no count changes, yet an empty message is still shown and
            // the marker is still set.
            string message = string.Empty;
            switch (pot.WeedType)
            {
                case "Sour Diesel":
                    PlayerPrefs.SetInt("Power4", PlayerPrefs.GetInt("Power4") - 1);
                    BoostCount(PlayerPrefs.GetInt("Power4"), false);
                    message = "+" + RemoteValuesHolder.smellFert_SD;
                    break;
                case "Lemon Skunk":
                    PlayerPrefs.SetInt("Power5", PlayerPrefs.GetInt("Power5") - 1);
                    BoostCount(PlayerPrefs.GetInt("Power5"), false);
                    message = "+" + RemoteValuesHolder.smellFert_LS;
                    break;
                case "Bubble Gum":
                    PlayerPrefs.SetInt("Power6", PlayerPrefs.GetInt("Power6") - 1);
                    BoostCount(PlayerPrefs.GetInt("Power6"), false);
                    message = "+" + RemoteValuesHolder.smellFert_BG;
                    break;
                case "Sensi Star":
                    PlayerPrefs.SetInt("Power7", PlayerPrefs.GetInt("Power7") - 1);
                    BoostCount(PlayerPrefs.GetInt("Power7"), false);
                    message = "+" + RemoteValuesHolder.smellFert_SEN;
                    break;
                case "Purple Haze":
                    PlayerPrefs.SetInt("Power8", PlayerPrefs.GetInt("Power8") - 1);
                    BoostCount(PlayerPrefs.GetInt("Power8"), false);
                    message = "+" + RemoteValuesHolder.smellFert_PH;
                    break;
            }

            var target = pot.Pot1.transform;
            
            screenMessageCtrl.CreateSmellAddedMessage(message, target);
            // Stores the value BoostCount compares against 100, so the next OnEnable leaves the
            // button disabled for this pot while boosts remain.
            PlayerPrefs.SetInt("LocalStashReward" + Globals.CurrentPot.GetComponent<PotInfo>().PotName, 100);
            Globals.CurrentPot.GetComponent<PotInfo>().BoostCheck();
        }
    }
}
