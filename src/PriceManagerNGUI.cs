/*
 * NGUI-label display of price and total, refreshed each fixed step. The total is price times the
 * parsed needed count, or $0 when parsing fails.
 */
using UnityEngine;

public class PriceManagerNGUI : MonoBehaviour {
	public PhoneDialogs phoneDialogs;
	public WhoIsInManager whoIsInManager;

	public UILabel priceText;
	[SerializeField]
	UILabel yesBtnText;
	[SerializeField]
	UILabel weedNeededNumText;
	int weedNeededNum = 0;
	public int price = 10;

	private void FixedUpdate() {		
		priceText.text = "$" + price;

		int.TryParse (weedNeededNumText.text, out weedNeededNum);

		yesBtnText.text = "$" + (price * weedNeededNum);
	}
}
