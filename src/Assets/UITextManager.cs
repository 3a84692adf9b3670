/*
 * Each physics tick while time is not paused, reads saved values from PlayerPrefs and copies them
 * into the HUD labels and the police meter. Start must cache the meter's sprite before the first
 * tick uses it.
 */
using UnityEngine;

public class UITextManager : MonoBehaviour
{
    public GameObject Police;
    public GameObject Safe;

    public GameObject FillAreaPolice;

    public GameObject Item;

    private UISprite fillAreaPoliceSprite;
    
    public UILabel CashMoney;
    public UILabel Level;
    public UILabel SafeLevel;

    [SerializeField] TutorialController tutorialController;

    public int copsInterest;
    private void Start()
    {
        fillAreaPoliceSprite = FillAreaPolice.GetComponent<UISprite>();
    }

    private void FixedUpdate()
    {
        if (Time.timeScale != 0) {
            Level.text = PlayerPrefs.GetInt ("Level").ToString ();

            int SafeLevelInt = PlayerPrefs.GetInt ("SafeLevel");
            if (SafeLevelInt > 0)
            {
                // The safe is only switched on here and never hidden, so it stays visible once its
                // level passes zero.
                NGUITools.SetActive(Safe, true);
                SafeLevel.text = "LVL " + SafeLevelInt.ToString();
            }

            int CashInt = PlayerPrefs.GetInt ("Cash");
            if (CashInt < 0 && CashInt != 0) {
                PlayerPrefs.SetInt ("Cash", 0);
            }
            // Cash is read again so that a value just reset to zero shows as 0.
            int LevelInt = PlayerPrefs.GetInt ("Cash");
            // Integer division truncates, so 25300 shows as "25k".
            if (LevelInt >= 10000) {
                CashMoney.text = LevelInt / 1000 + "k";
            } else {
                CashMoney.text = LevelInt.ToString ();
            }

            if (Police.activeInHierarchy) {
                if (!PlayerPrefs.HasKey ("TutorCopComplete")) {
                    tutorialController.TutorCopStep ();
                }
                copsInterest = PlayerPrefs.GetInt ("CopsInterest");
                // The meter is full at 20, so 10 gives 0.5.
                fillAreaPoliceSprite.fillAmount = copsInterest / 20f;
                if (copsInterest <= 7) {
                    fillAreaPoliceSprite.color = new Color32 (61, 178, 39, 255);
                    // A missing key also reads as 0, so this fires until the key is set.
                    if (PlayerPrefs.GetInt ("PoliceTutorialShown") == 0) {
                        Globals.brokenPotAndPoliceStage = 14;
                        TutorialManager.guideStageChange = true;
                    }
                }
                // Colour bands: up to 7 is green, 8 to 14 is yellow and above 14 is red.
                if (copsInterest > 7 && copsInterest <= 14) {
                    fillAreaPoliceSprite.color = Color.yellow;
                } else if (copsInterest > 14) {
                    fillAreaPoliceSprite.color = Color.red;
                }
            }
        }
    }

    public void setItem(GameObject Item)
    {
        this.Item = Item;
    }
}
