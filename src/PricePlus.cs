/*
 * Clicking raises the linked PriceManager's price by one, up to a cap set by the requested weed
 * type. For the door menu the type is read from PlayerPrefs; for the phone chat menu it comes from
 * the chat label.
 */
using UnityEngine;

public class PricePlus : MonoBehaviour {
	[SerializeField]
	PriceManager priceManager;

	string[] weedTypeList;
	string[] weedShortTypeList;

	public enum BtnType {DoorMenu, PhoneChatMenu};
	public BtnType btnType; 

	void Start(){
		// The two lists are parallel, so a full or short name at the same index selects the same
		// cap.
		weedTypeList = new string[]{ "Sour Diesel", "Lemon Skunk", "Bubble Gum", "Sensi Star", "Purple Haze" }; //5
		weedShortTypeList = new string[]{ "SD", "LS", "BG", "SEN", "PH" };
	}
	void OnMouseDown () {
		int countPlotsNum = 14;
		string curWeedTypeToBuy = string.Empty;
		if (btnType == BtnType.DoorMenu) {
			curWeedTypeToBuy = PlayerPrefs.GetString ("weedTypeToBuy");
		} else if (btnType == BtnType.PhoneChatMenu) {
			curWeedTypeToBuy = priceManager.phoneDialogs.needTextPhoneChatJar.text;
		}

		print ("curWeedTypeToBuy: " + curWeedTypeToBuy);
		// Caps run from 14 to 18 by list position, and an unrecognised type uses 18. For example,
		// "LS" caps at 15, so a price of 15 stays at 15.
		if (curWeedTypeToBuy == weedTypeList [0] || curWeedTypeToBuy == weedShortTypeList [0]) {
			countPlotsNum = 14;//Sour Diesel plot count
		} else if (curWeedTypeToBuy == weedTypeList [1] || curWeedTypeToBuy == weedShortTypeList [1]) {
			countPlotsNum = 15;//Lemon Skunk plot count
		} else if (curWeedTypeToBuy == weedTypeList [2] || curWeedTypeToBuy == weedShortTypeList [2]) {
			countPlotsNum = 16;//Bubble Gum plot count
		} else if (curWeedTypeToBuy == weedTypeList [3] || curWeedTypeToBuy == weedShortTypeList [3]) {
			countPlotsNum = 17;//Sensi Star plot count
		} else if (curWeedTypeToBuy == weedTypeList [4] || curWeedTypeToBuy == weedShortTypeList [4]) {
			countPlotsNum = 18;//Purple Haze plot count
		} else {
			countPlotsNum = 18;
			print ("Else: " + countPlotsNum);
		}

		print ("After: " + countPlotsNum);
		if (priceManager.price < countPlotsNum) {
			priceManager.price++;
		}
	} 
}
