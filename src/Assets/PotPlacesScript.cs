/*
 * Clicking this pot place asks InGameButtons to confirm buying place potPlaceNum.
 */
using UnityEngine;

public class PotPlacesScript : MonoBehaviour
{
    [SerializeField]
    private InGameButtons inGameButtons;

    [SerializeField]
    private int potPlaceNum = 1;

    private void OnMouseUpAsButton()
    {
        inGameButtons.BuyPotConfirm(potPlaceNum);
    }
}
