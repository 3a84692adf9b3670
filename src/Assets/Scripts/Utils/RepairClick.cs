/*
 * Turns a click on this object into an info request to InfoClickManager, passing the object's
 * name. OnMouseDown records the camera position, and OnMouseUp only acts if the camera has barely
 * moved since then, so a drag that pans the camera is not treated as a click. The release must
 * also not be blocked by the newspaper pause or by any open menu or popup, and tutorial stage
 * counters may advance on the way.
 */
using UnityEngine;
using System.Linq;
using System;

public class RepairClick : MonoBehaviour
{
    /// <summary>
    /// Camera position at press time, used and shifted by the release test.
    /// </summary>
    Vector3 tmp;
    GameObject MainCamera;
    GameObject Prefab;
    GameObject Item;
    RepairManager RepairManager;
    bool notMove;

    // Use this for initialization
    void Start()
    {
        MainCamera = GameObject.Find("Main Camera");
        RepairManager = GameObject.Find("RepairManager").GetComponent<RepairManager>();
    }

    void OnMouseDown()
    {
        // Read on every press, so each release is measured against its own press.
        tmp = GameObject.Find("Main Camera").transform.position;
    }

	void OnMouseUp()
	{

        if(!Globals.pauseNewspaperAnimation)
        {
            // The += operators change tmp as the test runs, and && / || skip later terms, so the
            // accepted band works out to within 2 units of the press x. Example: press at 0,
            // release at 1.5: 1.5<=1 fails and tmp=1, then tmp=0 and 1.5>=0, then tmp=2 and
            // 1.5<=2, which passes.
            if ((GameObject.Find("Main Camera").transform.position.x <= (tmp += new Vector3(1.0f, 0, 0)).x && GameObject.Find("Main Camera").transform.position.x >= (tmp += new Vector3(-2.0f, 0, 0)).x
                || GameObject.Find("Main Camera").transform.position.x >= (tmp += new Vector3(-1.0f, 0, 0)).x && GameObject.Find("Main Camera").transform.position.x <= (tmp += new Vector3(2.0f, 0, 0)).x) && GameObject.Find("NewShopScene") == null)
            {
                if (GameObject.Find("Menu") == null)
                {
                    if (GameObject.Find("RecordOptions") == null)
                    {
                        if (GameObject.Find("ReviewPanel") == null)
                        {
                            if (GameObject.FindGameObjectWithTag("PowerUI") == null)
                            {
                                if (GameObject.Find("CongratulationsPopup") == null)
                                {
                                    if (GameObject.Find("BuyPotPanel") == null)
                                    {
                                        if (Globals.TutorialStage == 3)
                                        {
                                            Globals.TutorialStage = 4;
                                            TutorialManager.guideStageChange = true;
                                        }
                                        // Stage 5 becomes 6 here, before the whaitForTalk check
                                        // below, so this same click gets through that check.
                                        if (Globals.isTutorial && Globals.brokenPotAndPoliceStage == 5)
                                        {
                                            Globals.brokenPotAndPoliceStage++;
                                            TutorialManager.guideStageChange = true;
                                        }
                                        if (GameObject.Find("InfoPanelPopup") == null)
                                        {
                                            if (!Globals.whaitForTalk || Globals.brokenPotAndPoliceStage == 6)
                                            {
                                                // Objects named with Pots, except Pompe ones, pass
                                                // only when a child sprite's name contains Broken.
                                                if (!this.gameObject.name.Contains("Pots") || this.gameObject.name.Contains("Pompe"))
                                                {
                                                    GameObject.Find("InfoClickManager").GetComponent<InfoClickManager>().InfoClick(this.gameObject.name);
                                                }
                                                else if (this.gameObject.GetComponentInChildren<SpriteRenderer>().sprite.name.Contains("Broken"))
                                                {
                                                    GameObject.Find("InfoClickManager").GetComponent<InfoClickManager>().InfoClick(this.gameObject.name);
                                                }
                                            }

                                        }

                                    }

                                }

                            }

                        }

                    }

                }
            }
        }

        
	}

}
