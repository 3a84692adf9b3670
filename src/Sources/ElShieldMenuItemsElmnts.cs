/*
 * Drives a modal NGUI menu that lists electric shield types. Enabling its GameObject opens the
 * menu, and CloseMenu fades it out and then deactivates it. Opening and closing toggle the shared
 * Globals flags for open UI, pending talk and camera freeze, and play the menu and
 * black-background tweens forward or back. Progress icons for each type sit in five inspector
 * lists, which Awake joins into one list indexed by type minus one. The icon methods therefore
 * take types 1 to 5, while the button methods index the per-type arrays from 0. Icons show either
 * a plain count of filled levels, or that count plus one icon running its colour tween.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ElShieldMenuItemsElmnts : MonoBehaviour
{
	// -- refs to GM objs --

	public ElectricShieldManager elShieldManager;


	// -- for state machine --

	public GameObject[] elShieldMenuItemsGOArr;
	 
	public GameObject[] elShieldItemName;

	// per erec shield type

	// for menu remake 13.12.2016
	
	public GameObject[] energyTextGOArr;
	public GameObject[] iconEnergyGOArr;

	// for menu remake 08.11.2016
	public GameObject[] upgradeBtnsBlockGOArr;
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
		// The position of each list here equals the type number minus one that the icon methods
		// use.
		listOfProgrIconsLists.Add (progressIconList0);
		listOfProgrIconsLists.Add (progressIconList1);
		listOfProgrIconsLists.Add (progressIconList2);
		listOfProgrIconsLists.Add (progressIconList3);
		listOfProgrIconsLists.Add (progressIconList4);
	}

	void OnEnable ()
	{
		// Activating the GameObject opens the menu, so every re-enable replays the tweens and sets
		// the Globals flags again.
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
		// waits before deactivating, so the fade-out can finish.
		tweenScaleDuration = bgBlackSprite_PT.GetComponent<TweenAlpha> ().duration;

	}

	public void CloseMenu ()
	{
		Globals.NGUIOpened = false;
		Globals.whaitForTalk = false;
		Globals.FreezeCam = 0;
		curMenu_PT.Play (false);
		bgBlackSprite_PT.Play (false);

		int elShIntype = elShieldManager.GetElShieldIntType ();

		// Stops the colour tweens on the current type's icons before the menu goes away, leaving
		// them white and static.
		HideElShieldUpgrLvlWeedTweener (elShieldManager.GetProgressElShieldLvl(elShieldManager.GetCurElShieldLvl()), elShIntype);

		// The GameObject is turned off only after tweenScaleDuration, which gives the reverse
		// tweens started above that much time to play.
		StartCoroutine(CloseElShieldMenuGO());

	}
	

	// for tween coroutine
	IEnumerator CloseElShieldMenuGO()
	{
		yield return new WaitForSeconds (tweenScaleDuration);
		NGUITools.SetActive (this.gameObject, false);

	}

	/// <summary>
	/// Hides the icons of every type, then shows the first weedLeavesNum icons of the chosen type
	/// and hides the rest. Example: with weedLeavesNum 3 and five icons, icons 0 to 2 are shown and
	/// icons 3 and 4 are hidden. Zero or less hides them all, a count above the list size shows
	/// them all, and a type of 0 or less changes nothing.
	/// </summary>
	public void SetElShieldLvlWeedProgress (int weedLeavesNum, int elShieldType)
	{
		if (elShieldType > 0) 
		{
			HideAllWeedIcons ();

			// Type 1 maps to list 0, so valid types run from 1 to 5.
			List<GameObject> curList = listOfProgrIconsLists [elShieldType-1];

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
	/// Besides showing the filled icons, this also shows the next icon with its TweenColor
	/// restarted to mark the coming level. Example: with weedLeavesNum 1 and three icons, icon 0 is
	/// white and still, icon 1 tweens and icon 2 is hidden. If weedLeavesNum is at least the list
	/// size, no icon tweens. Every icon needs TweenColor and UISprite components.
	/// </summary>
	public void SetElShieldUpgrLvlWeedTweener (int weedLeavesNum, int elShieldType)
	{
		if (elShieldType > 0) 
		{
			HideAllWeedIcons ();

			List<GameObject> curList = listOfProgrIconsLists [elShieldType-1];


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
					// The tween is rewound and enabled before activation, so it starts from its
					// first colour.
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
	/// white, leaving the icons' active state as it was.
	/// </summary>
	public void HideElShieldUpgrLvlWeedTweener (int weedLeavesNum, int elShieldType)
	{
		if (elShieldType > 0) 
		{
			List<GameObject> curList = listOfProgrIconsLists [elShieldType-1];

			for (int i = 0; i < curList.Count; i++) 
			{
				// Icons without a TweenColor are skipped here, whereas the other icon methods
				// expect one on every icon.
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
			// This only skips icons that are already off. The tween check below runs regardless.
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
	public void CloseAllBtnsInElShieldUIItem (int elShieldTypeNum) 
	{
		if (elShieldTypeNum >= 0) 
		{
			NGUITools.SetActive (upgradeBtnsBlockGOArr[elShieldTypeNum], false);
			NGUITools.SetActive (openUpgrBlockBtnGOArr[elShieldTypeNum], false);
			NGUITools.SetActive (unlockBtnGOArr[elShieldTypeNum], false);
			NGUITools.SetActive (repairBtnGOArr[elShieldTypeNum], false);
			NGUITools.SetActive (buyWthIapBtnGOArr[elShieldTypeNum], false);
		}
	}

	/// <summary>
	/// Returns a new list of the same five buttons that CloseAllBtnsInElShieldUIItem hides, in this
	/// order: upgrade block, open-upgrade button, unlock, repair, IAP purchase. The index is not
	/// checked.
	/// </summary>
	public List<GameObject> GetElShieldTypeMenuBtns (int elShieldTypeNum) 
	{
		return new List<GameObject> () {	upgradeBtnsBlockGOArr[elShieldTypeNum],
											openUpgrBlockBtnGOArr[elShieldTypeNum],
											unlockBtnGOArr[elShieldTypeNum],
											repairBtnGOArr[elShieldTypeNum],
											buyWthIapBtnGOArr[elShieldTypeNum]};
	}

} 
