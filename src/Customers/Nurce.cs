/*
 * Puts this customer's short text on the door and long text in the panel.
 */
using UnityEngine;

public class Nurce : CustomerBase {
	public override void DisplaySmallText() {
		doormanager.Words.text = TextsHolder.nurceText1;
	}

	public override void DisplayLargeText() {
		whoIsInManager.LargeText.text = TextsHolder.nurceText2;
	}
}
