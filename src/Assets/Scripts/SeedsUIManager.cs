/*
 * Lays out the active seed buttons and the RemoveAndClose button in one row beside the current
 * pot. OpenSeedsButtons collects which of the first five seed buttons are active, in array order,
 * into a shared list. It then calls Move, which picks a layout by how many were found, positions
 * the buttons at height 0.7 relative to the pot's x, and empties the list again.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SeedsUIManager : MonoBehaviour
{
    /// <summary>
    /// Only indices 0 to 4 are read, so this array needs at least five entries.
    /// </summary>
    public GameObject[] seedsButtons;
    private Vector3 activeButtonPos;
    /// <summary>
    /// Filled by OpenSeedsButtons and emptied at the end of Move, so it only holds buttons while
    /// one open is in progress.
    /// </summary>
    List<GameObject> activeButtons = new List<GameObject>();
    public GameObject RemoveAndClose;

    public void OpenSeedsButtons()
    {
        for (int i = 0; i < 5; i++)
        {     
            // activeInHierarchy is false if the button or any parent is inactive, so buttons under
            // a hidden parent are skipped too.
            if (seedsButtons[i].activeInHierarchy == true)
            {
                activeButtons.Add(seedsButtons[i]);
            }
        }

       

        Move();
    }
    /// <summary>
    /// Expects activeButtons to be filled first; called on its own it finds zero buttons and takes
    /// case 0.
    /// </summary>
    public void Move()
    {
        Debug.Log(activeButtons.Count);

        // For two or more buttons, button 0 sits at the pot's x plus an offset, RemoveAndClose
        // goes 1.8 to its right, and each later button goes 2.4 left of the one before. With three
        // and the pot at x 0: 1.1, close at 2.9, then -1.3 and -3.7.
        switch (activeButtons.Count)
        {
            case 0:
                // Unlike the other cases, this keeps RemoveAndClose's current height and moves
                // only its x.
                RemoveAndClose.transform.position = new Vector3(Globals.CurrentPot.transform.position.x - 0.5f, RemoveAndClose.transform.position.y, 0);
                break;
            case 1:
                // At tutorial stage 9 the single button is centred on the pot and RemoveAndClose
                // is hidden; otherwise RemoveAndClose is shown again.
                if (Globals.TutorialStage == 9)
                {
                    RemoveAndClose.SetActive(false);
                    activeButtons[0].transform.position = new Vector3(Globals.CurrentPot.transform.position.x, 0.7f, 0);
                }
                else
                {
                    RemoveAndClose.SetActive(true);
                    RemoveAndClose.transform.position = new Vector3(Globals.CurrentPot.transform.position.x + 1f, 0.7f, 0);
                    activeButtons[0].transform.position = new Vector3(Globals.CurrentPot.transform.position.x - 1f, 0.7f, 0);
                }
                
                break;
            case 2:
                activeButtons[0].transform.position = new Vector3(Globals.CurrentPot.transform.position.x - 0.6f, 0.7f, 0);
                RemoveAndClose.transform.position = new Vector3(activeButtons[0].transform.position.x + 1.8f, 0.7f, 0);
                activeButtons[1].transform.position = new Vector3(activeButtons[0].transform.position.x - 2.4f, 0.7f, 0);
                break;
            case 3:
                activeButtons[0].transform.position = new Vector3(Globals.CurrentPot.transform.position.x + 1.1f, 0.7f, 0);
                RemoveAndClose.transform.position = new Vector3(activeButtons[0].transform.position.x + 1.8f, 0.7f, 0);
                activeButtons[1].transform.position = new Vector3(activeButtons[0].transform.position.x - 2.4f, 0.7f, 0);
                activeButtons[2].transform.position = new Vector3(activeButtons[1].transform.position.x - 2.4f, 0.7f, 0);
                break;
            case 4:
                activeButtons[0].transform.position = new Vector3(Globals.CurrentPot.transform.position.x + 1.6f, 0.7f, 0);
                RemoveAndClose.transform.position = new Vector3(activeButtons[0].transform.position.x + 1.8f, 0.7f, 0);
                activeButtons[1].transform.position = new Vector3(activeButtons[0].transform.position.x - 2.4f, 0.7f, 0);
                activeButtons[2].transform.position = new Vector3(activeButtons[1].transform.position.x - 2.4f, 0.7f, 0);
                activeButtons[3].transform.position = new Vector3(activeButtons[2].transform.position.x - 2.4f, 0.7f, 0);
                break;
            case 5:
                activeButtons[0].transform.position = new Vector3(Globals.CurrentPot.transform.position.x + 3.1f, 0.7f, 0);
                RemoveAndClose.transform.position = new Vector3(activeButtons[0].transform.position.x + 1.8f, 0.7f, 0);
                activeButtons[1].transform.position = new Vector3(activeButtons[0].transform.position.x - 2.4f, 0.7f, 0);
                activeButtons[2].transform.position = new Vector3(activeButtons[1].transform.position.x - 2.4f, 0.7f, 0);
                activeButtons[3].transform.position = new Vector3(activeButtons[2].transform.position.x - 2.4f, 0.7f, 0);
                activeButtons[4].transform.position = new Vector3(activeButtons[3].transform.position.x - 2.4f, 0.7f, 0);
                break;
        }
        // Without clearing, the next open would add the same buttons again and the count would
        // reach values no case handles.
        activeButtons.Clear();
    }


   
}
