/*
 * Drives a settings menu: switching between its sub-panels, changing the UI language, toggling
 * sound, opening external pages and wiping saved progress before reloading the game scene.
 * Progress reset and settings exit both run the LoadAgain coroutine, which clears PlayerPrefs keys
 * and Globals fields and then reloads "MainGame". Open/closed state is shared with other scripts
 * through Globals.NGUIOpened, which OpenSettings sets and LoadAgain and PlayCloseTweensSettPanel
 * clear. Sound state is persisted in the "IsSoundON" PlayerPrefs key, read in Start and updated on
 * each toggle.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ResetManager : MonoBehaviour
{
    [SerializeField] private ReputationController reputationController;

    public GameObject ReviewPanel;
    public GameObject ButtonsPanel;
    public GameObject AboutUsPanel;
    
    [SerializeField] GameObject LanguagePanel;
    [SerializeField] GameObject darkPanel;

    public static bool isAdShown;

    [SerializeField] GameObject loadingScreenPref;
    [SerializeField] GameObject NewShopScene;

    /// <summary>
    /// Label whose text names the language the next ChangeLang press will switch to; ChangeLang
    /// compares it against the strings below to decide the next step.
    /// </summary>
    [SerializeField] private UILabel changeLangBtnText;
    [SerializeField] private TextsHolder textsHolder;
    [SerializeField] private UIButton soundBtn;

    //CHANGE_LANG_BUTTON_TEXT
    private string changeLangBtnText_Rus = "Change to Russian";
    private string changeLangBtnText_En = "Change to English";
    private string changeLangBtnText_Span = "Change to Spanish";
    private string changeLangBtnText_Fr = "Change to French";
    private string changeLangBtnText_Ger = "Change to German";
    private bool isSoundON = true;

    private void Start()
    {
        // Falls back to a scene search by object name when the reference was not assigned; this
        // throws if no object named "TextsHolder" exists.
        if (textsHolder == null)
        {
            textsHolder = GameObject.Find("TextsHolder").GetComponent<TextsHolder>();
        }
        SetStartSoundParams();
    }

    public void OpenSettings()
    {
        // Globals.NGUIOpened guards against running twice; it is set even when the shop scene is
        // inactive, so later calls do nothing until something clears it.
        if (!Globals.NGUIOpened)
        {
            Globals.NGUIOpened = true;
            if (NewShopScene.activeInHierarchy)
            {
                // Each object tagged "destroytext" must carry a UI Text component, or GetComponent
                // returns null and the assignment throws.
                foreach (var text in GameObject.FindGameObjectsWithTag("destroytext"))
                {
                    if (text != null)
                    {
                        text.GetComponent<Text>().text = string.Empty;
                    }
                }
                Globals.FreezeCam = 1; 
                var powerUI = GameObject.FindGameObjectWithTag("PowerUI");
                if (powerUI != null)
                {
                    powerUI.SetActive(false);
                }
                var icons = GameObject.Find("Icons");
                if (icons != null && icons.activeInHierarchy)
                {
                    icons.SetActive(false);
                }
            }
        }
    }

    public void ExitSettings()
    {
        // While Globals.Restore is set, exiting does nothing; otherwise it restores time and
        // camera and then reloads through the same reset path as ResetGame.
        if (!Globals.Restore)
        {
            Time.timeScale = 1;
            Globals.FreezeCam = 0;
            GameObject spacePanel = GameObject.Find("RePair(Clone)");
            if (spacePanel != null && spacePanel.activeInHierarchy)
            {
                spacePanel.SetActive(false);
            }
            StartCoroutine(LoadAgain());
        }
    }

    public void ResetGame()
    {
        Time.timeScale = 1;
        StartCoroutine(LoadAgain());

    }

    public void MoreApps()
    {
        Time.timeScale = 1;
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
    }

    public void OurWebsite()
    {
        Time.timeScale = 1;
        Application.OpenURL("http://studio.example/");
    }

    public void AboutUs()
    {
        NGUITools.SetActive(ButtonsPanel, false);
        NGUITools.SetActive(AboutUsPanel, true);
    }

    public void OpenLangPanel()
    {
        NGUITools.SetActive(ButtonsPanel, false);
        NGUITools.SetActive(LanguagePanel, true);
    }

    public void Back()
    {
        NGUITools.SetActive(ButtonsPanel, true);
        NGUITools.SetActive(AboutUsPanel, false);
        NGUITools.SetActive(LanguagePanel, false);
    }

    /// <summary>
    /// Resets tutorial, pot, upgrade and reputation data, then reloads the scene. Time.timeScale is
    /// set to 1 first because WaitForSeconds below runs on scaled time and would never finish if
    /// the game were paused.
    /// </summary>
    IEnumerator LoadAgain()
    {
        Time.timeScale = 1;
        PlayerPrefs.SetInt("FirstPlay", 0);
        PlayerPrefs.DeleteKey("TutorComplete");
        PlayerPrefs.DeleteKey("TutorNewspaperComplete");
        PlayerPrefs.DeleteKey("TutorSpiderComplete");
        PlayerPrefs.DeleteKey("ItemsTutorialShown");
        PlayerPrefs.SetInt("WhaitForReview", 0);
        PlayerPrefs.SetInt("SpiderCount", 0);
        PlayerPrefs.SetInt("Pots", 0);
        Globals.isSkiped = false;
        Globals.TutorialStage = 0;
        Globals.PowerUIOn = 0;
        Globals.SeedsUIOn = 0;
        Globals.RecordUIOn = 0;
        Globals.DoorKnocking = 0;
        Globals.WhosIn = 0;
        Globals.ShowCharacter = 0;
        Globals.FreezeCam = 0;
        Globals.ShopUI = 0;

        Globals.newsPaperTutorialStage = 0;
        PlayerPrefs.DeleteKey("NewspaperTutorStage");

        Globals.NGUIOpened = false;
        // Pot type keys are numbered from 1 and lamp keys from 0, so this clears
        // "Pots1Type".."Pots5Type" and "LampLvl_0".."LampLvl_4".
        for(int i = 0; i < 5; i++)
        {
            PlayerPrefs.DeleteKey("Pots" + (i+1).ToString() + "Type");
            PlayerPrefs.DeleteKey("LampLvl_" + i.ToString());
        }
        PlayerPrefs.DeleteKey("VentilationLvl");
        PlayerPrefs.DeleteKey("ElShieldLvl");
        PlayerPrefs.DeleteKey("ConditionerLvl");
        PlayerPrefs.DeleteKey("TvUnlocked");
        // Of the 13 person reputation keys, indices 0, 4 and 8 are reset to the remote starting
        // value; the other ten are deleted outright.
        for (int i = 0; i < 13; i++)
        {
            switch (i)
            {
                case 0:
                case 4:
                case 8:
                    PlayerPrefs.SetInt("ReputPeoplePerson" + i.ToString(), RemoteValuesHolder.p_start_reputation);
                    break;
                default:
                    PlayerPrefs.DeleteKey("ReputPeoplePerson" + i.ToString());
                    break;
            }
        }
        reputationController.DeleteAllBusinessReputation();

        // The short delay lets the coroutine yield once before the scene load replaces this
        // object.
        yield return new WaitForSeconds(0.1f);
        SceneManager.LoadScene("MainGame");
    }

    public void ToFBPage()
    {
        Time.timeScale = 1;
        Application.OpenURL("https://www.facebook.com/examplestudiogame/");
    }

    /// <summary>
    /// Cycles English, Russian, Spanish, French, German and back. The label shows the target
    /// language, so pressing "Change to English" applies English and relabels to "Change to
    /// Russian". If the label matches none of the five strings, nothing changes.
    /// </summary>
    public void ChangeLang()
    {
        if (changeLangBtnText.text == changeLangBtnText_En)
        {
            changeLangBtnText.text = changeLangBtnText_Rus;
            textsHolder.CHANGE_TO_EN_LANG();
        }
        else if (changeLangBtnText.text == changeLangBtnText_Rus)
        {
            changeLangBtnText.text = changeLangBtnText_Span;
            textsHolder.CHANGE_TO_RUS_LANG();
        }
        else if (changeLangBtnText.text == changeLangBtnText_Span)
        {
            changeLangBtnText.text = changeLangBtnText_Fr;
            textsHolder.CHANGE_TO_SPAN_LANG();
        }
        else if (changeLangBtnText.text == changeLangBtnText_Fr)
        {
            changeLangBtnText.text = changeLangBtnText_Ger;
            textsHolder.CHANGE_TO_FR_LANG();
        }
        else if (changeLangBtnText.text == changeLangBtnText_Ger)
        {
            changeLangBtnText.text = changeLangBtnText_En;
            textsHolder.CHANGE_TO_GER_LANG();
        }
    }

    /// <summary>
    /// Plays every UIPlayTween on the dark panel forward to animate the menu closed, then clears
    /// the shared open flag through MenuButtonsNGUI so OpenSettings can run again.
    /// </summary>
    public void PlayCloseTweensSettPanel()
    {
        var tweens = darkPanel.GetComponents<UIPlayTween>();
        foreach(var tw in tweens)
        {
            tw.Play(true);
        }
        darkPanel.GetComponent<MenuButtonsNGUI>().SetGlobalsNGUIOpenedFalse();
    }

    /// <summary>
    /// Each language method applies the language, restores the main buttons panel and closes the
    /// settings menu, in that order.
    /// </summary>
    public void ChangeToEngLang()
    {
        textsHolder.CHANGE_TO_EN_LANG();
        Back();
        this.PlayCloseTweensSettPanel();
    }

    public void ChangeToRusLang()
    {
        textsHolder.CHANGE_TO_RUS_LANG();
        Back();
        this.PlayCloseTweensSettPanel();
    }

    public void ChangeToSpanLang()
    {
        textsHolder.CHANGE_TO_SPAN_LANG();
        Back();
        this.PlayCloseTweensSettPanel();
    }

    public void ChangeToFrLang()
    {
        textsHolder.CHANGE_TO_FR_LANG();
        Back();
        this.PlayCloseTweensSettPanel();
    }

    public void ChangeToGerLang()
    {
        textsHolder.CHANGE_TO_GER_LANG();
        Back();
        this.PlayCloseTweensSettPanel();
    }

    public void ChangeToPortLang()
    {
        textsHolder.CHANGE_TO_PORT_LANG();
        Back();
        this.PlayCloseTweensSettPanel();
    }
    public void ChangeToPolLang()
    {
        textsHolder.CHANGE_TO_POL_LANG();
        Back();
        this.PlayCloseTweensSettPanel();
    }

    public void ChangeToItalLang()
    {
        textsHolder.CHANGE_TO_IT_LANG();
        Back();
        this.PlayCloseTweensSettPanel();
    }
    public void ChangeToChinLang()
    {
        textsHolder.CHANGE_TO_CHIN_LANG();
        Back();
        this.PlayCloseTweensSettPanel();
    }
    //----SOUND METHODS-------
    public void SoundBtn()
    {
        // Turning sound off is delayed, while turning it on is immediate.
        if (PlayerPrefs.GetInt("IsSoundON") == 1)
        {
            StartCoroutine(this.SoundOff(0.1f));
        }
        else
        {
            this.SoundOn();
        }
    }

    private void SetStartSoundParams()
    {
        // A missing key counts as sound on and is written so later reads find it.
        if (!PlayerPrefs.HasKey("IsSoundON"))
        {
            PlayerPrefs.SetInt("IsSoundON", 1);
            this.SoundOn();
        }
        else if (PlayerPrefs.GetInt("IsSoundON") == 1)
        {
            this.SoundOn();
        }
        else
        {
            this._SoundOff();
        }
    }

    private void SoundOn()
    {
        AudioListener.volume = 1;
        PlayerPrefs.SetInt("IsSoundON", 1);
        this.soundBtn.normalSprite = "Sound_on";
    }

    /// <summary>
    /// Rechecks the flag after the delay, so a SoundOn during the wait cancels the switch-off.
    /// </summary>
    private IEnumerator SoundOff(float delay)
    {
        yield return new WaitForSeconds(delay);
        if(PlayerPrefs.GetInt("IsSoundON") == 1)
        {
            this._SoundOff();
        }
    }

    /// <summary>
    /// Mutes through the global AudioListener volume rather than individual sources, and swaps the
    /// button sprite to match.
    /// </summary>
    private void _SoundOff()
    {
        AudioListener.volume = 0;
        PlayerPrefs.SetInt("IsSoundON", 0);
        this.soundBtn.normalSprite = "Sound_off";
    }
}
