/*
 * Exposes the level bar as a static Value from 0 to 100, mapped onto a UISprite fill from 0 to 1.
 * It restores the bar from LevelFill at start and levels up at 99.
 */
using UnityEngine;

public class Progress : MonoBehaviour
{
    [SerializeField]
    private UISprite foregroundSprite;
    public static UISprite foregroundImage;
    [SerializeField]
    private GameObject CongratulationsPopup ;

    public static float Value
    {
        get
        {
            if (foregroundImage != null)
            {
                return foregroundImage.fillAmount * 100;
            }
            return 0;
        }

        set
        {
            if (foregroundImage != null)
            {
                foregroundImage.fillAmount = value / 100;
            }
        }
    }

    private void Start()
    {
        foregroundImage = foregroundSprite;
        Value = PlayerPrefs.GetFloat("LevelFill");
    }

    private void FixedUpdate()
    {
        // At 99 or above, for example a fill of 0.99, it resets the saved fill and the bar, adds
        // one to the saved Level and shows the congratulations popup.
        if (Value >= 99)
        {
            PlayerPrefs.SetFloat("LevelFill", 0.0f);
            Value = 0.0f;
            PlayerPrefs.SetInt("Level", PlayerPrefs.GetInt("Level") + 1);
            CongratulationsPopup.GetComponent<CongratulationText>().ShowCongratulationPopup();
        }
    }
}
