/*
 * Tracks wear on the shield, con, vent, lamp, pomp and pot items as timers that grow by the fixed
 * timestep each physics tick. When a timer reaches its item's threshold, a roll either breaks the
 * item or restarts the timer. Awake and Start load the timers from PlayerPrefs, first moving
 * values stored under clone-named keys into the keys used now. FixedUpdate counts the active
 * broken markers, shows the repair button and advances the timers. A timer at exactly 1000 is the
 * broken state: it stops growing and makes RepairPause raise the repair request again after a
 * reload, and Save writes the timers back on quit.
 */
using UnityEngine;
using System.Collections.Generic;

public class RepairManager : MonoBehaviour {

    /// <summary>
    /// Counts seconds of unpaused fixed time since the last roll. It grows to 400, then becomes
    /// 1000 (broken) or drops back to 0; the other *_work fields follow the same cycle with their
    /// own thresholds.
    /// </summary>
    public float shield_work;
    public float con_work;
    public float vent_work;
    public float pot1_work;
    public float pot2_work;
    public float pot3_work;
    public float pot4_work;
    public float pot5_work;

    /// <summary>
    /// Each flag decides whether its timer advances. isShield is always set true in Start, isCon
    /// and isVent follow the saved levels, and the pot flags copy pot visibility in Init or are set
    /// by IsPotRepaired.
    /// </summary>
    public bool isShield, isCon, isVent, isPot1, isPot2, isPot3, isPot4, isPot5;

    public GameObject RepairBtn;
    /// <summary>
    /// Index into activeBrokens for the next camera jump; GoToBrokenItem cycles it through 0 and 1.
    /// </summary>
    int counter = 0;

    [SerializeField] GameObject mainCamera;

    public InfoClickManager infoClickManager;

    public SmellManager smellManager;

    [SerializeField] TutorialController tutorialController;

    /// <summary>
    /// IsLamp[i] enables lamp_work[i]. Both lists must be sized in the Inspector, because Start
    /// writes lamp_work[0] by index and FixedUpdate reads IsLamp[i] for every index of lamp_work.
    /// </summary>
    public List<bool> IsLamp = new List<bool>();
    public List<float> lamp_work = new List<float>();

    /// <summary>
    /// Paired the same way as the lamp lists, so IsPomp needs at least as many entries as
    /// pomp_work.
    /// </summary>
    public List<bool> IsPomp = new List<bool>();
    public List<float> pomp_work = new List<float>();

    /// <summary>
    /// Marker objects for broken items. Only markers active in the hierarchy count as broken, and
    /// activeBrokens keeps them in array order.
    /// </summary>
    [SerializeField] GameObject[] brokens;
    List<GameObject> activeBrokens = new List<GameObject>();

