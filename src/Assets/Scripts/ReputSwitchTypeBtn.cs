/*
 * Switches the reputation window between its people and business tabs: each button instance
 * carries a RepBtnType, and clicking it restyles both tab buttons, activates the matching screen
 * and asks ReputationController to fill it. Nothing happens during the tutorial, and the business
 * tab stays locked until the saved level reaches 3, showing a message through the controller's
 * screen message instead.
 */
using UnityEngine;

public class ReputSwitchTypeBtn : MonoBehaviour 
{
	public enum RepBtnType
	{
		reputPeople,
		reputBusiness
	}

	public RepBtnType repBtnType;

	[SerializeField]
	private ReputationController reputationController;

	[SerializeField]
	private UIButton reputPeopleBtn;
	[SerializeField]
	private UIButton reputBusinessBtn;

	[SerializeField]
	private GameObject reputPeopleScreenGO;
	[SerializeField]
	private GameObject reputBusinessScreenGO;

	/// <summary>
	/// Placement and pixel size for each tab button's tween target: the active tab sits at the
	/// origin at 146x146, the inactive one is shifted and shrunk to 124x123.
	/// </summary>
	private Vector2 activeBtnSpritePos = Vector2.zero;		//(0, 0)
	private Vector2 inactiveBtnSpritePos = new Vector2(3.8f, -6.9f);
	private Vector2Int activeBtnSpriteSize = new Vector2Int(146, 146);
	private Vector2Int inactiveBtnSpriteSize = new Vector2Int(124, 123);


	public void ShowReputScreenView()
	{
		if(!Globals.isTutorial)
		{
			// PlayerPrefs returns 0 when the key is missing, so the business tab is locked on a
			// fresh install.
			int levelCount = PlayerPrefs.GetInt("Level");
			
			if(repBtnType == RepBtnType.reputPeople)
			{
				//people buttons
				reputPeopleBtn.normalSprite = "peopleReputBtnActive";
				reputPeopleBtn.tweenTarget.transform.localPosition = activeBtnSpritePos;
				reputPeopleBtn.tweenTarget.GetComponent<UISprite>().width = activeBtnSpriteSize.x;
				reputPeopleBtn.tweenTarget.GetComponent<UISprite>().height = activeBtnSpriteSize.y;

				//business buttons
				reputBusinessBtn.normalSprite = "businessReputBtnInactive";
				reputBusinessBtn.tweenTarget.transform.localPosition = inactiveBtnSpritePos;
				reputBusinessBtn.tweenTarget.GetComponent<UISprite>().width = inactiveBtnSpriteSize.x;
				reputBusinessBtn.tweenTarget.GetComponent<UISprite>().height = inactiveBtnSpriteSize.y;

				NGUITools.SetActive(reputPeopleScreenGO, true);
				NGUITools.SetActive(reputBusinessScreenGO, false);

				reputationController.SetReputPeopleScreenView();

				// Only this branch raises the global UI flags;
				// ReputationController.CloseReputationUIScreen clears them again.
				Globals.NGUIOpened = true;
				Globals.whaitForTalk = true;
				Globals.FreezeCam = 1;
			}
			else
			{
				//lvl3
				if(levelCount >= 3)
				{
					//people buttons
					reputPeopleBtn.normalSprite = "peopleReputBtnInactive";
					reputPeopleBtn.tweenTarget.transform.localPosition = inactiveBtnSpritePos;
					reputPeopleBtn.tweenTarget.GetComponent<UISprite>().width = inactiveBtnSpriteSize.x;
					reputPeopleBtn.tweenTarget.GetComponent<UISprite>().height = inactiveBtnSpriteSize.y;

					//business buttons
					reputBusinessBtn.normalSprite = "businessReputBtnActive";
					reputBusinessBtn.tweenTarget.transform.localPosition = activeBtnSpritePos;
					reputBusinessBtn.tweenTarget.GetComponent<UISprite>().width = activeBtnSpriteSize.x;
					reputBusinessBtn.tweenTarget.GetComponent<UISprite>().height = activeBtnSpriteSize.y;

					NGUITools.SetActive(reputPeopleScreenGO, false);
					NGUITools.SetActive(reputBusinessScreenGO, true);

					reputationController.SetReputBusinessScreenView();
				}
				else
				{
					//show msg about available
					CreateMessage(TextsHolder.lvl3RequiredText);
				}
			}
		}
	}

	private void CreateMessage(string msgText)
	{
		// Routes through the controller's infoClickManager, so reputationController must be
		// assigned even for this message.
		reputationController.infoClickManager.screenMessageCtrl.CreateMessage(msgText);
	}

}
