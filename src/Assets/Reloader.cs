/*
 * Reload sets Globals.isSkiped and loads the MainGame scene; isSceneReady only reports whether
 * Item is set.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Reloader : MonoBehaviour
{
    GameObject Prefab;
    GameObject Item;

    [SerializeField]
    private GameObject scenePrefab;
    private void Start()
    {
    }

    public void Reload()
    {
        Globals.isSkiped = true;

        SceneManager.LoadScene("MainGame");
    }

    bool isSceneReady()
    {
        return (Item != null);
    }
}
