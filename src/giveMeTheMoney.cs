/*
 * Testing helpers called from outside, which change saved player values, force progress, reload
 * the first scene, log the room user's data or mark the TV for repair; the cash and progress
 * changes are skipped while Globals.NGUIOpened is true.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;


public class GiveMeTheMoney : MonoBehaviour {
    public void GiveMeMoney()
    {
        if(Globals.NGUIOpened == false)
        {
            // A missing key reads as 0, so the first call stores 1000 cash and 50 Power3.
            PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") + 1000);
            PlayerPrefs.SetInt("Power3", PlayerPrefs.GetInt("Power3") + 50);
        }
    }

    public void LevelIncrement()
    {
        if (Globals.NGUIOpened == false)
        {
            Progress.Value = 100;
        }
    }

    public void Reload()
    {
        // Loads build index 0, the first scene in the build settings, replacing the current scene.
        SceneManager.LoadScene(0);
    }

    public void ShowXML()
    {
        UserData user = GameObject.Find("RoomScreenManager").GetComponent<RoomPanelManager>().user;
        Debug.Log("user: " + user);
        Debug.Log("AllPosters: " + user.AllPosters);
        Debug.Log("Conditioner: " + user.Conditioner);
        Debug.Log("Shield: " + user.ElectricShield);
        Debug.Log("TV: " + PlayerPrefs.GetInt("TvUnlocked"));
        Debug.Log("Ventilation: " + user.Ventilation);
        Debug.Log("Lamp: " + user.Lamp);
    }

    public void BrakeTV()
    {
        GameObject.Find("InfoClickManager").GetComponent<InfoClickManager>().tv.GetComponent<Repair>().NeedRepair("TV(Clone)");
    }
}
