/*
 * Reveals wall poster containers: Start shows the first N in list order, where N is the saved
 * "Posters" count, and OpenNextPoster shows one more by index without saving anything.
 */
using UnityEngine;

public class PosterManager : MonoBehaviour
{
    public Sprite[] postersSprites2DList;
    [SerializeField]
    private System.Collections.Generic.List<GameObject> postersContainersOnTheWallList = new System.Collections.Generic.List<GameObject>();

    void Start()
    {
        int amountSprite = 0;
        if (PlayerPrefs.HasKey("Posters"))
        {
            amountSprite = PlayerPrefs.GetInt("Posters");

            if (amountSprite >= 0)
            {
                for (int i = 0; i < amountSprite; i++)
                {
                    postersContainersOnTheWallList[i].SetActive(true);
                }
            }
        }
    }

    public void OpenNextPoster(int postNum)
    {
        postersContainersOnTheWallList[postNum].SetActive(true);
    }
}