    bool isInited;
    /// <summary>
    /// Awake runs before Start, so shield and conditioner values moved here from the clone-named
    /// keys are already under shield_work and con_work when Start reads them. Deleting the source
    /// key keeps the move from repeating on later launches.
    /// </summary>
    void Awake()
    {
        if (PlayerPrefs.HasKey("ItemElectricShield(Clone)"))
        {
            PlayerPrefs.SetFloat("shield_work", PlayerPrefs.GetFloat("ItemElectricShield(Clone)"));
            PlayerPrefs.DeleteKey("ItemElectricShield(Clone)");
        }
        if (PlayerPrefs.HasKey("ItemConditioner(Clone)"))
        {
            PlayerPrefs.SetFloat("con_work", PlayerPrefs.GetFloat("ItemConditioner(Clone)"));
            PlayerPrefs.DeleteKey("ItemConditioner(Clone)");
        }
    }
	void Start () {
        // A missing level key reads as 0, so ventilation and conditioner wear only start once
        // their level is above 0; the shield always wears.
        if(PlayerPrefs.GetInt("VentilationLvl") > 0)
        {
            isVent = true;
        }
        isShield = true;
        if(PlayerPrefs.GetInt("ConditionerLvl") > 0)
        {
            isCon = true;
        }
        shield_work = PlayerPrefs.GetFloat("shield_work");
        con_work = PlayerPrefs.GetFloat("con_work");

        //--------LAMP CHECK-------
        if (!PlayerPrefs.HasKey("lamp0_work"))
        {
            // On the first load without lamp0_work, takes the clone-named lamp value if one
            // exists, else 0, and stores it, so later loads take the else branch.
            if (PlayerPrefs.HasKey("ItemLamp(Clone)"))
            {
                lamp_work[0] = PlayerPrefs.GetFloat("ItemLamp(Clone)");
                PlayerPrefs.SetFloat("lamp0_work", lamp_work[0]);
                PlayerPrefs.DeleteKey("ItemLamp(Clone)");
            }
            else
            {
                lamp_work[0] = 0;
            }
            PlayerPrefs.SetFloat("lamp0_work", lamp_work[0]);
        }
        else
        {
            lamp_work[0] = PlayerPrefs.GetFloat("lamp0_work");
        }
        // Lamps from index 1 have no clone-named source, so a missing key starts the timer at 0
        // and saves that value.
        for(int i = 1; i < lamp_work.Count; i++)
        {
            if(!PlayerPrefs.HasKey("lamp"+i.ToString() + "_work"))
            {
                lamp_work[i] = 0;
                PlayerPrefs.SetFloat("lamp" + i.ToString() + "_work", lamp_work[i]);
            }
            else
            {
                lamp_work[i] = PlayerPrefs.GetFloat("lamp" + i.ToString() + "_work");
            }
        }
        //-----------VENT CHECK
        if(!PlayerPrefs.HasKey("vent_work"))
        {
            // Same one-time move as the lamps: the clone-named vent value if present, else 0, is
            // stored under vent_work.
            if(PlayerPrefs.HasKey("ItemVentilation(Clone)"))
            {
                vent_work = PlayerPrefs.GetFloat("ItemVentilation(Clone)");
                PlayerPrefs.DeleteKey("ItemVentilation(Clone)");
            }
            else
            {
                vent_work = 0;
            }
            PlayerPrefs.SetFloat("vent_work", vent_work);
        }
        else
        {
            vent_work = PlayerPrefs.GetFloat("vent_work");
        }
        //------------POT CHECK
        pot1_work = PlayerPrefs.GetFloat("ItemPot1");
        // Pot timers are read straight from their ItemPot keys; a missing key gives PlayerPrefs'
        // default of 0.
        pot2_work = PlayerPrefs.GetFloat("ItemPot2");
        pot3_work = PlayerPrefs.GetFloat("ItemPot3");
        pot4_work = PlayerPrefs.GetFloat("ItemPot4");
        pot5_work = PlayerPrefs.GetFloat("ItemPot5");
        //--------POMP CHECK-------
        for (int i = 0; i < pomp_work.Count; i++)
        {
            // For each index, a missing pomp{i}_work key is filled from ItemPompePots{i} when that
            // exists, else 0, and then written back. For example, i = 2 uses pomp2_work and
            // ItemPompePots2.
            if (!PlayerPrefs.HasKey("pomp" + i.ToString() + "_work"))
            {
                if (PlayerPrefs.HasKey("ItemPompePots" + i.ToString()))
                {
                    pomp_work[i] = PlayerPrefs.GetFloat("ItemPompePots" + i.ToString());
                    PlayerPrefs.DeleteKey("ItemPompePots" + i.ToString());
                }
                else
                {
                    pomp_work[i] = 0;
                }
                PlayerPrefs.SetFloat("pomp" + i.ToString() + "_work", pomp_work[i]);
            }
            else
            {
                pomp_work[i] = PlayerPrefs.GetFloat("pomp" + i.ToString() + "_work");
            }
        }
    }

