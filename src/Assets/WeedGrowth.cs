/*
 * Declares an empty behaviour; attaching it adds no data or logic.
 */
using UnityEngine;

public class WeedGrowth : MonoBehaviour {
}
