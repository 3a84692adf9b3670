/*
 * Each fixed step, shows the unit price and the total, which is price times the parsed needed
 * count. Clicking an object named minus or plus changes price without bounds.
 */
using UnityEngine;

public class PriceManager : MonoBehaviour {
	public UnityEngine.UI.Text PriceText;
	[SerializeField]
	UnityEngine.UI.Text yesBtnText;
	[SerializeField]
	UnityEngine.UI.Text weedNeededNumText;
	int weedNeededNum = 0;
	public int price = 8;

	public PhoneDialogs phoneDialogs;

	private void FixedUpdate() {		
		PriceText.text = "$" + price;

		// An unparsable count sets weedNeededNum to 0, so the total reads $0.
		int.TryParse (weedNeededNumText.text, out weedNeededNum);

		yesBtnText.text = "$" + (price * weedNeededNum);
	}

	void OnMouseDown () {		
		if (gameObject.name == "minus") {
			price--;
		}
		if (gameObject.name == "plus") {
			price++;
		}
	}
}
