/*
 * Spawns insect infestations on pots over time, keeps a list of the infested pots, and shows a
 * top-bar insect icon while that list has entries. Start sets the first spawn time and builds the
 * list. FixedUpdate checks the timer on every physics step, injects insects and refreshes the
 * list. DisableInsectsInPot spends one treatment item on the current pot, and
 * GoToNearesInsectedPot points the follow camera at the first listed pot.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Spider Manager.
/// </summary>
public class SpiderManager : MonoBehaviour {

	[SerializeField] PotInfo[] pots;
	[SerializeField] GameObject insectIconOnTop;
	[SerializeField] Transform repairIconOnTop;
	[SerializeField] GameObject mainCamera;
	[SerializeField] InGameButtons buttonsManager;
	[SerializeField] TutorialController tutorialController;
	
	/// <summary>
	/// Rebuilt from scratch by LoadInsected after each change, so it holds only pots that are
	/// active in the hierarchy and report insects; GoToNearesInsectedPot reads its first entry.
	/// </summary>
	public List<GameObject> activeInsected;
	
	float nextSpiderTime;
	/// <summary>
	/// Icon position captured in Start, used when the repair icon is visible so the two icons don't
	/// overlap.
	/// </summary>
	Vector3 insectIconOnTopSavePos;

	void Start(){

		nextSpiderTime = Time.fixedTime + Globals.spiderAppearanceDelay;

		activeInsected = new List<GameObject> ();
		insectIconOnTopSavePos = insectIconOnTop.transform.position;

		LoadInsected ();
	}

	void FixedUpdate () {
		// Scripted first spawn: it always targets pot 0 and stops once the TutorSpiderComplete key
		// exists. The tutorial step fires only if the inject really set insects.
		if (!Globals.NGUIOpened && // Wihile NGUI windows are not opened
			!Globals.isTutorial && // It's not tutorial stage an order to show insects
			!PlayerPrefs.HasKey ("TutorSpiderComplete") && //When the first special tutor with spider is not complete
			Time.fixedTime >= nextSpiderTime && 
			!pots [0].insects) {
			pots [0].InsectInject ();
			LoadInsected ();
			nextSpiderTime = Time.fixedTime + Globals.spiderAppearanceDelay;
			if(pots [0].insects){
				tutorialController.TutorStep1Spider();
			}

		} else if (Globals.TutorialStage == 100 && Time.fixedTime >= nextSpiderTime) { // 100% Tutorial Stage - normal random defentions of spider appearance
			// Picks one pot and rolls 1 to 100, because the integer Range excludes its upper
			// bound; with a chance of 30, rolls 1 to 30 inject. The timer resets whether or not
			// the roll succeeds.
			int randomNum = Random.Range (0, pots.Length);
			int rand = Random.Range(1,101);
			if(rand <= Globals.spiderInjectionChance && pots[randomNum].gameObject.activeInHierarchy){
				Debug.Log("Spider is near pot#"+(randomNum+1));
				if(!pots[randomNum].insects){
					pots [randomNum].InsectInject ();
					LoadInsected();
				}
			}
			nextSpiderTime = Time.fixedTime + Globals.spiderAppearanceDelay;
		}

		// When the repair icon is hidden, the insect icon moves into its slot; otherwise it
		// returns to its saved spot.
		if (activeInsected.Count > 0) {
			if(!repairIconOnTop.gameObject.activeInHierarchy){
				insectIconOnTop.transform.position = repairIconOnTop.position;
			}
			else{
				insectIconOnTop.transform.position = insectIconOnTopSavePos;
			}
			insectIconOnTop.SetActive (true);
		} else {

			if(insectIconOnTop.activeInHierarchy)
			   insectIconOnTop.SetActive (false);
		}
	}

	void LoadInsected(){
		activeInsected.Clear ();
		foreach (var pot in pots) {
			if(pot.gameObject.activeInHierarchy && 
			   pot.insects){
				activeInsected.Add(pot.gameObject);
			}
		}
	}

	public void DisableInsectsInPot(){

				// With zero or fewer items the shop opens instead; otherwise Globals.CurrentPot is
				// cleared, the count drops by one and the list is rebuilt.
				if (PlayerPrefs.GetInt ("Insect") <= 0) {//If you have no insection tools -> go to this tool buy
				buttonsManager.GoToShopPanelWithScroll ("Boost", 1450f);
			} else {
				Globals.CurrentPot.GetComponent<PotInfo>().DeactivateInsects ();
				
				// Spend one insection tool
				PlayerPrefs.SetInt ("Insect", PlayerPrefs.GetInt ("Insect") - 1);
				LoadInsected ();
			}
	}

	public void GoToNearesInsectedPot(){
		Debug.Log(activeInsected[0].GetComponent<PotInfo>().PotName + ": INSECTED");
		print("GoToInsectedPot");
		if( !Globals.NGUIOpened && !Globals.whaitForTalk){
			mainCamera.GetComponent<SmoothFollow2D> ().target = activeInsected [0];
			Globals.SmoothMove = true;
		}
	}
}
