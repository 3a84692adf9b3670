/*
 * Puts this customer's short text on the door and long text in the panel.
 */
using UnityEngine;

public class Rapper : CustomerBase {
	public override void DisplaySmallText() {
		doormanager.Words.text = TextsHolder.rapperText1;
	}

	public override void DisplayLargeText() {
		whoIsInManager.LargeText.text = TextsHolder.rapperText2;
	}
}
