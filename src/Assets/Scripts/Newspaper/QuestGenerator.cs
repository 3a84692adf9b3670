using UnityEngine;

/// <summary>
/// Quest generator.
/// One order slot of the newspaper: which company needs how much of which weed, and its "get quest" button.
/// </summary>
public class QuestGenerator : MonoBehaviour
{
	public UILabel needText;
	public UILabel headerText;
	public UILabel needCountText;
	[SerializeField] private UIButton getQuestBtn;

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
