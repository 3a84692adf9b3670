/*
 * Puts this customer's short text on the door and long text in the panel.
 */
using UnityEngine;

public class Doctor : CustomerBase {

	public override void DisplaySmallText() {
		doormanager.Words.text = TextsHolder.doctorText1;
	}

	public override void DisplayLargeText() {
		whoIsInManager.LargeText.text = TextsHolder.doctorText2;
	}
}
