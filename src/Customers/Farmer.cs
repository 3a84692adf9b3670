/*
 * Puts this customer's short text on the door and long text in the panel.
 */
using UnityEngine;

public class Farmer : CustomerBase {
	public override void DisplaySmallText() {
		doormanager.Words.text = TextsHolder.farmerText1;
	}

	public override void DisplayLargeText() {
		whoIsInManager.LargeText.text = TextsHolder.farmerText2;
	}
}
