/*
 * Applies a tapped poster icon to the wall: press and release positions must match, so a drag does
 * not count, and no congratulations popup or NGUI window may be open. The icon's sprite name
 * selects a sprite under Resources/RoomItems for the SpriteRenderer three parents up, then the
 * scroll's icons vanish one by one and the scroll is destroyed.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class PosterChange : MonoBehaviour
{
    public GameObject[] iconList;
    public GameObject icons;
    private Vector3 tmp;
    private RoomPanelManager roomPanelManager;

    void Start()
    {
        roomPanelManager = GameObject.Find("RoomScreenManager").GetComponent<RoomPanelManager>();
    }

    void OnMouseDown()
    {
        tmp = gameObject.transform.position;
    }

    void OnMouseUp()
    {
        if (tmp == gameObject.transform.position && GameObject.Find("CongratulationsPopup") == null && Globals.NGUIOpened == false)
        {
			transform.parent.transform.parent.transform.parent.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("RoomItems/" + gameObject.GetComponent<Image>().sprite.name);
            Globals.FreezeCam = 0;
            Globals.whaitForTalk = false;
            int childIndex = 9;
            // Hides children 9 down to 0 of the scroll's first child, at 0 up to 9/17 (about 0.53)
            // seconds, before WaitBeforeDestroy removes the scroll at 0.6 seconds.
            for (int i = 0; i < 10; i++)
            {
                if (GameObject.Find("IconsScroll").transform.GetChild(0).GetChild(childIndex) != null)
                {
                    StartCoroutine(PosterAnimation(GameObject.Find("IconsScroll").transform.GetChild(0).GetChild(childIndex).gameObject, i));
                }
                childIndex--;
            }
            StartCoroutine(WaitBeforeDestroy());
        }
    }

    IEnumerator PosterAnimation(GameObject icon, int index)
    {
        yield return new WaitForSeconds(index / 17f);
		icon.GetComponent<Image>().enabled = false;
    }

    IEnumerator WaitBeforeDestroy()
    {
        yield return new WaitForSeconds(0.6f);
        Destroy(GameObject.Find("IconsScroll"));
    }
}
