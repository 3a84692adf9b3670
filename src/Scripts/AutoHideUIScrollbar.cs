/*
 * Shows the vertical scrollbar only while the content moves. Update compares MoveRect's y with a
 * saved baseline: on a change it attaches and shows the scrollbar, and when the y equals the
 * baseline it detaches and hides it.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class AutoHideUIScrollbar : MonoBehaviour {

    public GameObject scrollBarObject;
    public Scrollbar scrollBar;

    public GameObject MoveRect;
    float Position;

    void Start()
    {
        Position = MoveRect.transform.position.y;
    }

    /// <summary>
    /// Set while a Wait coroutine runs, so movement starts at most one coroutine at a time.
    /// </summary>
    bool one;

    void Update()
    {
        if (MoveRect.transform.position.y != Position && one == false)
        {
            gameObject.GetComponent<ScrollRect>().verticalScrollbar = scrollBar;
            scrollBarObject.SetActive(true);
            one = true;
            StartCoroutine(Wait());
        }
        else if (MoveRect.transform.position.y == Position)
        {
            gameObject.GetComponent<ScrollRect>().verticalScrollbar = null;
            scrollBarObject.SetActive(false);
        }
    }

    IEnumerator Wait()
    {
        yield return new WaitForSeconds(0.5f);
        // After half a second the baseline becomes the current y; if the content has stopped, the
        // next Update hides the bar.
        Position = MoveRect.transform.position.y;
        one = false;
    }
}
