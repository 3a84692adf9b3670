/*
 * Runs a knock at the door. FixedUpdate watches global flags, and when a knock is pending and
 * CycleOnce is still 0 it plays a random knock sound. It then starts Step1, which two seconds
 * later picks a random available person, shows their icon with the knocking bubble and decides the
 * cops flag. The player answers through LetThemIn or GetLost. LetThemIn hands the person to the
 * talk flow through Globals. GetLost lowers that person's reputation, then BackToNormal clears
 * DoorKnocking, CycleOnce and WhichPerson so a new knock can begin.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DoorManager : MonoBehaviour
{
    public List<Sprite> iconsList;
    [SerializeField]
    private GameObject imageAtDoor_GO;
    private SpriteRenderer imageAtDoor_SprRend;
    
    [SerializeField]
    private GameObject knockingDoorBubble_GO;
    [SerializeField]
    private GameObject yesButtonGO;
    [SerializeField]
    private GameObject yesButtonDeathGO;
    [SerializeField]
    private GameObject noButtonGO;
    [SerializeField]
    private GameObject fingerUpGO;
    [SerializeField]
    private UIButton moveToDoorBtn;
    public UILabel Words;
    /// <summary>
    /// Guard for the current knock: FixedUpdate sets it to 1 and BackToNormal sets it back to 0.
    /// </summary>
    public int CycleOnce;
    public AudioClip[] Knocking;
    public int WhichPerson;
    private bool cops;

    private bool gangster;
    private AudioSource audioSource;
    [SerializeField]
    private InfoClickManager infoClickManager;
    private WhoIsInManager whoIsInManager;
    private ReputationController reputationController;
    [SerializeField]
    private Camera main_Cam;
    [SerializeField]
    private Camera NGUI_Cam;

    private void Start()
    {
        whoIsInManager = infoClickManager.whoIsInManager;
        reputationController = infoClickManager.reputationController;
        audioSource = gameObject.GetComponent<AudioSource>();
        imageAtDoor_SprRend = imageAtDoor_GO.GetComponent<SpriteRenderer>();
    }

    private void FixedUpdate()
    {
        if (Globals.newsPaperTutorialStage == 0)
        {
            // The tutorial branch ignores whaitForTalk. Outside the tutorial, a knock waits until
            // whaitForTalk is false, and LetThemIn sets it to true.
            if (Globals.DoorKnocking == 1 && CycleOnce == 0 && Globals.isTutorial)
            {
                CycleOnce = 1;
                moveToDoorBtn.normalSprite = "GoToDoorKnockingBtn";
                // The integer Range excludes its upper bound, so this picks index 0, 1 or 2;
                // Knocking needs at least three clips.
                audioSource.clip = Knocking[UnityEngine.Random.Range(0, 3)];
                audioSource.Play();
                StartCoroutine(Step1());
            }
            else if (Globals.DoorKnocking == 1 && CycleOnce == 0 && !Globals.whaitForTalk && !Globals.isTutorial)
            {
                CycleOnce = 1;
                moveToDoorBtn.normalSprite = "GoToDoorKnockingBtn";
                audioSource.clip = Knocking[UnityEngine.Random.Range(0, 3)];
                audioSource.Play();
                StartCoroutine(Step1());
            }
        }
    }

    void LateUpdate() 
    {
        if (knockingDoorBubble_GO.activeInHierarchy)
        {
            // Projects the door image's world position through the main camera onto the NGUI
            // camera, so the bubble stays over the door. Doing this in LateUpdate places it after
            // the frame's movement.
            NGUIMath.OverlayPosition(knockingDoorBubble_GO.transform, imageAtDoor_GO.transform.position, main_Cam, NGUI_Cam);
        }
    }

    private IEnumerator Step1()
    {
        print("knocking icon will disappear in 2 sec.");
        yield return new WaitForSeconds(2f);
        moveToDoorBtn.normalSprite = "GoToDoorBtn";
        // The upper bound is excluded, so a list of 5 gives an index from 0 to 4.
        WhichPerson = UnityEngine.Random.Range(0, reputationController.availablePersonsList.Count);
        SmbAtDoor(WhichPerson);
        imageAtDoor_GO.SetActive(true);
        NGUITools.SetActive(knockingDoorBubble_GO, true);

        // PlayerPrefs.GetInt gives 0 for a missing key. Below 20, the smell manager decides
        // whether cops appear.
        if (PlayerPrefs.GetInt("CopsInterest") >= 20)
        {
            Globals.cops = true;
        }
        else
        {
            Globals.cops = infoClickManager.smellManager.GetCopsAppearanceAbility();
        }
    }

    void SmbAtDoor(int WhichPerson)
    {
        this.WhichPerson = WhichPerson;
        // The icon list is indexed in parallel with availablePersonsList.
        imageAtDoor_SprRend.sprite = reputationController.availableCnockIconsList[WhichPerson];

        NGUITools.SetActive(knockingDoorBubble_GO, true);
        // Person number 12 gets only the death yes button and has no refuse option.
        if (reputationController.GetPersonNumByName(reputationController.availablePersonsList[WhichPerson].name) == 12)
        {
            NGUITools.SetActive(yesButtonGO, false);
            NGUITools.SetActive(noButtonGO, false);
            NGUITools.SetActive(yesButtonDeathGO, true);
        }
        else
        {
            NGUITools.SetActive(yesButtonGO, true);
            NGUITools.SetActive(noButtonGO, true);
            NGUITools.SetActive(yesButtonDeathGO, false);
        }
        // The person number, not the list index, selects the entry in whoIsInManager.customers.
        int instantiatedCharacterNum = reputationController.GetPersonNumByName(reputationController.availablePersonsList[WhichPerson].name);
        whoIsInManager.customers[instantiatedCharacterNum].DisplaySmallText();
    }

    public void LetThemIn()
    {
        // Stage 24 lets the player answer even while an NGUI window is open.
        if (Globals.NGUIOpened == false || Globals.TutorialStage == 24)
        {
            // Empties the Text of every object tagged destroytext.
            foreach (GameObject destroyText in GameObject.FindGameObjectsWithTag("destroytext"))
            {
                if (destroyText != null)
                {
                    Text _text = destroyText.GetComponent<Text>();
                    _text.text = string.Empty;
                }
            }
            imageAtDoor_GO.SetActive(false);
            NGUITools.SetActive(knockingDoorBubble_GO, false);
            NGUITools.SetActive(yesButtonGO, false);
            NGUITools.SetActive(noButtonGO, false);
            moveToDoorBtn.normalSprite = "GoToDoorBtn";
            // WhichPerson is the index into availablePersonsList. It is stored in PlayerPrefs and
            // also in Globals.WhosIn.
            PlayerPrefs.SetInt("WhichPerson", WhichPerson);
            Globals.whaitForTalk = true;
            Globals.WhosIn = WhichPerson;
            Globals.ShowCharacter = 1;
            Globals.FreezeCam = 1;
            // Tutorial stage 19 moves straight to stage 100.
            if (Globals.TutorialStage == 19)
            {
                Globals.TutorialStage = 100;
            }
        }
    }

    public void GetLost()
    {
        if (Globals.NGUIOpened == false)
        {
            foreach (GameObject destroyText in GameObject.FindGameObjectsWithTag("destroytext"))
            {
                if (destroyText != null)
                {
                    Text _text = destroyText.GetComponent<Text>();
                    _text.text = string.Empty;
                }
            }
            // The person is found by the sprite name, not by WhichPerson, so icon sprite names
            // must be names that GetPersonNumByName recognises.
            string customerName = imageAtDoor_SprRend.sprite.name;
            int instantiatedCharacterNum = reputationController.GetPersonNumByName(customerName);
            reputationController.AddPeopleReputation(instantiatedCharacterNum, RemoteValuesHolder.p_customer_leave_door);
            imageAtDoor_GO.SetActive(false);
            NGUITools.SetActive(knockingDoorBubble_GO, false);
            NGUITools.SetActive(yesButtonGO, false);
            NGUITools.SetActive(yesButtonDeathGO, false);
            NGUITools.SetActive(noButtonGO, false);
            moveToDoorBtn.normalSprite = "GoToDoorBtn";
            // The finger-up image stays for 1.2 seconds until BackToNormal hides it.
            fingerUpGO.SetActive(true);
            StartCoroutine(BackToNormal());
        }
    }

    private IEnumerator BackToNormal()
    {
        yield return new WaitForSeconds(1.2f);
        fingerUpGO.SetActive(false);
        // Clearing DoorKnocking and CycleOnce lets FixedUpdate start the next knock.
        Globals.DoorKnocking = 0;
        CycleOnce = 0;
        WhichPerson = 0;
        
    }
}
