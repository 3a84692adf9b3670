/*
 * Holds inspector references for a shop screen's IAP listener, product objects and three price
 * labels, and runs no logic.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopManager : MonoBehaviour {

	public GameObject IAPListener;
	public GameObject[] ProductDescriptions;
	public GameObject[] ProductPrices;

	public Text cash250Price;
	public Text cash1000Price;
	public Text UnlimiterdWaterPrice;

	// Update is called once per frame
	void Update () {
		
	}
}
