using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;

/// <summary>
/// Holds the labels meant to show the 250 and 1000 cash prices.
/// </summary>
public class IapPriceManager : MonoBehaviour
{
    public GameObject IAPListener; //Assign to tell which object is listening for the prices
    public Text Cash250Text;
    public Text Cash1000Text;

    // Update is called once per frame
    void Update()
    {

    }
}
