/*
 * Holds one pot's state: weed type, growth stage 0 to 4, boosts, insects and breakage. Each
 * physics step while time runs, it keeps the pot's sprites and icons in line with that state.
 * Values are saved in PlayerPrefs under keys ending in PotName, and Awake maps PotName to
 * potNumber, which indexes the lamp and pump arrays. FixedUpdate empties the pot when
 * Globals.takeAllWeeds is set, draws the sprite for the current type and stage, and shows insect
 * webs. NeedRepair and Repaired switch the broken state, and InsectInject and DeactivateInsects
 * switch insects on and off.
 */
using UnityEngine;

public class PotInfo : MonoBehaviour
{
    public int WeedGrowth;
    public bool WeedIsDead;
    public int potNumber;
    public int StashReward;
    public float LightningGrow;
    public Sprite boost_50;

    public Sprite boost_100;
    public GameObject Pot1;

    public Sprite[] SDSpriteList; // Weed sprite list

    public Sprite[] LSSpriteList; // Weed sprite list
    public Sprite[] BGSpriteList; // Weed sprite list
    public Sprite[] SENSpriteList; // Weed sprite list
    public Sprite[] PHSpriteList; // Weed sprite list

    public SpriteRenderer weedImage;

    public RepairManager repairManager;
    public GameObject Snippers;
    public GameObject brokenPotGO;
    public TextMesh text;
    private string item;

    private int potId;
    private bool broken;
    public string WeedType = "None";
    public string PotName = "PotNumber1";

    public GameObject GreenLamp;
    public GameObject RedLamp;
    public GameObject CommonBoost;
    public GameObject LocalBoost;

    public bool isCurPotBroken;
    public int smellKillCounter;
    public bool isSmellKilled;
    public GameObject insectedIcon;

    public bool insects;

    public GameObject[] webs = new GameObject[3];
    [SerializeField]
    private GameObject[] onPotsWeedIconsGOArr;

    #region Swith to function
    /// <summary>
    /// Reads the pump repair flag for this pot's number through repairManager.infoClickManager, so
    /// repairManager must be assigned and potNumber must be within the pump array.
    /// </summary>
    public bool isCurPompBroken
    {
	    get
	    {
	        return repairManager.infoClickManager.pompsManager.needRepairArr [potNumber];
	    }
    }
    #endregion

    void Awake()
	{
		// PotNumber1 to PotNumber5 map to indexes 0 to 4; any other name leaves potNumber at its
		// inspector value.
		switch (PotName) {
		case "PotNumber1":
			potNumber = 0;
			break;
		case "PotNumber2":
			potNumber = 1;
			break;
		case "PotNumber3":
			potNumber = 2;
			break;
		case "PotNumber4":
			potNumber = 3;
			break;
		case "PotNumber5":
			potNumber = 4;
			break;
		}

		// Every pot starts with insects off and the smell flag on; Start then restores insects
		// from saved data.
		isSmellKilled = true;
		insects = false;
	}

    private void Start()
    {
		// A pot with no type or with growth 0 counts as empty, and both fields are reset and saved
		// together so they cannot disagree. For example, type Lemon Skunk with growth 0 becomes
		// None with growth 0.
		if (WeedType == "None" || WeedGrowth == 0)
		{
			WeedType = "None";
			WeedGrowth = 0;
			PlayerPrefs.SetString("WeedType" + PotName, "None");
			PlayerPrefs.SetInt("WeedGrowth" + PotName, 0);
			Snippers.SetActive(false);
		}
		insects = PlayerPrefs.GetInt("Insected" + PotName) == 1;
		BoostCheck();
		smellKillCounter = PlayerPrefs.GetInt("SmellKillCount" + PotName);
    }


    /// <summary>
    /// Picks boost sprites from two saved values. For example, StashReward 12 with LocalStashReward
    /// 0 shows only the common boost with boost_50; 3 with 100 shows the common boost with
    /// boost_100; 12 with 100 also shows the local boost with boost_100.
    /// </summary>
    public void BoostCheck()
    {
	    if(PlayerPrefs.GetInt("StashReward" + PotName) >= 10 && PlayerPrefs.GetInt("LocalStashReward" + PotName) != 100)
	    {
	        CommonBoost.SetActive(true);
	        CommonBoost.GetComponent<SpriteRenderer>().sprite = boost_50;
	        LocalBoost.SetActive(false);
	    }

	    else if(PlayerPrefs.GetInt("StashReward" + PotName) < 10 && PlayerPrefs.GetInt("LocalStashReward" + PotName) >= 100)
	    {
	        CommonBoost.SetActive(true);
	        CommonBoost.GetComponent<SpriteRenderer>().sprite = boost_100;
	        LocalBoost.SetActive(false);
	    }

	    else if (PlayerPrefs.GetInt("StashReward" + PotName) >= 10 && PlayerPrefs.GetInt("LocalStashReward" + PotName) >= 100)
	    {
	        CommonBoost.SetActive(true);
	        CommonBoost.GetComponent<SpriteRenderer>().sprite = boost_50;

	        LocalBoost.SetActive(true);
	        LocalBoost.GetComponent<SpriteRenderer>().sprite = boost_100;
	    }

	    else if(PlayerPrefs.GetInt("StashReward" + PotName) < 10 && PlayerPrefs.GetInt("LocalStashReward" + PotName) != 100)
	    {
	        CommonBoost.SetActive(false);
	        LocalBoost.SetActive(false);
	    }
    }
    /// <summary>
    /// Clears Globals.afterPause one physics step later, so every pot's FixedUpdate in the same
    /// step still sees it set.
    /// </summary>
    private System.Collections.IEnumerator AfterPauseCheck()
    {
        yield return new WaitForFixedUpdate();
        Globals.afterPause = false;
    }

