/*
 * Runs the seed shop with five packs, each adding five seeds to PlayerPrefs "SeedN" and
 * subtracting its price from "Cash". While the shop object is visible and the tutorial flag is
 * off, FixedUpdate writes the prices and enables packs 2 to 5 only when cash covers the price and
 * the highest pot type among active pots reaches the pack's number, showing a lock over each
 * unreachable pack. Pot types and levels are read from PlayerPrefs keys built from the names of
 * the pots in InfoClickManager. Packs 2 to 5 only buy when TutorialStage is 100; pack 1 also moves
 * the tutorial from stage 4 or 5 to 6.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SeedsPanelManager : MonoBehaviour
{

	[SerializeField]
	private GameObject Lock1;

	[SerializeField]
	private GameObject Lock2;

	[SerializeField]
	private GameObject Lock3;

	[SerializeField]
	private GameObject Lock4;

	public UIButton Seeds1Button;
	public UIButton Seeds2Button;
	public UIButton Seeds3Button;
	public UIButton Seeds4Button;
	public UIButton Seeds5Button;
	public UILabel Seed1PriceText;
	public UILabel Seed2PriceText;
	public UILabel Seed3PriceText;
	public UILabel Seed4PriceText;
	public UILabel Seed5PriceText;

	public int Seed1Price = 60;
	public int Seed2Price = 100;
	public int Seed3Price = 130;
	public int Seed4Price = 180;
	public int Seed5Price = 250;

	/// <summary>
	/// Highest level seen among active pots; CalcMaxPotType only raises it, never lowers it.
	/// </summary>
	public int maxAchievedPotsLvl = 1;
	/// <summary>
	/// Overwritten every visible FixedUpdate with GetMaxPotsType.
	/// </summary>
	public int maxPotType = 1;

	[SerializeField] GameObject newShopSceneGO;
	[SerializeField] InfoClickManager infoClickManager;
	[SerializeField] ScreenMessageCtrl screenMessageCtrl;

	void Start()
	{

	}

	void FixedUpdate()
	{
		if (newShopSceneGO.activeInHierarchy)
		{
			if (!Globals.isTutorial)
			{
				Seed1PriceText.text = "$" + Seed1Price.ToString();
				Seed2PriceText.text = "$" + Seed2Price.ToString();
				Seed3PriceText.text = "$" + Seed3Price.ToString();
				Seed4PriceText.text = "$" + Seed4Price.ToString();
				Seed5PriceText.text = "$" + Seed5Price.ToString();

				maxPotType = GetMaxPotsType();

				// Tutorial stage 6 also keeps pack 1 disabled, whatever the cash.
				if (PlayerPrefs.GetInt("Cash") < Seed1Price || Globals.TutorialStage == 6)
				{
					Seeds1Button.isEnabled = false;

				}
				else if (PlayerPrefs.GetInt("Cash") >= Seed1Price)
				{
					Seeds1Button.isEnabled = true;
				}

				// For example, pot type 2 and cash 120 enables pack 2 (price 100) but disables
				// pack 3 and shows Lock2.
				if (PlayerPrefs.GetInt("Cash") < Seed2Price || maxPotType < 2)
				{
					Seeds2Button.isEnabled = false;

				}
				else if (PlayerPrefs.GetInt("Cash") >= Seed2Price && maxPotType >= 2)
				{
					Seeds2Button.isEnabled = true;
				}

				// Lock1 covers pack 2, Lock2 pack 3, Lock3 pack 4 and Lock4 pack 5, each hidden
				// once the pot type reaches that pack.
				if (maxPotType < 2)
				{
					NGUITools.SetActive(Lock1, true);
				}
				else
				{
					NGUITools.SetActive(Lock1, false);
				}


				if (PlayerPrefs.GetInt("Cash") < Seed3Price || maxPotType < 3)
				{
					Seeds3Button.isEnabled = false;

				}
				else if (PlayerPrefs.GetInt("Cash") >= Seed3Price && maxPotType >= 3)
				{
					Seeds3Button.isEnabled = true;
				}

				if (maxPotType < 3)
				{
					NGUITools.SetActive(Lock2, true);
				}
				else
				{
					NGUITools.SetActive(Lock2, false);
				}


				if (PlayerPrefs.GetInt("Cash") < Seed4Price || maxPotType < 4)
				{
					Seeds4Button.isEnabled = false;

				}
				else if (PlayerPrefs.GetInt("Cash") >= Seed4Price && maxPotType >= 4)
				{
					Seeds4Button.isEnabled = true;
				}

				if (maxPotType < 4)
				{
					NGUITools.SetActive(Lock3, true);
				}
				else
				{
					NGUITools.SetActive(Lock3, false);
				}


				if (PlayerPrefs.GetInt("Cash") < Seed5Price || maxPotType < 5)
				{
					Seeds5Button.isEnabled = false;

				}
				else if (PlayerPrefs.GetInt("Cash") >= Seed5Price && maxPotType >= 5)
				{
					Seeds5Button.isEnabled = true;
				}

				if (maxPotType < 5)
				{
					NGUITools.SetActive(Lock4, true);
				}
				else
				{
					NGUITools.SetActive(Lock4, false);
				}
			}
		}
	}

	public void BuySeeds1()
	{
		PlayerPrefs.SetInt("Seed1", PlayerPrefs.GetInt("Seed1") + 5);
		PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") - Seed1Price);

		// Buying pack 1 at tutorial stage 4 or 5 moves the tutorial to stage 6 and flags the guide
		// to update.
		if (Globals.TutorialStage == 4 || Globals.TutorialStage == 5)
		{
			TutorialManager.guideStageChange = true;
			Globals.TutorialStage = 6;
		}

		screenMessageCtrl.CreateShopBtnMessage(Seed1PriceText.text, Seed1PriceText.transform.parent, Color.white, Seed1PriceText.depth + 1);
	}

	public void BuySeeds2()
	{
		if (Globals.TutorialStage == 100)
		{
			PlayerPrefs.SetInt("Seed2", PlayerPrefs.GetInt("Seed2") + 5);
			PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") - Seed2Price);
			screenMessageCtrl.CreateShopBtnMessage(Seed2PriceText.text, Seed2PriceText.transform.parent, Color.white, Seed2PriceText.depth + 1);
		}
	}

	public void BuySeeds3()
	{
		if (Globals.TutorialStage == 100)
		{
			PlayerPrefs.SetInt("Seed3", PlayerPrefs.GetInt("Seed3") + 5);
			PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") - Seed3Price);
			screenMessageCtrl.CreateShopBtnMessage(Seed3PriceText.text, Seed3PriceText.transform.parent, Color.white, Seed3PriceText.depth + 1);
		}
	}

	public void BuySeeds4()
	{
		if (Globals.TutorialStage == 100)
		{
			PlayerPrefs.SetInt("Seed4", PlayerPrefs.GetInt("Seed4") + 5);
			PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") - Seed4Price);
			screenMessageCtrl.CreateShopBtnMessage(Seed4PriceText.text, Seed4PriceText.transform.parent, Color.white, Seed4PriceText.depth + 1);
		}
	}

	public void BuySeeds5()
	{
		if (Globals.TutorialStage == 100)
		{
			PlayerPrefs.SetInt("Seed5", PlayerPrefs.GetInt("Seed5") + 5);
			PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") - Seed5Price);
			screenMessageCtrl.CreateShopBtnMessage(Seed5PriceText.text, Seed5PriceText.transform.parent, Color.white, Seed5PriceText.depth + 1);
		}
	}

	/// <summary>
	/// Scans the active pots and raises maxAchievedPotsLvl to the largest level stored under a
	/// pot's name; a missing key reads 0 and changes nothing.
	/// </summary>
	public void CalcMaxPotType()
	{
		var listOfStrings = new List<string>();
		foreach (var pot in infoClickManager.potsGOArray)
		{
			if (pot.activeInHierarchy)
			{
				listOfStrings.Add(pot.name);
			}
		}

		foreach (var nameTx in listOfStrings)
		{
			var potLevel = PlayerPrefs.GetInt(nameTx);
			if (potLevel > maxAchievedPotsLvl)
			{
				maxAchievedPotsLvl = potLevel;
			}
		}

	}

	public int GetMaxPotsLevel()
	{
		CalcMaxPotType();
		return maxAchievedPotsLvl;
	}

	public int GetMaxPotsType()
	{
		// Starts at 0, so with no active pot that has a "Type" key the result is 0 and packs 2 to
		// 5 stay locked.
		var res = 0;
		var listOfStrings = new List<string>();
		foreach (var pot in infoClickManager.potsGOArray)
		{
			if (pot.activeInHierarchy)
			{
				listOfStrings.Add(pot.name);
			}
		}

		foreach (var nameTx in listOfStrings)
		{
			// Pots without a stored type are skipped rather than read as 0.
			if (PlayerPrefs.HasKey(nameTx + "Type"))
			{
				var potType = PlayerPrefs.GetInt(nameTx + "Type");
				if (potType > res)
				{
					res = potType;
				}
			}
		}
		return res;
	}


}
