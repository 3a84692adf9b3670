using UnityEngine;

/// <summary>
/// Smooth follow 2D.
/// While Globals.SmoothMove is set, the camera slides along x toward its target (a pot, the door, the table...).
/// </summary>
public class SmoothFollow2D : MonoBehaviour
{
	public GameObject target;
	public Transform thisTransform;
	public bool moveCameraToDoor;
	public bool moveCameraToTable;
	public float smoothTime = 0.3f;

	void Start()
	{
		if (thisTransform == null)
			thisTransform = transform;
	}

	void Update()
	{
		if (!Globals.SmoothMove || target == null)
			return;

		Vector3 pos = thisTransform.position;
		pos.x += (target.transform.position.x - pos.x) * Mathf.Clamp01(Time.deltaTime / smoothTime);
		thisTransform.position = pos;
	}
}
