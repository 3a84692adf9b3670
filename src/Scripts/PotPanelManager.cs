/*
 * Handles buying basic pots. Pot1Purchase charges 200 cash, increments the pot counters in
 * PlayerPrefs and calls SetPotTypes1, which activates the first inactive of five pot slots as type
 * Pot1 and resets its RepairManager state. Update also calls SetPotTypes1 once when Globals.pot1
 * is set while the shop is active. Start must find RoomScreenManager and RepairManager by name
 * before either path runs.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class PotPanelManager : MonoBehaviour 
{
    public int showmepots;

	public int Pot1Price = 600;
	public int Pot2Price = 3000;
	public int Pot3Price = 3500;
	public int Pot4Price = 1500;
	public int Pot5Price = 1000;

	public GameObject Lock4;
	public GameObject Lock4_1;
	public GameObject Lock8;
	public GameObject Lock8_1;
	public GameObject PotSet1;
	public GameObject PotSet2;
	public GameObject PotSet3;
	public GameObject PotSet4;
	public GameObject PotSet5;

	public Button PotButton1;
	public Button PotButton2;
	public Button PotButton3;
	public Button PotButton4;
	public Button PotButton5;
	
	public Button PotButton1IAP;
	public Button PotButton2IAP;
	public Button PotButton3IAP;
	public Button PotButton4IAP;
	public Button PotButton5IAP;
	private Sprite ButtonSprite;

	private RepairManager RepairManager;
	private GameObject Shop;

	public UserData user;

	// Use this for initialization
	void Start ()
    {
        Shop = GameObject.Find("RoomScreenManager").GetComponent<RoomPanelManager>().Shop;
		RepairManager = GameObject.Find ("RepairManager").GetComponent<RepairManager>();
	}

	void Update () 
	{
        // Clearing Globals.pot1 first makes each request add only one pot.
        if(Shop.activeInHierarchy && Globals.pot1)
        {
            Globals.pot1 = false;
            SetPotTypes1();
        }
	}

	public void Pot1Purchase() 
	{
		// If cash is below 200, nothing changes and the menus stay open.
		if(PlayerPrefs.GetInt("Cash") >= 200)
		{
			PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") - 200);
			PlayerPrefs.SetInt ("Pots", PlayerPrefs.GetInt ("Pots") + 1);
			PlayerPrefs.SetInt ("GlobalPots", PlayerPrefs.GetInt ("GlobalPots") + 1);
			SetPotTypes1 ();
		    // Buying a pot advances tutorial stage 2 to 3 and signals TutorialManager to update
		    // its guide.
		    if(Globals.TutorialStage==2)
		    {
		        Globals.TutorialStage = 3;
		        TutorialManager.guideStageChange = true;
		    }
		    GameObject.Find("ButtonsManager").GetComponent<InGameButtons>().CloseMenus();
		}
	}
	
	void CopyComponent (Text original, Text destanation)
	{
		// Drops the first character of the destination text and prefixes a minus, so $200 becomes
		// -200; the destination text must not be empty.
		original.text = "-"+destanation.text.Substring(1);
		original.transform.SetParent(destanation.transform.parent);
		original.GetComponent<RectTransform>().anchoredPosition = destanation.GetComponent<RectTransform>().anchoredPosition;
		original.GetComponent<RectTransform>().localScale = destanation.GetComponent<RectTransform>().localScale;
		// Zero offsets make the rect match its anchors in the new parent.
		original.GetComponent<RectTransform>().offsetMin = new Vector2(0f,0f);
		original.GetComponent<RectTransform>().offsetMax = new Vector2(0f,0f);
		original.GetComponent<Animation>().Play();
		StartCoroutine(delegateAnimText(original));
	}
	
	IEnumerator delegateAnimText(Text animText)
	{
		// Waits one frame so that isPlaying reflects the animation started in CopyComponent.
		yield return null;
		while(animText.GetComponent<Animation>().isPlaying)
			yield return null;
		// Destroys the first object found named Text(Clone), looked up by name rather than through
		// animText.
		Destroy(GameObject.Find("Text(Clone)"));
	}

	/// <summary>
	/// Checks slots 1 to 5 in order and fills only the first inactive one; if all five are active,
	/// nothing changes. The filled slot gets type Pot1 and zero in its PotsN key, and RepairManager
	/// marks it present with zero work.
	/// </summary>
	public void SetPotTypes1() 
	{
		if (!PotSet1.activeInHierarchy) 
		{
			PlayerPrefs.SetString("PotTypePotNumber1", "Pot1");
			PlayerPrefs.SetInt ("Pots1", 0);
			PotSet1.SetActive (true);
			// For slots 1 and 2, the pot object found by name is also reset through Repaired, with
			// index 0 or 1.
			GameObject.Find ("Pots1").GetComponent<PotInfo> ().Repaired ("Pot1", false, 0);
			RepairManager.isPot1 = true;
			RepairManager.pot1_work = 0;
		} 
		else if (!PotSet2.activeInHierarchy) 
		{
			PlayerPrefs.SetString("PotTypePotNumber2", "Pot1");
			PlayerPrefs.SetInt ("Pots2", 0);
			PotSet2.SetActive (true);
			GameObject.Find ("Pots2").GetComponent<PotInfo> ().Repaired ("Pot1", false, 1);
			RepairManager.isPot2 = true;
			RepairManager.pot2_work = 0;
		}
		else if (!PotSet3.activeInHierarchy) 
		{
			PlayerPrefs.SetString("PotTypePotNumber3", "Pot1");
			PlayerPrefs.SetInt ("Pots3", 0);
			PotSet3.SetActive (true);
			RepairManager.isPot3 = true;
			RepairManager.pot3_work = 0;
		}
		else if (!PotSet4.activeInHierarchy) 
		{
			PlayerPrefs.SetString("PotTypePotNumber4", "Pot1");
			PlayerPrefs.SetInt ("Pots4", 0);
			PotSet4.SetActive (true);
			RepairManager.isPot4 = true;
			RepairManager.pot4_work = 0;
		}
		else if (!PotSet5.activeInHierarchy) 
		{
			PlayerPrefs.SetString("PotTypePotNumber5", "Pot1");
			PlayerPrefs.SetInt ("Pots5", 0);
			PotSet5.SetActive (true);
			RepairManager.isPot5 = true;
			RepairManager.pot5_work = 0;
		}
	}
}
