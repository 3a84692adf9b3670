using UnityEngine;

/// <summary>
/// Set on off object.
/// Turns its target object off (a close button of a panel).
/// </summary>
public class SetOnOffObject : MonoBehaviour
{
	[SerializeField] private GameObject target;

	public void SetOffTarget()
	{
		NGUITools.SetActive(target, false);
	}
}
