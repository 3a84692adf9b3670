/*
 * Switches an NGUI label between bitmap and dynamic fonts to match TextsHolder.curLanguage. "CHIN"
 * selects dynamic fonts at 75% size; any other value restores the bitmap fonts, size and effect
 * distance captured in Start. The switch runs on the first FixedUpdate, on each
 * TextsHolder.OnLangChanged event, and on each re-enable. isInitialFontBitmap records the current
 * font kind, so each direction only acts when a switch is needed. Labels tagged "NewspCompName"
 * are never changed.
 */
using UnityEngine;

public class ChangeLangEentListener : MonoBehaviour
{
    private UILabel myUILabel;
    private UIFont myInitialBitmapFont;
    private Font myInitialDynamicFont;
    private int initialFontSize;
    private Vector2 initialEffectDist;
    private bool isInited;
    /// <summary>
    /// It defaults to true, so a label with neither font set is treated as bitmap.
    /// </summary>
    private bool isInitialFontBitmap = true;

    private void Start()
    {
        myUILabel = gameObject.GetComponent<UILabel>();
        initialFontSize = myUILabel.fontSize;
        initialEffectDist = myUILabel.effectDistance;

        if (myUILabel.trueTypeFont != null)
        {
            isInitialFontBitmap = false;
            myInitialDynamicFont = myUILabel.ambigiousFont as Font;
        }
        else if (myUILabel.bitmapFont != null)
        {
            isInitialFontBitmap = true;
            myInitialBitmapFont = myUILabel.ambigiousFont as UIFont;
        }


        // The handler is removed in OnDestroy so the static event does not call back into a
        // destroyed component.
        TextsHolder.OnLangChanged += OnLangChanged;        
    }
   
    private void FixedUpdate()
    {
        // OnDisable clears isInited, so the settings are applied again on the first fixed step
        // after re-enabling.
        if (!isInited)
        {
            if (TextsHolder.curLanguage == "CHIN")
            {
                SetDynamicFontSettings();
            }
            else
                SetBitmapFontSettings();
            isInited = true;
        }
    }

    public void OnLangChanged()
    {
        if (TextsHolder.curLanguage == "CHIN")
        {
            SetDynamicFontSettings();
        }
        else
            SetBitmapFontSettings();
    }

    private void SetDynamicFontSettings()
    {
        if (isInitialFontBitmap && gameObject.tag != "NewspCompName")
        {
            // Example: an initial size of 20 becomes 15.
            myUILabel.fontSize = (int) (initialFontSize * 0.75f);

            // The replacement font is chosen by asset name; a label with any other font keeps it
            // and only its size changes.
            if (myUILabel.ambigiousFont.name == "KOMIKAX")
            {
                myUILabel.ambigiousFont = TextsHolder.dfKOMIKAX;
            }
            if (myUILabel.ambigiousFont.name == "SuplexmentaryComic")
            {
                myUILabel.ambigiousFont = TextsHolder.dfSuplexmentaryComic;
            }
            
            // These tags override the scaled size with fixed values and also change the effect
            // distance.
            if (gameObject.tag == "NewspDelivContrLbl")
            {
                myUILabel.fontSize = 15;
                myUILabel.effectDistance = new Vector2(0.2f, 0.2f);
            }
            
            if (gameObject.tag == "NewspapBtnLbl")
            {
                myUILabel.fontSize = 20;
                myUILabel.effectDistance = new Vector2(0.5f, 0.5f);
            }
            
            // Flipping the flag makes repeated calls do nothing until the language changes back.
            isInitialFontBitmap = false;
        }
    }

    private void SetBitmapFontSettings()
    {
        if (!isInitialFontBitmap && gameObject.tag != "NewspCompName")
        {
            // Restoring the captured values also undoes the tag-specific overrides set for the
            // dynamic font.
            myUILabel.fontSize = initialFontSize;
            myUILabel.effectDistance = initialEffectDist;
            
            if (myUILabel.ambigiousFont.name == "KOMIKAX")
            {
                myUILabel.ambigiousFont = TextsHolder.bfKOMIKAX;
            }
            if (myUILabel.ambigiousFont.name == "SuplexmentaryComic")
            {
                myUILabel.ambigiousFont = TextsHolder.bfSuplexmentaryComic;
            }
            isInitialFontBitmap = true;
        }
    }

    private void OnDisable()
    {
        isInited = false;
    }
    
    private void OnEnable()
    {
        // OnEnable runs before Start on the first activation, while myUILabel is still null, so
        // the switch is skipped then and left to FixedUpdate.
        if (myUILabel != null)
        {
            if (TextsHolder.curLanguage == "CHIN")
            {
                SetDynamicFontSettings();
            }
            else
                SetBitmapFontSettings();
        }
    }

    private void OnDestroy()
    {
        TextsHolder.OnLangChanged -= OnLangChanged;
    }
}   
