/*
 * Sets this customer's short door text and its long who-is-in panel text.
 */
using UnityEngine;

public class BusinesMan : CustomerBase {

	public override void DisplaySmallText() {
		doormanager.Words.text = TextsHolder.bisinessmanText1;
	}

	public override void DisplayLargeText() {
		whoIsInManager.LargeText.text = TextsHolder.bisinessmanText2;
	}
}
