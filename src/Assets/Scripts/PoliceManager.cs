using UnityEngine;

public class PoliceManager : MonoBehaviour
{

	public GameObject Police;	// text box shown when the license value is below 0
	public GameObject License;	// text box shown when the license value is above 0
	public UILabel licenseText;

	private float nextUpdateTime = 0f;
	
	private float updateDelay = 0.5f;		// checking every frame causes too much lag, so only check every half second.
	
	
	void FixedUpdate ()
	{

		if (Time.fixedTime > nextUpdateTime) {
	
			int License_Pos = PlayerPrefs.GetInt ("License");
			licenseText.text = License_Pos.ToString ();

			if (License_Pos <= -1) // you are even further away from have a license and the police know about it
			{
				NGUITools.SetActive (Police, true);
				NGUITools.SetActive (License, false);
			}
			else if (License_Pos == 0)  
			{
				NGUITools.SetActive (Police, false);
				NGUITools.SetActive (License, false);
			} 
			else  // license near
			{
				NGUITools.SetActive (Police, false);
				NGUITools.SetActive (License, true);
			}

			nextUpdateTime = Time.fixedTime + updateDelay;

		}


				
	}
}