    /// <summary>
    /// Copies whether each pot object is active into the isPot flags and, when FirstPlay is
    /// nonzero, calls RepairPause. The whole body is skipped once isInited is true. FixedUpdate
    /// calls this at the start of every tick.
    /// </summary>
    void Init()
    {
        if (!isInited)
        {
            isPot1 = infoClickManager.pots1.activeInHierarchy;
            isPot2 = infoClickManager.pots2.activeInHierarchy;
            isPot3 = infoClickManager.pots3.activeInHierarchy;
            isPot4 = infoClickManager.pots4.activeInHierarchy;
            isPot5 = infoClickManager.pots5.activeInHierarchy;
            if (PlayerPrefs.GetInt("FirstPlay") != 0)
            {
                RepairPause();
            }
        }
    }

    /// <summary>
    /// Raises the repair request again for each timer saved at exactly 1000, so items broken before
    /// a reload show as broken again. A pot is flagged only if its object is active; the shield,
    /// conditioner and vent use the current object from their managers.
    /// </summary>
    void RepairPause()
    {
        if(shield_work == 1000)
        {
            infoClickManager.elShieldManager.GetCurElShieldsGO().GetComponent<RoomItemsClicks>().NeedRepair("ElectricShield");
        }
        if(con_work == 1000)
        {
            infoClickManager.conditionerManager.GetCurCondGO().GetComponent<RoomItemsClicks>().NeedRepair("Conditioner");
        }
        for(int i = 0; i < lamp_work.Count; i++)
        {
            if(lamp_work[i] == 1000)
            {
                infoClickManager.lampsManager.lampSpritesGOArr[i].GetComponent<RoomItemsClicks>().NeedRepair("Lamp" + i.ToString());
            }
        }
        for (int i = 0; i < pomp_work.Count; i++)
        {
            if (pomp_work[i] == 1000)
            {
                infoClickManager.pompsManager.pompsGOArr[i].GetComponent<RoomItemsClicks>().NeedRepair("Pompe" + i.ToString());
            }
        }
        if (vent_work == 1000)
        {
            smellManager.GetCurVentGO().GetComponent<RoomItemsClicks>().NeedRepair("Ventilation");
        }
        if (pot1_work == 1000 && infoClickManager.pots1.activeInHierarchy)
        {
            infoClickManager.pots1.GetComponent<PotInfo>().NeedRepair("Pot1", 0);
        }
        if (pot2_work == 1000 && infoClickManager.pots2.activeInHierarchy)
        {
            infoClickManager.pots2.GetComponent<PotInfo>().NeedRepair("Pot1", 1);
        }
        if (pot3_work == 1000 && infoClickManager.pots3.activeInHierarchy)
        {
            infoClickManager.pots3.GetComponent<PotInfo>().NeedRepair("Pot1", 2);
        }
        if (pot4_work == 1000 && infoClickManager.pots4.activeInHierarchy)
        {
            infoClickManager.pots4.GetComponent<PotInfo>().NeedRepair("Pot1", 3);
        }
        if (pot5_work == 1000 && infoClickManager.pots5.activeInHierarchy)
        {
            infoClickManager.pots5.GetComponent<PotInfo>().NeedRepair("Pot1", 4);
        }
    }

    /// <summary>
    /// Rebuilds activeBrokens from scratch on each call and returns its size. GoToBrokenItem relies
    /// on this refresh before it indexes the list.
    /// </summary>
    public int BrokensLenght()
    {
        activeBrokens.Clear();
        foreach (var g in brokens)
        {
            if (g.activeInHierarchy)
            {
                activeBrokens.Add(g);
            }
        }
        return activeBrokens.Count;
    }

