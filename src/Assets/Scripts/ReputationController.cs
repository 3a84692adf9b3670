/*
 * Keeps reputation for people (indexes 0 to 12) and businesses (indexes 0 to 14) in PlayerPrefs
 * under "ReputPeoplePerson" and "ReputBusinessCompany" plus the index, and draws it on the
 * reputation screens. A missing person key means that person is locked and reads as -1, while a
 * missing business key reads as the remote start value. Start seeds persons 0, 4 and 8, builds the
 * available persons lists and migrates old business values. The add methods clamp and save
 * changes, CheckForUnlockNewPerson unlocks the next person in a chain, and the showReputPopup code
 * they set keeps FixedUpdate placing the popup until HideReputationPopup clears it.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

public class ReputationController : MonoBehaviour
{
	public InfoClickManager infoClickManager;

	[SerializeField]
	private NewspaperController newspaperController;

	private WhoIsInManager whoIsInManager;
	private DoorManager doorManager;

	/// <summary>
	/// Popup code: 1 after people reputation climbs into a higher block of ten, 2 after it drops
	/// into a lower one, 3 after a person is unlocked, 0 once the popup is hidden; any positive
	/// value makes FixedUpdate keep positioning the popup. The add methods only set it, so an
	/// earlier code survives a change that crosses no boundary.
	/// </summary>
	public int showReputPopup = 0;

	[SerializeField]
	private TweenScale reputPopupTS;
	[SerializeField]
	private UILabel reputPopupTextLbl;

	[SerializeField]
	private UILabel reputAdditWeedNumTextLbl;
	[SerializeField]
	private GameObject reputAdditWeedNumSprite_GO;

	[SerializeField]
	private UILabel topReputationTextLbl;

	/// <summary>
	/// Elements are indexed by person number, and each needs LockSprite, ProgressSlider and
	/// ReputationLabel children found by name.
	/// </summary>
	[SerializeField]
	private List<GameObject> personsUI_Elmnts = new List<GameObject>();
	
	[SerializeField]
	private List<GameObject> businessUI_Elmnts = new List<GameObject>();

	public Camera NGUI_Cam;
	public Camera Main_Cam;

	[SerializeField]
	private UILabel testTextLbl;

	/// <summary>
	/// Parallel lists: each person sprite is added together with the knock icon of the same index
	/// in DoorManager.iconsList, so entry i of one matches entry i of the other.
	/// </summary>
	public List<Sprite> availablePersonsList = new List<Sprite>();
	public List<Sprite> availableCnockIconsList = new List<Sprite>();

	void Start()
	{
		whoIsInManager = infoClickManager.whoIsInManager;
		doorManager = infoClickManager.doorManager;

		//set start level reputation when first install
		if(!PlayerPrefs.HasKey("ReputPeoplePerson" + (0).ToString()))
		{
			// Persons 0, 4 and 8 start each chain and are seeded with the start reputation on
			// first run; existing keys are left untouched so saved progress survives.
			PlayerPrefs.SetInt("ReputPeoplePerson" + (0).ToString(), RemoteValuesHolder.p_start_reputation);
		}

		if(!PlayerPrefs.HasKey("ReputPeoplePerson" + (4).ToString()))
		{
			PlayerPrefs.SetInt("ReputPeoplePerson" + (4).ToString(), RemoteValuesHolder.p_start_reputation);
		}

		if(!PlayerPrefs.HasKey("ReputPeoplePerson" + (8).ToString()))
		{
			PlayerPrefs.SetInt("ReputPeoplePerson" + (8).ToString(), RemoteValuesHolder.p_start_reputation);
		}

		//set current available persons
		UpdateAvailablePersonLists();

		//check for old business reputation and delete
		showReputPopup = 0;
		// Migration: a value stored under the raw newspaper header text is converted only if the
		// new company key is absent, then the header key is deleted so the conversion happens
		// once.
		foreach(string header in newspaperController.headerTextList)
		{
			int businessNum = GetCompanyNumByName(header);
			// Conversion uses integer division: an old 30 becomes ((30-10)/2)*5 = 50 and an old 15
			// becomes (5/2)*5 = 10; the result is kept only if it beats c_start_reputation,
			// otherwise the company just reads the start value.
			if(PlayerPrefs.HasKey(header) && !PlayerPrefs.HasKey("ReputBusinessCompany" + businessNum.ToString()))
			{
				//convert from old reputation value, then delete
				int newReputation = ((PlayerPrefs.GetInt(header) - 10) / 2) * 5;

				if(newReputation > RemoteValuesHolder.c_start_reputation)
				{
					PlayerPrefs.SetInt("ReputBusinessCompany" + businessNum.ToString(), newReputation);
				}

				PlayerPrefs.DeleteKey(header);
			}
		}
	}

	/// <summary>
	/// Fills each person element with reputation as a fraction of p_max_reputation, e.g. 50 of 100
	/// gives fill 0.5 and label "50/100". Locked persons (-1) are skipped and keep their scene
	/// state.
	/// </summary>
	public void SetReputPeopleScreenView()
	{
		topReputationTextLbl.text = TextsHolder.reputationLocalTopMenuText;

		for(int i = 0; i < personsUI_Elmnts.Count; i++)
		{
			int personReput = GetPeopleReputation(i);
			if(personReput != (-1))
			{
				// Persons 0, 4 and 8 are seeded at Start, so their sprite and visibility are left
				// as set up in the scene; the others are revealed here once unlocked.
				if(i != 0 && i != 4 && i != 8)
				{
					personsUI_Elmnts[i].GetComponent<UISprite>().spriteName = GetUISpriteNameByPersonNum(i);
					NGUITools.SetActive(personsUI_Elmnts[i].transform.Find("LockSprite").gameObject, false);
					NGUITools.SetActive(personsUI_Elmnts[i].transform.Find("ProgressSlider").gameObject, true);
					NGUITools.SetActive(personsUI_Elmnts[i].transform.Find("ReputationLabel").gameObject, true);
				}

				UISprite progressBar = personsUI_Elmnts[i].transform.Find("ProgressSlider").GetComponent<UISprite>();
				progressBar.fillAmount = (float)personReput / (float)RemoteValuesHolder.p_max_reputation;
				UILabel reputationLbl = personsUI_Elmnts[i].transform.Find("ReputationLabel").GetComponent<UILabel>();
				reputationLbl.text = personReput.ToString() + "/" + RemoteValuesHolder.p_max_reputation.ToString();
			}
		}
	}

	/// <summary>
	/// Each call starts its own reset coroutine, so an earlier call's 5 second timer can set the
	/// label back to "..." before a later value has shown for 5 seconds.
	/// </summary>
	private void ShowTestReputation(int deltaReput)
	{
		testTextLbl.text = deltaReput.ToString();
		StartCoroutine(ResetTestReputLbl());
	}

	private IEnumerator ResetTestReputLbl()
	{
		yield return new WaitForSeconds(5.0f);
		testTextLbl.text = "...";
	}

	/// <summary>
	/// Adds ADD_REPUT, which may be negative, clamping to 0..p_max_reputation and saving; a person
	/// without a key starts from 0, so this also unlocks them. It then compares the block of ten
	/// before and after to set showReputPopup.
	/// </summary>
	public void AddPeopleReputation(int PERSON_NUM, int ADD_REPUT)
	{
		int curPersonReputation = 0;
		if(!PlayerPrefs.HasKey("ReputPeoplePerson" + PERSON_NUM.ToString()))
		{
			curPersonReputation = 0;
		}
		else
		{
			curPersonReputation = GetPeopleReputation(PERSON_NUM);
		}

		int tempReputation = curPersonReputation;
		if(tempReputation < 0)
		{
			tempReputation = 0;
		}
		tempReputation += ADD_REPUT;

		//check max reputation
		if(tempReputation > RemoteValuesHolder.p_max_reputation)
		{
			tempReputation = RemoteValuesHolder.p_max_reputation;
		}

		//check min reputation (0)
		if(tempReputation < 0)
		{
			tempReputation = 0;
		}

		PlayerPrefs.SetInt("ReputPeoplePerson" + PERSON_NUM.ToString(), tempReputation);

		//for add reputation popup
		float fOldReputation = (curPersonReputation) / 10f;
		// Subtracting the fractional part floors non-negative values, giving the tens digit: 28
		// gives 2.8 - 0.8 = 2.
		int curReputElmt = Mathf.RoundToInt((fOldReputation) - ((fOldReputation) % 1f));
		float fNewReputation = (tempReputation) / 10f;
		int newReputElmt = Mathf.RoundToInt((fNewReputation) - ((fNewReputation) % 1f));

		// Example: 28 plus 5 saves 33 and the block goes from 2 to 3, so the code is 1; 31 minus 3
		// saves 28 and the block goes from 3 to 2, so the code is 2. Staying within one block of
		// ten leaves showReputPopup as it was.
		if(newReputElmt - curReputElmt > 0)
		{
			if(tempReputation > curPersonReputation)
			{
				showReputPopup = 1;
			}
			else if(tempReputation < curPersonReputation)
			{
				showReputPopup = 2;
			}
		}
		else if(newReputElmt - curReputElmt < 0)
		{
			showReputPopup = 2;
		}

		print("Saved new reputation: " + GetPeopleReputation(PERSON_NUM));
	}

	public int GetPeopleReputation(int PERSON_NUM)
	{
		int reputation = -1;

		if(PlayerPrefs.HasKey("ReputPeoplePerson" + PERSON_NUM.ToString()))
		{
			reputation = PlayerPrefs.GetInt("ReputPeoplePerson" + PERSON_NUM.ToString());
		}

		return reputation;
	}

	/// <summary>
	/// Adds the seeded persons 0, 4 and 8, then every other person that has a reputation key,
	/// skipping sprites already present so repeated calls add no duplicates; persons unlocked later
	/// are appended at the end.
	/// </summary>
	public void UpdateAvailablePersonLists()
	{
		if(!availablePersonsList.Contains(whoIsInManager.personList[0]))
		{
			availablePersonsList.Add(whoIsInManager.personList[0]);
			availableCnockIconsList.Add(doorManager.iconsList[0]);
		}

		if(!availablePersonsList.Contains(whoIsInManager.personList[4]))
		{
			availablePersonsList.Add(whoIsInManager.personList[4]);
			availableCnockIconsList.Add(doorManager.iconsList[4]);
		}

		if(!availablePersonsList.Contains(whoIsInManager.personList[8]))
		{
			availablePersonsList.Add(whoIsInManager.personList[8]);
			availableCnockIconsList.Add(doorManager.iconsList[8]);
		}

		for (int i = 1; i < 4; i++) 
		{
			AddToAvailPersList(i);
		}

		for (int i = 5; i < 8; i++) 
		{
			AddToAvailPersList(i);
		}

		for(int i = 9; i < 13; i++)
		{			
			AddToAvailPersList(i);
		}
	}

	private void AddToAvailPersList(int persNum)
	{
		if (PlayerPrefs.HasKey("ReputPeoplePerson" + persNum.ToString()) 
			&& !availablePersonsList.Contains(whoIsInManager.personList[persNum])) 
		{
			availablePersonsList.Add(whoIsInManager.personList[persNum]);
			availableCnockIconsList.Add(doorManager.iconsList[persNum]);
		}
	}

	/// <summary>
	/// Walks every person in personList; one at or above p_next_customer_access unlocks its
	/// successor if the successor has no key yet. The successor is created through
	/// AddPeopleReputation starting from 0, so it gets p_start_reputation clamped to the maximum.
	/// </summary>
	public void CheckForUnlockNewPerson()
	{
		for(int i = 0; i < whoIsInManager.personList.Count; i++)
		{
			if(GetPeopleReputation(i) >= RemoteValuesHolder.p_next_customer_access)
			{
				int nextPersonNum = GetNextPersonNumByCurPerson(i);
				if(GetPeopleReputation(nextPersonNum) < 0)
				{
					AddPeopleReputation(nextPersonNum, RemoteValuesHolder.p_start_reputation);
					// Set after AddPeopleReputation so the unlock code overrides whatever code
					// that call chose.
					showReputPopup = 3;
					UpdateAvailablePersonLists();
				}
			}
		}
	}

	private string GetUISpriteNameByPersonNum(int PERS_NUM)
	{
		string peopleUI_SpriteName = string.Empty;

		if(PERS_NUM == 0) { peopleUI_SpriteName = "people_2"; }
		else if(PERS_NUM == 1) { peopleUI_SpriteName = "people_5"; }
		else if(PERS_NUM == 2) { peopleUI_SpriteName = "people_3"; }
		else if(PERS_NUM == 3) { peopleUI_SpriteName = "people_1"; }
		else if(PERS_NUM == 4) { peopleUI_SpriteName = "people_6"; }
		else if(PERS_NUM == 5) { peopleUI_SpriteName = "people_10"; }
		else if(PERS_NUM == 6) { peopleUI_SpriteName = "people_11"; }
		else if(PERS_NUM == 7) { peopleUI_SpriteName = "people_8"; }
		else if(PERS_NUM == 8) { peopleUI_SpriteName = "people_7"; }
		else if(PERS_NUM == 9) { peopleUI_SpriteName = "people_4"; }
		else if(PERS_NUM == 10) { peopleUI_SpriteName = "people_9"; }
		else if(PERS_NUM == 11) { peopleUI_SpriteName = "people_12"; }
		else if(PERS_NUM == 12) { peopleUI_SpriteName = "people_13"; }

		return peopleUI_SpriteName;
	}

	/// <summary>
	/// Accepts either of two sprite names per person; an unmatched name falls back to person 0.
	/// </summary>
	public int GetPersonNumByName(string spriteName)
	{
		int personNum = 0;

		if(spriteName == "Rapper" || spriteName == "KnockRapper") { personNum = 0; }
		else if(spriteName == "Old-man3" || spriteName == "old-man") { personNum = 1; }
		else if(spriteName == "prostitute" || spriteName == "Prostitute") { personNum = 2; }
		else if(spriteName == "DiscoMan" || spriteName == "KnockDisco") { personNum = 3; }
		else if(spriteName == "Nurce" || spriteName == "KnockNurse") { personNum = 4; }
		else if(spriteName == "Doctor2" || spriteName == "Doc") { personNum = 5; }
		else if(spriteName == "BusinessMan" || spriteName == "KnockBusiness") { personNum = 6; }
		else if(spriteName == "Gangster" || spriteName == "KnockMafiozo") { personNum = 7; }
		else if(spriteName == "HippyGirl" || spriteName == "KnockHippy") { personNum = 8; }
		else if(spriteName == "Rasta" || spriteName == "KnockRasta") { personNum = 9; }
		else if(spriteName == "Farmer" || spriteName == "KnockFarmer") { personNum = 10; }
		else if(spriteName == "Alien2" || spriteName == "UFO") { personNum = 11; }
		else if(spriteName == "Death4" || spriteName == "death") { personNum = 12; }

		return personNum;
	}

	/// <summary>
	/// Chains run 0-1-2-3, 4-5-6-7 and 8-9-10-11, each followed by 12. Person 12 and unknown
	/// numbers give 0, which Start seeds, so they never unlock anyone.
	/// </summary>
	public int GetNextPersonNumByCurPerson(int curPersonNum)
	{
		int nextPersonNum = 0;

		if(curPersonNum == 0) { nextPersonNum = 1; }
		else if(curPersonNum == 1) { nextPersonNum = 2; }
		else if(curPersonNum == 2) { nextPersonNum = 3; }
		else if(curPersonNum == 3) { nextPersonNum = 12; }
		else if(curPersonNum == 4) { nextPersonNum = 5; }
		else if(curPersonNum == 5) { nextPersonNum = 6; }
		else if(curPersonNum == 6) { nextPersonNum = 7; }
		else if(curPersonNum == 7) { nextPersonNum = 12; }
		else if(curPersonNum == 8) { nextPersonNum = 9; }
		else if(curPersonNum == 9) { nextPersonNum = 10; }
		else if(curPersonNum == 10) { nextPersonNum = 11; }
		else if(curPersonNum == 11) { nextPersonNum = 12; }

		return nextPersonNum;
	}

	public void ShowReputationPopup(string msgText)
	{
		NGUITools.SetActive(reputPopupTS.gameObject, true);
		NGUITools.SetActive(reputAdditWeedNumSprite_GO, false);
		reputPopupTextLbl.text = msgText;
		// Resetting before PlayForward replays the scale tween from its start even if the popup
		// was already showing.
		reputPopupTS.ResetToBeginning();
		reputPopupTS.PlayForward();
	}

	/// <summary>
	/// Same as the one-argument overload, but also shows the extra weed count sprite and sets its
	/// label.
	/// </summary>
	public void ShowReputationPopup(string msgText, string additWeedNum)
	{
		NGUITools.SetActive(reputPopupTS.gameObject, true);
		NGUITools.SetActive(reputAdditWeedNumSprite_GO, true);
		reputPopupTextLbl.text = msgText;
		reputAdditWeedNumTextLbl.text = additWeedNum;
		reputPopupTS.ResetToBeginning();
		reputPopupTS.PlayForward();
	}

	/// <summary>
	/// Besides hiding the popup, hides the character container and lets the next customer arrive;
	/// clearing the code stops FixedUpdate from repositioning.
	/// </summary>
	public void HideReputationPopup()
	{
		NGUITools.SetActive(reputPopupTS.gameObject, false);
		infoClickManager.whoIsInManager.CharacterContainer.SetActive(false);
		NGUITools.SetActive(reputAdditWeedNumSprite_GO, false);
		infoClickManager.whoIsInManager.AllowNextCustomerArrive();
		showReputPopup = 0;
	}

	void FixedUpdate()
	{
		if(showReputPopup > 0)
		{
			// Keeps the popup pinned over a fixed world position seen by Main_Cam, mapped into
			// NGUI_Cam space, on every physics step while a code is set.
			NGUIMath.OverlayPosition(reputPopupTS.transform, new Vector2(-31.51f, 0.0f), Main_Cam, NGUI_Cam);
		}
	}

	//###########################################################
	//BUSINESS
	#region BUSINESS METH

	public void SetReputBusinessScreenView()
	{
		// Shows each business element with name and reputation labels, hides its question mark and
		// fills its bar against c_max_reputation. Because a missing key falls back to
		// c_start_reputation, an element stays hidden only when that value or the stored one is
		// -1.
		topReputationTextLbl.text = TextsHolder.reputationBusinessTopMenuText;

		for(int i = 0; i < businessUI_Elmnts.Count; i++)
		{
			int businessReputation = GetBusinnesReputation(i);
			if(businessReputation != (-1))
			{
				businessUI_Elmnts[i].GetComponent<UISprite>().spriteName = GetUISpriteNameByUIElmNum(i);
				NGUITools.SetActive(businessUI_Elmnts[i].transform.Find("NameLabel").gameObject, true);
				NGUITools.SetActive(businessUI_Elmnts[i].transform.Find("ReputationLabel").gameObject, true);
				NGUITools.SetActive(businessUI_Elmnts[i].transform.Find("QuestionMark").gameObject, false);

				UISprite progressBar = businessUI_Elmnts[i].transform.Find("ProgressSlider").GetComponent<UISprite>();
				progressBar.fillAmount = (float)businessReputation / (float)RemoteValuesHolder.c_max_reputation;
				UILabel reputationLbl = businessUI_Elmnts[i].transform.Find("ReputationLabel").GetComponent<UILabel>();
				reputationLbl.text = businessReputation.ToString() + "/" + RemoteValuesHolder.c_max_reputation.ToString();
			}
		}
	}

	public int GetBusinnesReputation(int COMPANY_NUM)
	{
		int businessReputation = RemoteValuesHolder.c_start_reputation;

		if(PlayerPrefs.HasKey("ReputBusinessCompany" + COMPANY_NUM.ToString()))
		{
			businessReputation = PlayerPrefs.GetInt("ReputBusinessCompany" + COMPANY_NUM.ToString());
		}

		return businessReputation;
	}

	/// <summary>
	/// Floors reputation to its tens digit, subtracts 1 without going below 0, and doubles it: 35
	/// gives 3, then 2, then 4, and anything under 20 gives 0. An unknown name resolves to company
	/// 0.
	/// </summary>
	public int GetAdditReputNeedAmountByCustName(string custName)
	{
		int companyNum = GetCompanyNumByName(custName);
		int reputation = GetBusinnesReputation(companyNum);
		float fReputation = (reputation) / 10f;
		reputation = Mathf.RoundToInt((fReputation) - ((fReputation) % 1f));
		reputation--;

		if(reputation < 0)
		{
			reputation = 0;
		}

		//5 'reput'(to screen) is 10 'weed' needed
		reputation *= 2;

		return reputation;
	}
	
	/// <summary>
	/// Adds ADD_REPUT and clamps to 0..c_max_reputation before saving, e.g. 95 plus 10 with a
	/// maximum of 100 saves 100; unlike the people version it sets no popup code.
	/// </summary>
	public void AddBusinnesReputation(int COMPANY_NUM, int ADD_REPUT)
	{
		int curBusinessReputation = GetBusinnesReputation(COMPANY_NUM);

		int tempReputation = curBusinessReputation;
		if(tempReputation < 0)
		{
			tempReputation = 0;
		}
		tempReputation += ADD_REPUT;
		
		//check max reputation
		if(tempReputation > RemoteValuesHolder.c_max_reputation)
		{
			tempReputation = RemoteValuesHolder.c_max_reputation;
		}
		
		//check min reputation (0)
		if(tempReputation < 0)
		{
			tempReputation = 0;
		}
		
		PlayerPrefs.SetInt("ReputBusinessCompany" + COMPANY_NUM.ToString(), tempReputation);
	}

	/// <summary>
	/// GetCompanyNumByName maps each of these sprite names back to the same index, so UI element
	/// number and company number coincide; other indexes give an empty name.
	/// </summary>
	public string GetUISpriteNameByUIElmNum(int UI_ELMT_NUM)
	{
		string businessUI_SpriteName = string.Empty;

		switch(UI_ELMT_NUM)
		{
			case 0: businessUI_SpriteName = "build_15"; break;
			case 1: businessUI_SpriteName = "build_5"; break;
			case 2: businessUI_SpriteName = "build_6"; break;
			case 3: businessUI_SpriteName = "build_12"; break;
			case 4: businessUI_SpriteName = "build_2"; break;
			case 5: businessUI_SpriteName = "build_13"; break;
			case 6: businessUI_SpriteName = "build_14"; break;
			case 7: businessUI_SpriteName = "build_3"; break;
			case 8: businessUI_SpriteName = "build_1"; break;
			case 9: businessUI_SpriteName = "build_10"; break;
			case 10: businessUI_SpriteName = "build_4"; break;
			case 11: businessUI_SpriteName = "build_8"; break;
			case 12: businessUI_SpriteName = "build_7"; break;
			case 13: businessUI_SpriteName = "build_11"; break;
			case 14: businessUI_SpriteName = "build_9"; break;
		}

		return businessUI_SpriteName;
	}

	/// <summary>
	/// Matches either a company's display name or its building sprite name; anything else falls
	/// back to company 0.
	/// </summary>
	public int GetCompanyNumByName(string companyName)
	{
		int companyNum = 0;

		if(companyName == "Manson Pharmacy" || companyName == "build_15") { companyNum = 0; } 
		else if(companyName == "Greenville Medical Center" || companyName == "build_5") { companyNum = 1; } 
		else if(companyName == "Dr. Jenkins" || companyName == "build_6") { companyNum = 2; } 
		else if(companyName == "Chartsnow Pharmacy" || companyName == "build_12") { companyNum = 3; } 
		else if(companyName == "Northpole Nursing Home" || companyName == "build_2") { companyNum = 4; } 
		else if(companyName == "Johnson Pharmacy" || companyName == "build_13") { companyNum = 5; } 
		else if(companyName == "Keel's Pharmacy" || companyName == "build_14") { companyNum = 6; } 
		else if(companyName == "Hope Dispensary" || companyName == "build_3") { companyNum = 7; } 
		else if(companyName == "Dark Oaks Dispensary" || companyName == "build_1") { companyNum = 8; } 
		else if(companyName == "Jasmine Pharmacy" || companyName == "build_10") { companyNum = 9; } 
		else if(companyName == "Illoise Rehabilitation Center" || companyName == "build_4") { companyNum = 10; } 
		else if(companyName == "Joe's Bakery" || companyName == "build_8") { companyNum = 11; } 
		else if(companyName == "Flower Coffeeshop" || companyName == "build_7") { companyNum = 12; } 
		else if(companyName == "Dodo Coffeeshop" || companyName == "build_11") { companyNum = 13; } 
		else if(companyName == "Rich Coffeeshop" || companyName == "build_9") { companyNum = 14; } 

		return companyNum;
	}

	/// <summary>
	/// Writes the start value rather than deleting keys, for each company named by a newspaper
	/// header; headers that match no name all reset company 0.
	/// </summary>
	public void DeleteAllBusinessReputation()
	{
		for(int i = 0; i < newspaperController.headerTextList.Length; i++)
		{
			int businessNum = GetCompanyNumByName(newspaperController.headerTextList[i]);
			PlayerPrefs.SetInt("ReputBusinessCompany" + businessNum.ToString(), RemoteValuesHolder.c_start_reputation);
		}
	}

	#endregion

	/// <summary>
	/// Clears the three global flags that ReputSwitchTypeBtn sets when opening the people tab.
	/// </summary>
	public void CloseReputationUIScreen()
	{
		Globals.NGUIOpened = false;
		Globals.whaitForTalk = false;
		Globals.FreezeCam = 0;
	}
}
