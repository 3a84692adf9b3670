/*
 * Shows the app version, prefixed with "v.", in a UI label at start.
 */
using UnityEngine;

public class GetBuildVersion : MonoBehaviour
{
    [SerializeField]
    private UILabel bundleText;
    // Use this for initialization
    void Start()
    {
        bundleText.text = "v."+Application.version;
    }
}
