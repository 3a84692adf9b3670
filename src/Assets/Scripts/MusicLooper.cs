/*
 * Keeps a Music-tagged object across scene loads, destroying this copy if another exists.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MusicLooper : MonoBehaviour
{
	void Awake()
	{
		if (GameObject.FindGameObjectsWithTag("Music").Length > 1)
		{
			Destroy(this.gameObject);
		}
		DontDestroyOnLoad(transform.gameObject);
	}
}
