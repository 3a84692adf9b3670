/*
 * Once the tutorial stage is 100, sets the global door-knock flag after a random 8 to 20 second
 * wait whenever no knock is pending.
 */
using UnityEngine;
using System.Collections;

public class TheyComeKnocking : MonoBehaviour {

	int Started = 0;
	
	void DoorKnock(){
		Globals.DoorKnocking = 1;
	}
	
	void Update () {
		
		if(Globals.TutorialStage == 100 && Started == 0 && Globals.DoorKnocking == 0){
			float timer = Random.Range(8f, 20f);
			Started = 1;
			StartCoroutine( CustomerCome(timer) );
		}
	}
	
	IEnumerator CustomerCome(float wait){
		
		yield return new WaitForSeconds(wait);
		
		Globals.DoorKnocking = 1;
		// Lets Update schedule another knock.
		Started = 0;
	
	}
}