    /// <summary>
    /// Each physics step refreshes the broken count, toggles the repair button and advances every
    /// enabled timer. All timers freeze while two or more markers are active. The broken-item
    /// tutorial step is requested each tick until the TutorBrokeItemComplete key exists.
    /// </summary>
    void FixedUpdate ()
    {
        Init();
        int brokenLenght = BrokensLenght();
        if (brokenLenght > 0) 
        {
            NGUITools.SetActive(RepairBtn, true);
            if (!PlayerPrefs.HasKey("TutorBrokeItemComplete"))
            {
                tutorialController.TutorBrokeItemStep();
            }
        }
        else 
        {
            NGUITools.SetActive(RepairBtn, false);
        }
        //-------POTS-----------
        if (isPot1 && infoClickManager.pots1.activeInHierarchy)
        {
            // Pot1 alone also requires pots1 to be active, TutorialStage to be 100 and no tutorial
            // running; pots 2 to 5 check only whaitForTalk. At the default 0.02 s step, pot1 needs
            // about 15000 ticks to climb from 0 to 300.
            if (Globals.TutorialStage == 100 && brokenLenght < 2)
            {
                if (pot1_work <= 300 && !Globals.isTutorial && !Globals.whaitForTalk)
                {
                    pot1_work += Time.fixedDeltaTime;
                }
                // Past the threshold, the timer is set to 1000 first. Random.Range(0, 101) returns
                // 0..100, so 95..100 (6 of 101 values, about 5.9%) keeps 1000 and flags the pot;
                // any other value restarts the timer at 0. The result is saved at once. The !=
                // 1000 test skips this block for a broken timer and the <= 300 test stops its
                // growth, so the timer stays at 1000 until something resets it.
                if (pot1_work >= 300 && pot1_work != 1000)
                {
                    pot1_work = 1000;
                    if (Random.Range(0, 101) >= 95)
                    {
                        infoClickManager.pots1.GetComponent<PotInfo>().NeedRepair("Pot1", 0);
                    }
                    else
                    {
                        pot1_work = 0;
                    }
                    PlayerPrefs.SetFloat("ItemPot1", pot1_work);
                }
            }
        }
        // Same cycle as pot1 with a 300-second threshold, saved to ItemPot2; pots 3 to 5 repeat it
        // under their own keys.
        if(isPot2 && brokenLenght < 2)
        {
            if (pot2_work <= 300 && !Globals.whaitForTalk)
            {
                pot2_work += Time.fixedDeltaTime;
            }
            if (pot2_work >= 300 && pot2_work != 1000)
            {
                pot2_work = 1000;
                if (Random.Range(0, 101) >= 95)
                {
                    infoClickManager.pots2.GetComponent<PotInfo>().NeedRepair("Pot1", 1);
                }
                else
                {
                    pot2_work = 0;
                }
                PlayerPrefs.SetFloat("ItemPot2", pot2_work);
            }
        }
        if (isPot3 && brokenLenght < 2)
        {
            if (pot3_work <= 300 && !Globals.whaitForTalk)
            {
                pot3_work += Time.fixedDeltaTime;
            }
            if (pot3_work >= 300 && pot3_work != 1000)
            {
                pot3_work = 1000;
                if (Random.Range(0, 101) >= 95)
                {
                    infoClickManager.pots3.GetComponent<PotInfo>().NeedRepair("Pot1", 2);
                }
                else
                {
                    pot3_work = 0;
                }
                PlayerPrefs.SetFloat("ItemPot3", pot3_work);
            }
        }
        if (isPot4 && brokenLenght < 2)
        {
            if (pot4_work <= 300 && !Globals.whaitForTalk)
            {
                pot4_work += Time.fixedDeltaTime;
            }
            if (pot4_work >= 300 && pot4_work != 1000)
            {
                pot4_work = 1000;
                if (Random.Range(0, 101) >= 95)
                {
                    infoClickManager.pots4.GetComponent<PotInfo>().NeedRepair("Pot1", 3);
                }
                else
                {
                    pot4_work = 0;
                }
                PlayerPrefs.SetFloat("ItemPot4", pot4_work);
            }
        }
        if (isPot5 && brokenLenght < 2)
        {
            if (pot5_work <= 300 && !Globals.whaitForTalk)
            {
                pot5_work += Time.fixedDeltaTime;
            }
            if (pot5_work >= 300 && pot5_work != 1000)
            {
                pot5_work = 1000;
                if (Random.Range(0, 101) >= 95)
                {
                    infoClickManager.pots5.GetComponent<PotInfo>().NeedRepair("Pot1", 4);
                }
                else
                {
                    pot5_work = 0;
                }
                PlayerPrefs.SetFloat("ItemPot5", pot5_work);
            }
        }
        //------POMP-------
        for(int i = 0; i < pomp_work.Count; i++)
        {
            // Pomp timers break-check at 350 seconds and save under pomp{i}_work, the same key
            // Start reads back.
            if (IsPomp[i] && brokenLenght < 2)
            {
                if (pomp_work[i] <= 350 && !Globals.whaitForTalk && !Globals.isTutorial)
                {
                    pomp_work[i] += Time.fixedDeltaTime;
                }
                if (pomp_work[i] >= 350 && pomp_work[i] != 1000)
                {
                    pomp_work[i] = 1000;
                    if (Random.Range(0, 101) >= 95)
                    {
                        infoClickManager.pompsManager.pompsGOArr[i].GetComponent<RoomItemsClicks>().NeedRepair("Pompe"+i.ToString());
                    }
                    else
                    {
                        pomp_work[i] = 0;
                    }
                    PlayerPrefs.SetFloat("pomp" + i.ToString() + "_work", pomp_work[i]);
                }
            }
        }
        //--------SHIELD---------
        if (isShield && brokenLenght < 2)
        {
            // The shield threshold is 400 seconds. Here the roll flags elShieldGOArr[0], while
            // RepairPause flags the manager's current shield object.
            if (shield_work <= 400 && !Globals.whaitForTalk && !Globals.isTutorial)
            {
                shield_work += Time.fixedDeltaTime;
            }
            if (shield_work >= 400 && shield_work != 1000)
            {
                shield_work = 1000;
                if (Random.Range(0, 101) >= 95)
                {
                    infoClickManager.elShieldManager.elShieldGOArr[0].GetComponent<RoomItemsClicks>().NeedRepair("ElectricShield");
                }
                else
                {
                    shield_work = 0;
                }
                PlayerPrefs.SetFloat("shield_work", shield_work);
            }
        }
        //--------Conditioner---------
        if (isCon && brokenLenght < 2)
        {
            // The conditioner threshold is 450 seconds, and a break flags conditionerGOArr[0].
            if (con_work <= 450 && !Globals.whaitForTalk && !Globals.isTutorial)
            {
                con_work += Time.fixedDeltaTime;
            }
            if (con_work >= 450 && con_work != 1000)
            {
                con_work = 1000;
                if (Random.Range(0, 101) >= 95)
                {
                    infoClickManager.conditionerManager.conditionerGOArr[0].GetComponent<RoomItemsClicks>().NeedRepair("Conditioner");
                }
                else
                {
                    con_work = 0;
                }
                PlayerPrefs.SetFloat("con_work", con_work);
            }
        }
        //----LAMP--------------
        for (int i = 0; i < lamp_work.Count; i++)
        {
            if (IsLamp[i] && brokenLenght < 2)
            {
                // The lamp threshold is 325 seconds, and each lamp breaks and saves independently
                // by its index.
                if (lamp_work[i] <= 325 && !Globals.whaitForTalk && !Globals.isTutorial)
                {
                    lamp_work[i] += Time.fixedDeltaTime;
                }
                if (lamp_work[i] >= 325 && lamp_work[i] != 1000)
                {
                    lamp_work[i] = 1000;
                    if (Random.Range(0, 101) >= 95)
                    {
                        infoClickManager.lampsManager.lampSpritesGOArr[i].GetComponent<RoomItemsClicks>().NeedRepair("Lamp" + i.ToString());
                    }
                    else
                    {
                        lamp_work[i] = 0;
                    }
                    PlayerPrefs.SetFloat("lamp" + i.ToString() + "_work", lamp_work[i]);
                }
            }
        }
        //--------VENT-------
        if (isVent && brokenLenght < 2 && infoClickManager.smellManager.GetVentIntType() > 0)
        {
            // Vent wear also needs a vent type above 0 from smellManager, and its threshold is 380
            // seconds.
            if (vent_work <= 380 && !Globals.whaitForTalk && !Globals.isTutorial)
            {
                vent_work += Time.fixedDeltaTime;
            }
            if (vent_work >= 380 && vent_work != 1000)
            {
                vent_work = 1000;
                // A vent break also sets smellManager.needRepair, besides flagging the current
                // vent object.
                if (Random.Range(0, 101) >= 95)
                {
                    smellManager.GetCurVentGO().GetComponent<RoomItemsClicks>().NeedRepair("Ventilation");
                    smellManager.needRepair = true;
                }
                else
                {
                    vent_work = 0;
                }
                PlayerPrefs.SetFloat("vent_work", vent_work);
            }
        }
    }

