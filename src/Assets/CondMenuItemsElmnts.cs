/*
 * Drives a modal NGUI menu that lists conditioner types. Enabling its GameObject opens the menu,
 * and CloseMenu fades it out and then deactivates it. Opening and closing toggle the shared
 * Globals flags for open UI, pending talk and camera freeze, and play the menu and
 * black-background tweens forward or back. Progress icons for each type sit in five inspector
 * lists, which Awake gathers into one list indexed by type minus one. The icon methods therefore
 * take types 1 to 5, while the button methods index the per-type arrays from 0. Icons show either
 * a plain count of filled levels, or that count plus one icon running its colour tween.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class CondMenuItemsElmnts : MonoBehaviour
{
	// -- refs to GM objs --

	public ConditionerManager condManager;


	// -- for state machine --

	public GameObject[] condMenuItemsGOArr;
	 
	public GameObject[] condItemName;


	// per cond type
	public GameObject[] coolTextGOArr;
	public GameObject[] iconCoolGOArr;
	
	// for menu remake 04.11.2016
	
	public GameObject[] energyTextGOArr;
	public GameObject[] iconEnergyGOArr;

	// for menu remake 08.11.2016
	public GameObject[] upgradeBtnsBlockGOArr;
	/// <summary>
	/// Each button array is indexed by the zero-based type number passed to
	/// CloseAllBtnsInCondUIItem and GetCondTypeMenuBtns, so each array needs an entry for every
	/// type passed there.
	/// </summary>
	public GameObject[] upgradeWithCashBtnsGOArr;
	public GameObject[] upgradeWithUpgrToolBtnsGOArr;
	public GameObject[] openUpgrBlockBtnGOArr;
	public GameObject[] unlockBtnGOArr;
	public GameObject[] repairBtnGOArr;
	public GameObject[] buyWthIapBtnGOArr;
	// for blocks with progress icons in upgrades sequence
	public GameObject[] progressIconBlocksGOArr;


	// tweeners
	[SerializeField] private UIPlayTween curMenu_PT;
	[SerializeField] private UIPlayTween bgBlackSprite_PT;

	// icons go in lists per cond type
	public List<GameObject> progressIconList0 = new List<GameObject>();
	public List<GameObject> progressIconList1 = new List<GameObject>();
	public List<GameObject> progressIconList2 = new List<GameObject>();
	public List<GameObject> progressIconList3 = new List<GameObject>();
	public List<GameObject> progressIconList4 = new List<GameObject>();
	/// <summary>
	/// Awake fills this with the five lists in order, so entry 0 serves type 1 and entry 4 serves
	/// type 5.
	/// </summary>
	List<List<GameObject>> listOfProgrIconsLists = new List<List<GameObject>> ();


	/// <summary>
	/// Wait time for the closing coroutine. It is 0.25 seconds until OpenMenu replaces it with the
	/// background fade's duration.
	/// </summary>
	float tweenScaleDuration = 0.25f;



	// Use this for initialization
	void Awake () 
	{
		// The position of each list here is the type number minus one that the icon methods use.
		listOfProgrIconsLists.Add (progressIconList0);
		listOfProgrIconsLists.Add (progressIconList1);
		listOfProgrIconsLists.Add (progressIconList2);
		listOfProgrIconsLists.Add (progressIconList3);
		listOfProgrIconsLists.Add (progressIconList4);
	}

	void OnEnable ()
	{
		// Activating the GameObject is what opens the menu, so the tweens and Globals flags follow
		// every re-enable, including the one after CloseMenu has deactivated it.
		OpenMenu ();
	}


	public void OpenMenu ()
	{
		Globals.NGUIOpened = true;
		Globals.whaitForTalk = true;
		Globals.FreezeCam = 1;
		curMenu_PT.Play (true);
		bgBlackSprite_PT.Play (true);
		// The background object needs a TweenAlpha component. Its duration sets how long CloseMenu
		// waits before deactivating, so the fade-out has time to finish.
		tweenScaleDuration = bgBlackSprite_PT.GetComponent<TweenAlpha> ().duration;

	}

	public void CloseMenu ()
	{
		Globals.NGUIOpened = false;
		Globals.whaitForTalk = false;
		Globals.FreezeCam = 0;
		curMenu_PT.Play (false);
		bgBlackSprite_PT.Play (false);

		int condIntype = condManager.GetCondIntType ();

		// Stops the colour tweens on the current type's icons before the menu goes away, leaving
		// them white and static.
		HideCondUpgrLvlWeedTweener (condManager.GetProgressCondLvl(condManager.GetCurCondLvl()), condIntype);

		// The GameObject is turned off only after tweenScaleDuration, which gives the reverse
		// tweens started above that much time to play.
		StartCoroutine(CloseCondMenuGO());

	}
	

	// for tween coroutine
	IEnumerator CloseCondMenuGO()
	{
		yield return new WaitForSeconds (tweenScaleDuration);
		NGUITools.SetActive (this.gameObject, false);

	}

	/// <summary>
	/// Hides the icons of every type, then shows the first weedLeavesNum icons of the chosen type
	/// and hides the rest. Example: with weedLeavesNum 2 and four icons, icons 0 and 1 turn on and
	/// icons 2 and 3 turn off. Zero or less hides all of them, a count above the list size shows
	/// all of them, and a type of 0 or less changes nothing.
	/// </summary>
	public void SetCondLvlWeedProgress (int weedLeavesNum, int condType)
	{
		if (condType > 0) 
		{
			HideAllWeedIcons ();

			// Type 1 maps to list 0, so valid types run from 1 to 5.
			List<GameObject> curList = listOfProgrIconsLists [condType-1];

			if (weedLeavesNum > 0) 
			{
				for (int i = 0; i < curList.Count; i++) 
				{
					if (i < weedLeavesNum) 
					{
						NGUITools.SetActive (curList [i], true);
					} else 
					{
						NGUITools.SetActive (curList [i], false);
					}
				}

			} else 
			{
				for (int i = 0; i < curList.Count; i++) 
				{
					NGUITools.SetActive (curList [i], false);
				}

			}
		}
	}


	/// <summary>
	/// The icons right after the filled ones also get special handling: the first of them is shown
	/// with its TweenColor restarted to mark the next level. Example: with weedLeavesNum 2 and four
	/// icons, icons 0 and 1 are white and still, icon 2 tweens and icon 3 is hidden. If
	/// weedLeavesNum is at least the list size, no icon tweens. Every icon needs TweenColor and
	/// UISprite components.
	/// </summary>
	public void SetCondUpgrLvlWeedTweener (int weedLeavesNum, int condType)
	{
		print ("weedLeavesNum: " + weedLeavesNum);

		if (condType > 0) 
		{
			HideAllWeedIcons ();

			List<GameObject> curList = listOfProgrIconsLists [condType-1];


			for (int i = 0; i < curList.Count; i++) 
			{
				if (i < weedLeavesNum) 
				{
					NGUITools.SetActive (curList [i], true);
					// Filled icons are rewound and stopped, then forced to white so that no
					// mid-tween colour remains.
					curList [i].GetComponent<TweenColor> ().ResetToBeginning ();
					curList [i].GetComponent<TweenColor> ().enabled = false;
					curList [i].GetComponent<UISprite> ().color = Color.white;
				} else if (i == weedLeavesNum) 
				{
					// The tween is rewound and enabled before the icon is activated, so it starts
					// from its first colour.
					curList [i].GetComponent<TweenColor> ().ResetToBeginning ();
					curList [i].GetComponent<TweenColor> ().enabled = true;
					NGUITools.SetActive (curList [i], true);
				} else 
				{
					NGUITools.SetActive (curList [i], false);
				}
			}

		}

	}

	/// <summary>
	/// Stops and rewinds the colour tween on each icon of the type that has one and sets it to
	/// white, without changing which icons are active.
	/// </summary>
	public void HideCondUpgrLvlWeedTweener (int weedLeavesNum, int condType)
	{
		if (condType > 0) 
		{
			List<GameObject> curList = listOfProgrIconsLists [condType-1];

			for (int i = 0; i < curList.Count; i++) 
			{
				// Icons without a TweenColor are skipped here, whereas the other icon methods
				// expect every icon to have one.
				if (curList [i].GetComponent<TweenColor> ()) 
				{
					curList [i].GetComponent<TweenColor> ().enabled = false;
					curList [i].GetComponent<TweenColor> ().ResetToBeginning ();
					curList [i].GetComponent<UISprite> ().color = Color.white;
				}
			}

		}
	}

	/// <summary>
	/// Deactivates the icons of all five types and stops and rewinds any colour tween still
	/// running, so only the list a caller fills next is visible.
	/// </summary>
	void HideAllWeedIcons () 
	{
		foreach (GameObject obj in progressIconList0) 
		{
			// This check only skips icons that are already off. The tween check below runs either
			// way.
			if (obj.activeInHierarchy)
			{
				NGUITools.SetActive (obj, false);
			}

			if (obj.GetComponent<TweenColor> ().enabled) 
			{
				obj.GetComponent<TweenColor> ().enabled = false;
				obj.GetComponent<TweenColor> ().ResetToBeginning ();
				obj.GetComponent<UISprite> ().color = Color.white;
			}
		}

		foreach (GameObject obj in progressIconList1) 
		{
			if (obj.activeInHierarchy)
			{
				NGUITools.SetActive (obj, false);
			}

			if (obj.GetComponent<TweenColor> ().enabled) 
			{
				obj.GetComponent<TweenColor> ().enabled = false;
				obj.GetComponent<TweenColor> ().ResetToBeginning ();
			}
		}

		foreach (GameObject obj in progressIconList2) 
		{
			if (obj.activeInHierarchy)
			{
				NGUITools.SetActive (obj, false);
			}
			if (obj.GetComponent<TweenColor> ().enabled) 
			{
				obj.GetComponent<TweenColor> ().enabled = false;
				obj.GetComponent<TweenColor> ().ResetToBeginning ();
			}

		}


		foreach (GameObject obj in progressIconList3) 
		{
			if (obj.activeInHierarchy)
			{
				NGUITools.SetActive (obj, false);
			}
			if (obj.GetComponent<TweenColor> ().enabled) 
			{
				obj.GetComponent<TweenColor> ().enabled = false;
				obj.GetComponent<TweenColor> ().ResetToBeginning ();
			}

		}

		foreach (GameObject obj in progressIconList4) 
		{
			if (obj.activeInHierarchy)
			{
				NGUITools.SetActive (obj, false);
			}
			if (obj.GetComponent<TweenColor> ().enabled) 
			{
				obj.GetComponent<TweenColor> ().enabled = false;
				obj.GetComponent<TweenColor> ().ResetToBeginning ();
			}
		}
	}


	/// <summary>
	/// Hides the five button groups of one type. The index is zero-based, and negative values do
	/// nothing.
	/// </summary>
	public void CloseAllBtnsInCondUIItem (int condTypeNum) 
	{
		if (condTypeNum >= 0) 
		{
			NGUITools.SetActive (upgradeBtnsBlockGOArr[condTypeNum], false);
			NGUITools.SetActive (openUpgrBlockBtnGOArr[condTypeNum], false);
			NGUITools.SetActive (unlockBtnGOArr[condTypeNum], false);
			NGUITools.SetActive (repairBtnGOArr[condTypeNum], false);
			NGUITools.SetActive (buyWthIapBtnGOArr[condTypeNum], false);
		}
	}

	/// <summary>
	/// Returns a new list of the same five buttons that CloseAllBtnsInCondUIItem hides, in this
	/// order: upgrade block, open-upgrade button, unlock, repair, IAP purchase. The index is not
	/// checked.
	/// </summary>
	public List<GameObject> GetCondTypeMenuBtns (int condTypeNum) 
	{
		return new List<GameObject> () {	upgradeBtnsBlockGOArr[condTypeNum],
											openUpgrBlockBtnGOArr[condTypeNum],
											unlockBtnGOArr[condTypeNum],
											repairBtnGOArr[condTypeNum],
											buyWthIapBtnGOArr[condTypeNum]};
	}

} 