    /// <summary>
    /// Stage n shows sprite n-1 of the list, so growth 1 to 4 needs at least four sprites. Stage 0
    /// keeps the renderer active but clears its sprite.
    /// </summary>
    private void WeedControll(int index, Sprite[] spriteList)
    {
        weedImage.gameObject.SetActive(true);
        if (index != 0)
        {
            weedImage.sprite = spriteList[index - 1];
        }
        else
        {
            weedImage.sprite = null;
        }
    }

    void FixedUpdate()
    {
		// After a pause, the same empty-pot reset as in Start is done again.
		if (Globals.afterPause)
        {
	        if (WeedType == "None" || WeedGrowth == 0)
	        {
		        WeedType = "None";
		        WeedGrowth = 0;
				PlayerPrefs.SetString("WeedType" + PotName, "None");
				PlayerPrefs.SetInt("WeedGrowth" + PotName, 0);
				Snippers.SetActive(false);
	        }

	        StartCoroutine(AfterPauseCheck());
        }

        // Nothing below runs while timeScale is 0.
        if (Time.timeScale != 0)
        {
            // While the global take-all flag is set, every pot empties itself and zeroes its saved
            // boost rewards on each step. The boost objects are hidden directly, not through
            // BoostCheck.
            if (Globals.takeAllWeeds)
            {
				WeedType = "None";
				WeedGrowth = 0;
                PlayerPrefs.SetString("WeedType" + PotName, "None");
                PlayerPrefs.SetInt("WeedGrowth" + PotName, 0);
                CommonBoost.SetActive(false);
                LocalBoost.SetActive(false);
                PlayerPrefs.SetInt("StashReward" + PotName, 0);
                PlayerPrefs.SetInt("LocalStashReward" + PotName, 0);
            }

            // The weed type picks both the sprite list and the short label; a type not listed here
            // leaves the image and label unchanged.
            if (WeedType == "Sour Diesel")
            {
                WeedControll(WeedGrowth, SDSpriteList);
                text.text = "SD";
            }
            if (WeedType == "Lemon Skunk")
            {
                WeedControll(WeedGrowth, LSSpriteList);
                text.text = "LS";
            }
            if (WeedType == "Bubble Gum")
            {
                WeedControll(WeedGrowth, BGSpriteList);
                text.text = "BG";
            }
            if (WeedType == "Sensi Star")
            {
                WeedControll(WeedGrowth, SENSpriteList);
                text.text = "Sen";
            }
            if (WeedType == "Purple Haze")
            {
                WeedControll(WeedGrowth, PHSpriteList);
                text.text = "PH";
            }
            if (WeedType == "None" && WeedGrowth == 0)
            {
                weedImage.gameObject.SetActive(false);
            }


            // A stored breakage shows the broken-pot object once the pot is empty and no dialogue
            // is awaited, and broken is cleared so this happens only once.
            if (broken && WeedType == "None" && !Globals.whaitForTalk)
            {
                broken = false;
                brokenPotGO.SetActive(true);
            }

			if (insects)
			{
				ActivateWebAndIcon(WeedGrowth);
			}
        }
    }
	/// <summary>
	/// Only pots at growth 1 to 3 can become infested, and the flag is saved so that Start restores
	/// it.
	/// </summary>
	public void InsectInject()
	{
		if (WeedGrowth >0 && WeedGrowth <4)
		{
			insects = true;
			PlayerPrefs.SetInt("Insected" + PotName, 1);
		}
	}

	/// <summary>
	/// Stages 1 to 3 show webs 0 to 2 plus the infested icon. Webs for earlier stages stay visible,
	/// because only DeactivateInsects hides them.
	/// </summary>
	public void ActivateWebAndIcon(int index)
	{
		if (index > 0 && index <4)
		{
			webs[index - 1].SetActive(true);
			insectedIcon.SetActive(true);
		}
	}

	public void DeactivateInsects()
	{
		PlayerPrefs.SetInt("Insected" + PotName, 0);
		insects = false;
		insectedIcon.SetActive(false);
		foreach (GameObject web in webs)
		{
			if (web.activeInHierarchy)
			{
				web.SetActive(false);
			}
		}
	}

	#region RepairManager
	public void NeedRepair(string item, int potId)
	{
		// Every item except Pompe marks this pot broken, stores the item and pot id, and shows the
		// broken object.
		if (item != "Pompe")
		{
			broken = true;
			this.item = item;
			this.potId = potId;
			isCurPotBroken = true;
			brokenPotGO.SetActive(true);
		}
	}

	/// <summary>
	/// Acts only when isRepaired is false: it reports this pot as repaired to repairManager by
	/// object name, saves, and hides the broken object.
	/// </summary>
	public void Repaired(string item, bool isRepaired, int brokenPotId)
	{
		if (!isRepaired)
		{
			broken = false;
			repairManager.IsPotRepaired(gameObject.name, true);
			repairManager.Save();
			isCurPotBroken = false;
			brokenPotGO.SetActive(false);
		}
	}
	#endregion

	/// <summary>
	/// Shows the first progressLvl icons and hides the rest. For example, 2 on a four-icon array
	/// shows indexes 0 and 1, while 0 or less hides them all.
	/// </summary>
	public void SetOnPotWeedIcon(int progressLvl)
	{
		for (int i = 0; i < onPotsWeedIconsGOArr.Length; i++)
		{
			onPotsWeedIconsGOArr[i].SetActive(false);
			if (progressLvl > 0 && i <= progressLvl-1)
			{
				onPotsWeedIconsGOArr[i].SetActive(true);
			}
		}
	}
}
