using UnityEngine;

/// <summary>
/// Phone dialogs.
/// The phone's call list of the orders taken in the newspaper, and the chat with a company called: the jar label
/// names the weed it wants, the need count label its amount; Yes sells it from the stash at the chat's price.
/// </summary>
public class PhoneDialogs : MonoBehaviour
{
	public UILabel needTextPhoneChatJar;
	[SerializeField] private UILabel needCountPhoneChatLbl;
	[SerializeField] private UILabel companyTextLbl;
	[SerializeField] private UILabel yourTextLbl;
	[SerializeField] private UILabel companyAnswerTextLbl;
	[SerializeField] private PriceManagerNGUI priceManager;
	[SerializeField] private InfoClickManager infoClickManager;
	// One item a taken order, with its HeaderText, NeedText and NeedCountText labels and its call button
	public GameObject[] callListItems;

	int curCallNum;

	void Start()
	{
		RefreshCallList();
	}

	// Takes an order into the first free place of the call list; false when the list is full
	public bool AddQuest(string header, string weedType, int needCount)
	{
		for (int i = 0; i < callListItems.Length; i++)
		{
			if (!PlayerPrefs.HasKey("PhoneQuestHeader" + i))
			{
				PlayerPrefs.SetString("PhoneQuestHeader" + i, header);
				PlayerPrefs.SetString("PhoneQuestNeed" + i, weedType);
				PlayerPrefs.SetInt("PhoneQuestNeedCount" + i, needCount);
				RefreshCallList();
				return true;
			}
		}
		return false;
	}

	void RefreshCallList()
	{
		for (int i = 0; i < callListItems.Length; i++)
		{
			NGUITools.SetActive(callListItems[i], PlayerPrefs.HasKey("PhoneQuestHeader" + i));
			callListItems[i].transform.Find("HeaderText").GetComponent<UILabel>().text = PlayerPrefs.GetString("PhoneQuestHeader" + i);
			callListItems[i].transform.Find("NeedText").GetComponent<UILabel>().text = PlayerPrefs.GetString("PhoneQuestNeed" + i);
			callListItems[i].transform.Find("NeedCountText").GetComponent<UILabel>().text = PlayerPrefs.GetInt("PhoneQuestNeedCount" + i).ToString();
		}
	}

	// The call button of a call list item: the chat with that company about its order
	public void Call(int callNum)
	{
		curCallNum = callNum;
		string header = PlayerPrefs.GetString("PhoneQuestHeader" + callNum);
		string weedType = PlayerPrefs.GetString("PhoneQuestNeed" + callNum);
		int needCount = PlayerPrefs.GetInt("PhoneQuestNeedCount" + callNum);

		companyTextLbl.text = TextsHolder.hiYouCallNewspapText + " " + header + TextsHolder.howCanIhalpYouNewspapText;
		yourTextLbl.text = TextsHolder.iCallingYouRegardingNewspapText + " " + needCount + " " + weedType;
		companyAnswerTextLbl.text = TextsHolder.tellMeYourPriceNewspapText;
		needTextPhoneChatJar.text = weedType;
		needCountPhoneChatLbl.text = needCount.ToString();
		priceManager.price = SellingPrice(weedType);
	}

	int SellingPrice(string weedType)
	{
		int[] prices = { RemoteValuesHolder.weedSellingPrice_SD, RemoteValuesHolder.weedSellingPrice_LS, RemoteValuesHolder.weedSellingPrice_BG,
			RemoteValuesHolder.weedSellingPrice_Sen, RemoteValuesHolder.weedSellingPrice_PH };
		return prices[System.Array.IndexOf(infoClickManager.whoIsInManager.weedTypeList, weedType)];
	}

	// Yes: the order is sold from the stash at the chat's price, the company's business reputation grows by how the
	// price stands to the weed's selling price; without enough stash nothing is sold and the order stays
	public void Sell()
	{
		string header = PlayerPrefs.GetString("PhoneQuestHeader" + curCallNum);
		string weedType = PlayerPrefs.GetString("PhoneQuestNeed" + curCallNum);
		int needCount = PlayerPrefs.GetInt("PhoneQuestNeedCount" + curCallNum);

		if (PlayerPrefs.GetInt(weedType) < needCount)
		{
			infoClickManager.screenMessageCtrl.CreateMessage(weedType + " (" + PlayerPrefs.GetInt(weedType) + "/" + needCount + ")", Color.red);
			return;
		}

		PlayerPrefs.SetInt(weedType, PlayerPrefs.GetInt(weedType) - needCount);
		PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") + priceManager.price * needCount);

		int sellingPrice = SellingPrice(weedType);
		int addReput = priceManager.price > sellingPrice ? RemoteValuesHolder.c_customer_high_price
			: priceManager.price == sellingPrice ? RemoteValuesHolder.c_customer_standart_price : RemoteValuesHolder.c_customer_low_price;
		ReputationController reputationController = infoClickManager.reputationController;
		reputationController.AddBusinnesReputation(reputationController.GetCompanyNumByName(header), addReput);

		PlayerPrefs.DeleteKey("PhoneQuestHeader" + curCallNum);
		RefreshCallList();
	}
}
