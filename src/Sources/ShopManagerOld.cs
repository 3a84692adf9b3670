/*
 * Every frame, copies the IAP manager's price strings into the shop's price labels one to one by
 * index. For each index from 0 to 22, entry i of listPrice on the MyIAPManager attached to
 * IAPListener becomes the text of ProductPrices[i]. Because this runs in Update, the labels pick
 * up any change to listPrice by the next frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopManagerOld : MonoBehaviour {

	/// <summary>
	/// This object must carry a MyIAPManager component, which is looked up again for every price on
	/// every frame.
	/// </summary>
	public GameObject IAPListener;
	public GameObject[] ProductDescriptions;
	/// <summary>
	/// Needs at least 23 entries, each with a UnityEngine.UI Text component, and listPrice needs at
	/// least 23 prices. Otherwise Update fails at the first missing index.
	/// </summary>
	public GameObject[] ProductPrices;

	// Update is called once per frame
	void Update () {
		// temporary prices asignment
		ProductPrices[0].GetComponent<Text>().text = IAPListener.GetComponent<MyIAPManager>().listPrice[0];
		// Each line below repeats the same step one index further, and the label index always
		// equals the price index.
		ProductPrices[1].GetComponent<Text>().text = IAPListener.GetComponent<MyIAPManager>().listPrice[1];
		ProductPrices[2].GetComponent<Text>().text = IAPListener.GetComponent<MyIAPManager>().listPrice[2];
		ProductPrices[3].GetComponent<Text>().text = IAPListener.GetComponent<MyIAPManager>().listPrice[3];
		ProductPrices[4].GetComponent<Text>().text = IAPListener.GetComponent<MyIAPManager>().listPrice[4];
		ProductPrices[5].GetComponent<Text>().text = IAPListener.GetComponent<MyIAPManager>().listPrice[5];
		ProductPrices[6].GetComponent<Text>().text = IAPListener.GetComponent<MyIAPManager>().listPrice[6];
		ProductPrices[7].GetComponent<Text>().text = IAPListener.GetComponent<MyIAPManager>().listPrice[7];
		ProductPrices[8].GetComponent<Text>().text = IAPListener.GetComponent<MyIAPManager>().listPrice[8];
		ProductPrices[9].GetComponent<Text>().text = IAPListener.GetComponent<MyIAPManager>().listPrice[9];
		ProductPrices[10].GetComponent<Text>().text = IAPListener.GetComponent<MyIAPManager>().listPrice[10];
		ProductPrices[11].GetComponent<Text>().text = IAPListener.GetComponent<MyIAPManager>().listPrice[11];
		ProductPrices[12].GetComponent<Text>().text = IAPListener.GetComponent<MyIAPManager>().listPrice[12];
		ProductPrices[13].GetComponent<Text>().text = IAPListener.GetComponent<MyIAPManager>().listPrice[13];
		ProductPrices[14].GetComponent<Text>().text = IAPListener.GetComponent<MyIAPManager>().listPrice[14];
		ProductPrices[15].GetComponent<Text>().text = IAPListener.GetComponent<MyIAPManager>().listPrice[15];
		ProductPrices[16].GetComponent<Text>().text = IAPListener.GetComponent<MyIAPManager>().listPrice[16];
		ProductPrices[17].GetComponent<Text>().text = IAPListener.GetComponent<MyIAPManager>().listPrice[17];
		ProductPrices[18].GetComponent<Text>().text = IAPListener.GetComponent<MyIAPManager>().listPrice[18];
		ProductPrices[19].GetComponent<Text>().text = IAPListener.GetComponent<MyIAPManager>().listPrice[19];
		ProductPrices[20].GetComponent<Text>().text = IAPListener.GetComponent<MyIAPManager>().listPrice[20];
		ProductPrices[21].GetComponent<Text>().text = IAPListener.GetComponent<MyIAPManager>().listPrice[21];
		ProductPrices[22].GetComponent<Text>().text = IAPListener.GetComponent<MyIAPManager>().listPrice[22];
	}
}
