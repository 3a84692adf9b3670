/*
 * Shows and drains a pot's withering bar. While the pot's saved isWithering flag is 1 from
 * tutorial stage 8 onward, or during stages 11 to 13, Update scales the bar to withering and
 * starts a repeating DrainDown that lowers it by 0.001 every 0.03 seconds. When it reaches 0, the
 * drain stops and the pot's weed is marked dead. Stages 11 and 12 start a demo drain from 0.7,
 * which DrainDown stops below 0.2. The value is restored at start and saved on quit under keys
 * ending in the pot name.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class WitheringHeight : MonoBehaviour {



	/* 
	 * The water level script goes inside the WaterLevel gameobject.
	 * 
	 * This is an inner child game object of pots.
	 */ 

	// Variables and stuff

	public GameObject WitheringLevel;

	public int Withering;
	public float ShowMeWithering;
	public GameObject ThePot;
	public float withering;
	bool isTutorial;

	// Use this for initialization
	public void Start () {
		withering = PlayerPrefs.GetFloat("WitheringAmount" + gameObject.GetComponent<PotInfo>().PotName);
	}

	void Update () {

		if ((PlayerPrefs.GetInt("isWithering" + gameObject.GetComponent<PotInfo>().PotName) == 1 && Globals.TutorialStage >= 8) || (Globals.TutorialStage == 11 || Globals.TutorialStage == 12 || Globals.TutorialStage == 13)) { // If weed is dying
			if (Globals.TutorialStage !=14 && Globals.TutorialStage !=15)
			{
				WitheringLevel.SetActive(true);
			}
			WitheringLevel.transform.localScale = new Vector3(WitheringLevel.transform.localScale.x,  withering, WitheringLevel.transform.localScale.z);
			// In stages 11 and 12 the Tutorial coroutine runs the drain, so the start and stop
			// logic here is skipped and the weed cannot die.
			if (Globals.TutorialStage != 11 && Globals.TutorialStage != 12) {
				if (withering > 0 && Withering == 0) {
					Withering = 1;
					InvokeRepeating("DrainDown", 0f, 0.03f);
				}
				else if (withering <= 0 && Withering == 1) {
					CancelInvoke("DrainDown");
					Withering = 0;
					ThePot.GetComponent<PotInfo>().WeedIsDead = true;
				}
			}
		}
		else
		{
			WitheringLevel.SetActive(false);
		}
		if (Globals.TutorialStage == 11 || Globals.TutorialStage == 12) {
			if (!isTutorial) {
				StartCoroutine(Tutorial());
			}
		}
	}

	void DrainDown() {
		if (!Globals.whaitForTalk && Globals.TutorialStage != 14) {
			if (Globals.TutorialStage ==11 || Globals.TutorialStage ==12 || Globals.TutorialStage ==13 || Globals.TutorialStage ==14)
			{
				if (withering >=0.2f)
				{
					withering -= 0.001f;				
				}
				else
				{
					CancelInvoke("DrainDown");
				}
			}
			else
			{
				withering -= 0.001f;
			}
		}
	}

	IEnumerator Tutorial() {
		isTutorial = true;
		WitheringLevel.SetActive(true);
		withering = 0.7f;
		InvokeRepeating("DrainDown", 0f, 0.03f);
		yield return new WaitForSeconds(3);
	}
	
	void OnApplicationQuit() {
		PlayerPrefs.SetFloat("WitheringAmount" + gameObject.GetComponent<PotInfo>().PotName, withering);
	}
}