    /// <summary>
    /// Points the camera's follow target at the active marker at counter, then advances counter
    /// through 0 and 1 only, so at most the first two active markers are visited. With one active
    /// marker, calls alternate between moving the camera and doing nothing, because 1 &gt; 1 fails.
    /// Nothing happens while an NGUI window is open.
    /// </summary>
    public void GoToBrokenItem()
    {
        print("GoToBrokenItem");
        if (!Globals.NGUIOpened)
        {
            if (BrokensLenght() > counter && !Globals.whaitForTalk)
            {
                mainCamera.GetComponent<SmoothFollow2D>().target = activeBrokens[counter];
                Globals.SmoothMove = true;
            }
            counter++;
            if (counter == 2)
            {
                counter = 0;
            }
        }
    }

    /// <summary>
    /// For a "Pots1" to "Pots5" place with active true, enables that pot's timer and restarts it at
    /// 0, which clears the broken value of 1000. Any other place string matches no case and changes
    /// nothing.
    /// </summary>
    public void IsPotRepaired(string potPlace, bool active)
    {
        switch(potPlace)
        {
            case "Pots1":
                if(active)
                {
                    isPot1 = active;
                    pot1_work = 0;
                }
                else
                {
                    pomp_work[0] = 0;
                }
                break;
            case "Pots2":
                if(active)
                {
                    isPot2 = active;
                    pot2_work = 0;
                }
                else
                {
                    pomp_work[1] = 0;
                }
                break;
            case "Pots3":
                if (active)
                {
                    isPot3 = active;
                    pot3_work = 0;
                }
                else
                {
                    pomp_work[2] = 0;
                }
                break;
            case "Pots4":
                if (active)
                {
                    isPot4 = active;
                    pot4_work = 0;
                }
                else
                {
                    pomp_work[3] = 0;
                }
                break;
            case "Pots5":
                if (active)
                {
                    isPot5 = active;
                    pot5_work = 0;
                }
                else
                {
                    pomp_work[4] = 0;
                }
                break;
        }
    }

