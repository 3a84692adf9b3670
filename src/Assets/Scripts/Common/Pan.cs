using UnityEngine;

/// <summary>
/// Pan.
/// Keeps the camera position between games, and slides the camera to the electric shield when asked.
/// </summary>
public class Pan : MonoBehaviour
{
	public bool moveToShield;
	[SerializeField] private GameObject shieldGO;
	public float speed = 10f;

	void Start()
	{
		if (PlayerPrefs.HasKey("CameraPositionX"))
			transform.position = new Vector3(PlayerPrefs.GetFloat("CameraPositionX"), transform.position.y, transform.position.z);
	}

	public void saveCameraPosition()
	{
		PlayerPrefs.SetFloat("CameraPositionX", transform.position.x);
	}

	void Update()
	{
		if (!moveToShield || shieldGO == null)
			return;

		Vector3 pos = transform.position;
		float step = speed * Time.deltaTime;
		float distance = shieldGO.transform.position.x - pos.x;
		if (Mathf.Abs(distance) <= step)
		{
			pos.x = shieldGO.transform.position.x;
			moveToShield = false;
		}
		else
		{
			pos.x += Mathf.Sign(distance) * step;
		}
		transform.position = pos;
	}
}
