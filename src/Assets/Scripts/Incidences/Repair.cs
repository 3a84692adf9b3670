/*
 * Tracks whether the current item is broken. NeedRepair destroys the object named itemName plus
 * "icon" and sets the flag, Repaired saves through repairManager and clears it, and AudioLoop
 * replays a clip every 2 to 2.5 seconds while ShieldBroken stays active.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class Repair : MonoBehaviour
{
    public GameObject GreenLamp;
    public GameObject RedLamp;
    public GameObject ShieldBroken;
    public GameObject VentWork;
    public GameObject VentBroken;
    public GameObject tvBroken;
    public GameObject lampBroken;
    public GameObject lampWorking;
    public GameObject Prefab;
    public GameObject itemName;
    [SerializeField]
    private RepairManager repairManager;
    public bool isRepaired;
    private int RepairPrice = 100;
    public AudioClip clip;
    public GameObject video;
    public bool isCurItemBroken;

    public void NeedRepair(string itemName)
    {
        Destroy(GameObject.Find(itemName + "icon"));
        isCurItemBroken = true;
    }

    IEnumerator AudioLoop()
    {
        // The coroutine restarts itself instead of looping, so it ends once ShieldBroken is found
        // inactive after a wait. The clip plays at the object's x and y with z set to -10.
        yield return new WaitForSeconds(UnityEngine.Random.Range(2f, 2.5f));
        if (ShieldBroken.activeInHierarchy)
        {
            AudioSource.PlayClipAtPoint(clip, new Vector3(this.gameObject.transform.position.x, this.gameObject.transform.position.y, -10.0f));
        }
        if (ShieldBroken.activeInHierarchy)
        {
            StartCoroutine(AudioLoop());
        }
    }


    public void Repaired(string itemName, bool isRepaired)
    {
        repairManager.Save();
        isCurItemBroken = false;
    }
}
