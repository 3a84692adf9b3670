/*
 * Each physics tick, copies item counts from PlayerPrefs into the labels and buttons of three UI
 * panels (pot care, power, chemical), and sets each button's sprite and whether it can be clicked.
 * A panel is refreshed only while it is active in the hierarchy. Button states also depend on the
 * current pot's PotInfo and on Globals.TutorialStage. In the pot block, independent if-checks run
 * in a fixed order, so a later match overwrites what an earlier one wrote. When the waterAmount
 * label is inactive, its text is cleared and a coroutine turns it back on after a short delay.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class AmountsManager : MonoBehaviour {

	public Text Water;
	public Text Power1;
	public Text Power3;

	public Text Seeds1;
	public Text Seeds2;
	public Text Seeds3;
	public Text Seeds4;
	public Text Seeds5;

	public Text SmellKill1;
	public Text SmellKill2;
	public Text SmellKill3;

	public Text Insects;

	public Button WaterButton;
	public Button Power1Button;
	public Button Power3Button;
	public Button Seeds1Button;
	public Button Seeds2Button;
	public Button Seeds3Button;
	public Button Seeds4Button;
	public Button Seeds5Button;
	public Button SmellKillButton1;
	public Button SmellKillButton2;
	public Button SmellKillButton3;
	public Button InsectsButton;

	public GameObject[] seedsButtons;

	/// <summary>
	/// Each of these three panel objects gates one block of FixedUpdate, so a hidden panel's labels
	/// keep their last values.
	/// </summary>
	[SerializeField]
	private GameObject potPanelsGO;
	[SerializeField]
	private GameObject powerPanelsGO;
	[SerializeField]
	private UIAtlasesHolder uiAtlasesHolder;
	[SerializeField]
	private GameObject chemicalPanelsGO;

	/// <summary>
	/// This one label serves both the water panel and a seeds panel; the name of its parent object
	/// tells FixedUpdate which of the two it is showing.
	/// </summary>
	public Text waterAmount;

	public GameObject[] boostIcons;
	public GameObject[] localBoostIcons;

	void FixedUpdate(){
		if(potPanelsGO.activeInHierarchy){
			// Globals.CurrentPot is used here without a null check, so it must be set whenever the
			// pot panel is active. The power and chemical blocks do check it for null.
			PotInfo pot = Globals.CurrentPot.GetComponent<PotInfo>();
			if(PlayerPrefs.GetInt("UnlimitedBottles") == 0){
				// When the label sits under "WaterPotPanel" it shows the bottle count; under any
				// other parent it shows the fixed word "Seeds".
				if(waterAmount.transform.parent.name == "WaterPotPanel"){
					waterAmount.fontSize = 30;
					waterAmount.text = PlayerPrefs.GetInt("Bottles").ToString();
				}else{
					waterAmount.fontSize = 30;
					waterAmount.text = "Seeds";
				}

				if(!waterAmount.gameObject.activeInHierarchy){
					StartCoroutine(TextDiaplayDelay());
				}
			}
			if(PlayerPrefs.GetInt("UnlimitedBottles") == 1){
				Water.enabled = false;
				if(waterAmount.transform.parent.name == "WaterPotPanel"){
					waterAmount.fontSize = 50;
					waterAmount.text = "∞";

				}else{
					waterAmount.fontSize = 30;
					waterAmount.text = "Seeds";
				}
				if(!waterAmount.gameObject.activeInHierarchy){
					StartCoroutine(TextDiaplayDelay());
				}
			}
			// A later override of the count shown above. With Bottles = 600 and UnlimitedBottles =
			// 0, the first block writes "600", then this block replaces it with "∞" at size 30.
			if(PlayerPrefs.GetInt("Bottles") > 500 && PlayerPrefs.GetInt("UnlimitedBottles") == 0 ){
				if(waterAmount.transform.parent.name == "WaterPotPanel"){
					waterAmount.fontSize = 30;
					this.Water.text = "∞";
					waterAmount.text = "∞";
				}else{
					waterAmount.fontSize = 30;
					waterAmount.text = "Seeds";
				}
				if(!waterAmount.gameObject.activeInHierarchy){
					StartCoroutine(TextDiaplayDelay());
				}
			}

			// The check on !WaterButton.interactable means the sprite is swapped only when the
			// button changes from disabled to enabled, not on every tick.
			if(PlayerPrefs.GetInt("Bottles") > 0 || PlayerPrefs.GetInt("UnlimitedBottles") == 1){
				if(waterAmount.transform.parent.name == "WaterPotPanel" && !pot.insects && !WaterButton.interactable){
					WaterButton.GetComponent<Image>().sprite = uiAtlasesHolder.UIAtlas["water"];
					WaterButton.interactable = true;
				}
			}

			// With zero bottles the counts are blanked and the grey sprite is shown, but the
			// button is left clickable.
			if(PlayerPrefs.GetInt("Bottles") == 0 && waterAmount.transform.parent.name == "WaterPotPanel"){

				this.Water.text = string.Empty;
				waterAmount.text = string.Empty;
				WaterButton.GetComponent<Image>().sprite = uiAtlasesHolder.UIAtlas["waterGrey"];
				WaterButton.interactable = true;
				if(!waterAmount.gameObject.activeInHierarchy){
					StartCoroutine(TextDiaplayDelay());
				}
			}


			// Once the tutorial stage reaches 100, a pot with bottles and no insects always gets
			// the normal, clickable water button.
			if(PlayerPrefs.GetInt("Bottles") > 0 && Globals.TutorialStage == 100 && waterAmount.transform.parent.name == "WaterPotPanel" && !pot.insects){
				WaterButton.interactable = true;
				WaterButton.GetComponent<Image>().sprite = uiAtlasesHolder.UIAtlas["water"];
			}

			// On a first play at tutorial stage 5, the water button is clickable but keeps the
			// grey sprite.
			if(PlayerPrefs.GetInt("FirstPlay") == 0 && Globals.TutorialStage == 5 && waterAmount.transform.parent.name == "WaterPotPanel"){
				WaterButton.interactable = true;
				WaterButton.GetComponent<Image>().sprite = uiAtlasesHolder.UIAtlas["waterGrey"];
			}

			// This runs last in the pot block, so at stage 100 insects on the pot disable the
			// water button whatever the checks above set.
			if(pot.insects && Globals.TutorialStage == 100){
				WaterButton.GetComponent<Image>().sprite = uiAtlasesHolder.UIAtlas["water"];
				WaterButton.interactable = false;
			}
		}

		if(powerPanelsGO.activeInHierarchy){

				// The counts are written first and then blanked below when they are zero. When a
				// count is zero, interactable is left as it was and only the sprite turns grey.
				this.Power1.text = PlayerPrefs.GetInt("Power1").ToString();
				Power3.text = PlayerPrefs.GetInt("Power3").ToString();
				if(PlayerPrefs.GetInt("Power1") == 0){
					Power1.text = string.Empty;
					Power1Button.GetComponent<Image>().sprite = uiAtlasesHolder.UIAtlas["Power1Grey"];
				}else{
					// && binds tighter than ||, so each half carries its own null check. Power1 is
					// disabled when the pot's WeedType is "None" or when the StashReward value
					// stored for the pot's name is 10 or more; for example, a stored value of 10
					// greys it out.
					if(Globals.CurrentPot != null && Globals.CurrentPot.GetComponent<PotInfo>().WeedType == "None" ||
						Globals.CurrentPot != null && PlayerPrefs.GetInt("StashReward" + Globals.CurrentPot.GetComponent<PotInfo>().PotName) >= 10){
						Power1Button.interactable = false;
						Power1Button.GetComponentInChildren<Text>().color = Color.grey;
					}else{
						Power1Button.interactable = true;
						Power1Button.GetComponentInChildren<Text>().color = Color.white;
					}
					Power1Button.GetComponent<Image>().sprite = uiAtlasesHolder.UIAtlas["Power1"];
				}
				// The Power3 button uses the sprites keyed "Power2Grey" and "Power2".
				if(PlayerPrefs.GetInt("Power3") == 0){
					Power3.text = string.Empty;
					Power3Button.GetComponent<Image>().sprite = uiAtlasesHolder.UIAtlas["Power2Grey"];
				}else{
					if(Globals.CurrentPot != null && Globals.CurrentPot.GetComponent<PotInfo>().WeedType == "None"){
						Power3Button.interactable = false;
						Power3Button.GetComponentInChildren<Text>().color = Color.grey;
					}else{
						Power3Button.interactable = true;
						Power3Button.GetComponentInChildren<Text>().color = Color.white;
					}
					Power3Button.GetComponent<Image>().sprite = uiAtlasesHolder.UIAtlas["Power2"];
				}
		}

		// Counts of zero or below are shown as an empty label with a grey sprite. A positive count
		// keeps its number and may still be disabled by the state of the pot.
		if(chemicalPanelsGO.activeInHierarchy){
			SmellKill1.text = PlayerPrefs.GetInt("SmellKill1").ToString();
			SmellKill2.text = PlayerPrefs.GetInt("SmellKill2").ToString();
			SmellKill3.text = PlayerPrefs.GetInt("SmellKill3").ToString();
			Insects.text = PlayerPrefs.GetInt("Insect").ToString();

			if(PlayerPrefs.GetInt("SmellKill1") <= 0){
				SmellKill1.text = string.Empty;
				SmellKillButton1.GetComponent<Image>().sprite = uiAtlasesHolder.smellInsectsAtlas["smell1Grey"];
			}else{
				// All three smell buttons are disabled once the current pot's isSmellKilled is
				// set. If there is no current pot, they stay enabled.
				if(Globals.CurrentPot != null && Globals.CurrentPot.GetComponent<PotInfo>().isSmellKilled){
					SmellKillButton1.interactable = false;
					SmellKillButton1.GetComponentInChildren<Text>().color = Color.grey;
				}else{
					SmellKillButton1.interactable = true;
					SmellKillButton1.GetComponentInChildren<Text>().color = Color.white;
				}
				SmellKillButton1.GetComponent<Image>().sprite = uiAtlasesHolder.smellInsectsAtlas["smell1"];
			}
			if(PlayerPrefs.GetInt("SmellKill2") <= 0){
				SmellKill2.text = string.Empty;
				SmellKillButton2.GetComponent<Image>().sprite = uiAtlasesHolder.smellInsectsAtlas["smell2Grey"];
			}else{
				SmellKillButton2.GetComponent<Image>().sprite = uiAtlasesHolder.smellInsectsAtlas["smell2"];
				if(Globals.CurrentPot != null && Globals.CurrentPot.GetComponent<PotInfo>().isSmellKilled){
					SmellKillButton2.interactable = false;
					SmellKillButton2.GetComponentInChildren<Text>().color = Color.grey;
				}else{
					SmellKillButton2.interactable = true;
					SmellKillButton2.GetComponentInChildren<Text>().color = Color.white;
				}
			}
			if(PlayerPrefs.GetInt("SmellKill3") <= 0){
				SmellKill3.text = string.Empty;
				SmellKillButton3.GetComponent<Image>().sprite = uiAtlasesHolder.smellInsectsAtlas["smell3Grey"];
			}else{
				if(Globals.CurrentPot != null && Globals.CurrentPot.GetComponent<PotInfo>().isSmellKilled){
					SmellKillButton3.interactable = false;
					SmellKillButton3.GetComponentInChildren<Text>().color = Color.grey;
				}else{
					SmellKillButton3.interactable = true;
					SmellKillButton3.GetComponentInChildren<Text>().color = Color.white;
				}
				SmellKillButton3.GetComponent<Image>().sprite = uiAtlasesHolder.smellInsectsAtlas["smell3"];
			}

			if(PlayerPrefs.GetInt("Insect") <= 0){
				Insects.text = string.Empty;
				InsectsButton.GetComponent<Image>().sprite = uiAtlasesHolder.smellInsectsAtlas["insectGrey"];
			}else{
				// This is the reverse of the smell checks: the insect button is disabled while the
				// pot has no insects and is enabled only when insects are present.
				if(Globals.CurrentPot != null && !Globals.CurrentPot.GetComponent<PotInfo>().insects){
					InsectsButton.interactable = false;
					InsectsButton.GetComponentInChildren<Text>().color = Color.grey;
				}else{
					InsectsButton.interactable = true;
					InsectsButton.GetComponentInChildren<Text>().color = Color.white;
				}
				InsectsButton.GetComponent<Image>().sprite = uiAtlasesHolder.smellInsectsAtlas["insect"];
			}
		}
	}

	/// <summary>
	/// Passing true makes GetComponentInChildren search inactive objects too, so the text can be
	/// cleared while the label is hidden. The label is reactivated after a 0.01-second wait.
	/// </summary>
	private IEnumerator TextDiaplayDelay(){
		waterAmount.GetComponentInChildren<Text>(true).text = string.Empty;
		yield return new WaitForSeconds(0.01f);
		waterAmount.gameObject.SetActive(true);
	}

}
