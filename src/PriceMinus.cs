/*
 * Clicking lowers the linked price by one, never below zero.
 */
using UnityEngine;

public class PriceMinus : MonoBehaviour {
	[SerializeField]
	PriceManager priceManager;

	void OnMouseDown () {
		if (priceManager.price > 0) {
			priceManager.price--;
		}
	}
}
