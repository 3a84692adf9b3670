/*
 * Drives one pot's water bar and growth timer. On each physics step it shows the water level and
 * advances growth while the pot has water, a weed, a working pump, pot and lamp. Each time growth
 * reaches 0.37, it raises PotInfo.WeedGrowth by one stage, up to stage 4. Draining runs on a
 * repeating Drain call whose interval comes from the saved pump level, and the Watering flag
 * starts and stops it. The wat method adds water, and water and growth are saved on pause and quit
 * under keys ending in the pot name.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class WaterHeight : MonoBehaviour {

	[SerializeField]
	private RoomPanelManager roomPanelManager;

	[SerializeField]
	private PotInfo myPotInfo;

	[SerializeField]
	private InfoClickManager infoClickManager;

	public int GrowOneStage,

		FullyGrown;

	public AudioClip GrownSound;
	public GameObject Snippers;

	/* 
	 * The water level script goes inside the WaterLevel gameobject.
	 * 
	 * This is an inner child game object of pots.
	 */ 

	// Variables and stuff
	public float growth;


	public GameObject WaterLevel;
	public int Watering;
	public float water;
	UserData user;

	public bool cancelDrain;
	float[] pompWaterList;

	public GameObject WaterUp;
	public GameObject WaterDown;
	public GameObject WaterHighPoint;

	AudioSource audioSource;

	private int myLampLvl;
	private float myLampGrowSpeedLvl;
	public float _growthVar;

	private float nextLampLvlCountTime;
    private float delayLampLvlCount =1.5f;

	// Use this for initialization
	public void Start () {
		audioSource = gameObject.GetComponent<AudioSource> ();

		// Builds drain intervals for pump levels 0 to 40. Each entry adds a step to the previous
		// one, and the step itself grows by 0.0003 for the first 7 entries, by 0.0009 up to 14 and
		// by 0.0015 up to 25, then stays fixed. For example, entries 0 to 2 are 0.03, 0.033 and
		// 0.0363.
		pompWaterList = new float [41]; 
		float k = 0.03f;
	    float incr = 0.003f;

	    for (int i = 0;i<pompWaterList.Length;i++)
	    {
	    	pompWaterList[i] = k;
	        k+=incr;
	        if (i< 7) //1-7lvl
	        {
	        	incr +=0.0003f;
	        }
	        else if (i >=7 && i<14)// 7-14 lvl
	        {
		        incr +=0.0009f;
	        }
	        else if (i >=14 && i<25)// 14-25 lvl
	        {
		        incr +=0.0015f;
	        }
	    }

	        FullyGrown = 0;

		user = roomPanelManager.user;
		// Get saved settings.
		water = PlayerPrefs.GetFloat("WaterAmount" + myPotInfo.PotName);
		growth = PlayerPrefs.GetFloat("GrowStage" + myPotInfo.PotName);
	}

	// Drop the amount of water needed
	public void wat(float w) {
		// Water at or below 0 is replaced by w; otherwise w is added and capped at 1. For example,
		// 0.8 plus 0.5 gives 1, and -0.01 with 0.3 gives 0.3. Only the adding branch is capped.
		if (water <= 0) { // If no water around
			water = w;
		}
		else { // Full the wait up
			water += w;
			if (water >= 1f) {
				water = 1f;
			}

		}

	}

	/// <summary>
	/// Caches the lamp level and grow speed, reading them again at most every 1.5 seconds of fixed
	/// time.
	/// </summary>
	private void GetMyLampLvl()
	{
		if (Time.fixedTime > nextLampLvlCountTime)
		{
            myLampLvl = infoClickManager.lampsManager.GetCurLampLvl(myPotInfo.potNumber);
            myLampGrowSpeedLvl = infoClickManager.lampsManager.GetLampGrowSpeed(myPotInfo.potNumber, myLampLvl);

            nextLampLvlCountTime = Time.fixedTime + delayLampLvlCount;
        }
	}

	// Continuously
	void FixedUpdate () {

		GetMyLampLvl();

		// Infested pots freeze with no display update or growth, and the else branch cancels their
		// drain.
		if (Time.timeScale != 0 && !myPotInfo.insects)
		{

		// If there is water
		if (water > 0f) {
			WaterUp.SetActive(true);
			WaterDown.SetActive(true);
			WaterUp.transform.position = new Vector3(WaterUp.transform.position.x, WaterHighPoint.transform.position.y, WaterUp.transform.position.z);
		}
		else {
			WaterUp.SetActive(false);
			WaterDown.SetActive(false);
		}


		if (Globals.takeAllWeeds) {
			water = 0;
		}

		if (myPotInfo.WeedGrowth == 0) {
			FullyGrown = 0;
			GrowOneStage = 0;
			Snippers.SetActive(false);
		}

		// GrowOneStage blocks a second promotion until ResetGrowOneStage clears it 0.4 seconds
		// later. Growth is reset to 0 both live and in the saved key.
		if ((growth >= 0.37f) && myPotInfo.WeedGrowth <= 3 && GrowOneStage == 0) { // If can grow weed further
			GrowOneStage = 1;
			myPotInfo.WeedGrowth++;
			PlayerPrefs.SetInt("WeedGrowth" + myPotInfo.PotName, myPotInfo.WeedGrowth);
			PlayerPrefs.SetFloat("GrowStage" + myPotInfo.PotName, 0);
			growth = 0;
			StartCoroutine(ResetGrowOneStage());
		}

		// Stage 4 plays the grown sound once, shows the snippers, saves the water and clears the
		// saved withering flag. FullyGrown then stops growth and draining until WeedGrowth returns
		// to 0.
		if (myPotInfo.WeedGrowth == 4 && FullyGrown == 0) { // If fully grown
			FullyGrown = 1;
			audioSource.clip = GrownSound;
			audioSource.Play();
			Snippers.SetActive(true);
			PlayerPrefs.SetFloat("WaterAmount" + myPotInfo.PotName, water);
			PlayerPrefs.SetInt("isWithering" + myPotInfo.PotName, 0);
		}

		// Fix the face water problem
		if (PlayerPrefs.GetFloat("WaterAmount" + myPotInfo.PotName) == 0 && water != 0) {
			water = 0;
		}

		// The bar's y scale is the water amount itself, so a value of 1 is a full bar.
		WaterLevel.transform.localScale = new Vector3(WaterLevel.transform.localScale.x, water, WaterLevel.transform.localScale.z);

		if ((water > 0) && !Globals.whaitForTalk && FullyGrown == 0 && myPotInfo.WeedGrowth != 0 && !myPotInfo.isCurPompBroken && !myPotInfo.brokenPotGO.activeInHierarchy && myLampLvl >= 0 && !infoClickManager.lampsManager.needRepairArr[myPotInfo.potNumber]) { // If embracing water and has a weed and not fully grown and lamp is fixed and lvl is >= 0

		    // Growth per step is 0.0005 plus 0.0005 times the lamp grow speed divided by 100. For
		    // example, a speed of 50 gives 0.00075 per step, which reaches 0.37 after about 494
		    // steps.
		    float additionalGrowSpeedValue = 0.0005f * myLampGrowSpeedLvl / 100f;
		    float growSpeedCurrent = 0.0005f + additionalGrowSpeedValue;
			growth += growSpeedCurrent;
		}

		// Drain is scheduled once when water appears, using the interval for the pump level saved
		// under Pompe plus this object's name, which must be 0 to 40. The interval is only read
		// again when Drain is rescheduled.
		if(water > 0 && Watering == 0)
		{
			Watering =1;
			InvokeRepeating("Drain", 0f, pompWaterList[PlayerPrefs.GetInt("Pompe" + gameObject.name)]);
		}
		else
		{
			// Drain is cancelled when water runs out or when cancelDrain is set, and cancelDrain
			// is reset here.
			if (water <= 0 && Watering == 1 || cancelDrain) {
				cancelDrain = false;
				CancelInvoke("Drain");
				Watering = 0;
			}
		}
		} else
		{
			if (myPotInfo.insects)
			{
				cancelDrain = false;
				CancelInvoke("Drain");
				Watering = 0;
			}
		}
	}

	/// <summary>
	/// Removes 0.001 per call, scaled by temperature level: 1.2 times at level 2, 1.286 at 3, 1.375
	/// at 4 and 1.556 at 5 or more. For example, level 3 takes 0.001286. Unlike growth, it does not
	/// check water, lamp level or the broken-pot object, so water can drop below 0.
	/// </summary>
	void Drain() {
		if (!Globals.whaitForTalk && FullyGrown == 0 && myPotInfo.WeedGrowth != 0 && !myPotInfo.isCurPompBroken && !infoClickManager.lampsManager.needRepairArr[myPotInfo.potNumber]) {
			float drainVolume = 0.001f;
			if (infoClickManager.temperatureManager.totalTemperatureLvl ==2)
			{
				drainVolume += drainVolume*0.2f;
			}
			else if (infoClickManager.temperatureManager.totalTemperatureLvl ==3)
			{
				drainVolume += drainVolume*0.286f;
			}
			else if (infoClickManager.temperatureManager.totalTemperatureLvl ==4)
			{
				drainVolume += drainVolume*0.375f;
			}
			else if (infoClickManager.temperatureManager.totalTemperatureLvl >= 5)
			{
				drainVolume += drainVolume*0.556f;
			}


			water -= drainVolume;
		} 
	}

	IEnumerator ResetGrowOneStage() {
		yield return new WaitForSeconds(0.4f);
		GrowOneStage = 0;
	}

	void OnApplicationQuit() {
		PlayerPrefs.SetFloat("WaterAmount" + myPotInfo.PotName, water);
		PlayerPrefs.SetFloat("GrowStage" + myPotInfo.PotName, growth);
	}

	void OnApplicationPause() {
		// Same save as on quit, done whenever the application pauses.
		PlayerPrefs.SetFloat("WaterAmount" + myPotInfo.PotName, water);
		PlayerPrefs.SetFloat("GrowStage" + myPotInfo.PotName, growth);
	}

}
