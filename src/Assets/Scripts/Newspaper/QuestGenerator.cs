using UnityEngine;

/// <summary>
/// Quest generator.
/// One order slot of the newspaper: which company needs how much of which weed, and its "get quest" button,
/// which takes the order into the phone's call list; the slot then shows a new order.
/// </summary>
public class QuestGenerator : MonoBehaviour
{
	public UILabel needText;
	public UILabel headerText;
	public UILabel needCountText;
	[SerializeField] private UIButton getQuestBtn;
	[SerializeField] private string questId;
	[SerializeField] private NewspaperController newspaperController;
	[SerializeField] private PhoneDialogs phoneDialogs;
	[SerializeField] private InfoClickManager infoClickManager;
	[SerializeField] private SeedsPanelManager seedsPanelManager;

	void Start()
	{
		if (PlayerPrefs.HasKey("QuestNeedCount" + questId))
		{
			needText.text = PlayerPrefs.GetString("QuestNeed" + questId);
			headerText.text = PlayerPrefs.GetString("QuestHeader" + questId);
			needCountText.text = PlayerPrefs.GetInt("QuestNeedCount" + questId).ToString();
		}
		else
		{
			NewQuest();
		}
	}

	// A new order: a company of the newspaper, a weed the player's pots can grow, an amount with the company's reputation surcharge
	void NewQuest()
	{
		string[] weedTypeList = infoClickManager.whoIsInManager.weedTypeList;
		int weedTypeNum = Random.Range(0, seedsPanelManager.GetMaxPotsType());
		string company = newspaperController.headerTextList[Random.Range(0, newspaperController.headerTextList.Length)];
		int needCount = Random.Range(5, 16) + infoClickManager.reputationController.GetAdditReputNeedAmountByCustName(company);

		needText.text = weedTypeList[weedTypeNum];
		headerText.text = company;
		needCountText.text = needCount.ToString();
		SaveData(questId, weedTypeNum, infoClickManager.reputationController.GetCompanyNumByName(company), 0, needCount);
	}

	// The slot's button: the order goes to the phone's call list, or the full list is said
	public void GetQuest()
	{
		if (phoneDialogs.AddQuest(headerText.text, needText.text, PlayerPrefs.GetInt("QuestNeedCount" + questId)))
			NewQuest();
		else
			infoClickManager.inGameButtons.TextAnimate(phoneDialogs.callListItems.Length);
	}

	// Saves the slot's order: its weed type, its company, how much is delivered of how much is needed
	public void SaveData(string questId, int weedTypeNum, int companyNum, int deliveredCount, int needCount)
	{
		PlayerPrefs.SetString("QuestNeed" + questId, needText.text);
		PlayerPrefs.SetString("QuestHeader" + questId, headerText.text);
		PlayerPrefs.SetInt("QuestWeedType" + questId, weedTypeNum);
		PlayerPrefs.SetInt("QuestCompany" + questId, companyNum);
		PlayerPrefs.SetInt("QuestDelivered" + questId, deliveredCount);
		PlayerPrefs.SetInt("QuestNeedCount" + questId, needCount);
	}

	public void isButtonActive(bool isActive)
	{
		getQuestBtn.isEnabled = isActive;
	}
}