    /// <summary>
    /// Writes every timer under the same keys Start reads, including 1000 for broken items, so
    /// RepairPause can restore them on the next load.
    /// </summary>
    public void Save()
    {
        PlayerPrefs.SetFloat("shield_work", shield_work);
        PlayerPrefs.SetFloat("con_work", con_work);
        PlayerPrefs.SetFloat("vent_work", vent_work);
        for (int i = 0; i < lamp_work.Count; i++)
        {
            PlayerPrefs.SetFloat("lamp" + i.ToString() + "_work", lamp_work[i]);
        }
        for (int i = 0; i < pomp_work.Count; i++)
        {
            PlayerPrefs.SetFloat("pomp" + i.ToString() + "_work", pomp_work[i]);
        }
        PlayerPrefs.SetFloat("ItemPot1", pot1_work);
        PlayerPrefs.SetFloat("ItemPot2", pot2_work);
        PlayerPrefs.SetFloat("ItemPot3", pot3_work);
        PlayerPrefs.SetFloat("ItemPot4", pot4_work);
        PlayerPrefs.SetFloat("ItemPot5", pot5_work);
    }

    /// <summary>
    /// Persists the partial progress of every timer; FixedUpdate writes a timer only when it rolls.
    /// </summary>
    void OnApplicationQuit()
    {
        Save();
    }
}
