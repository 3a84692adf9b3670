/*
 * Declares an empty shop component with no fields and no behaviour.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopManagerNew : MonoBehaviour {

}
