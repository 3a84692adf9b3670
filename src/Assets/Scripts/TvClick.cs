/*
 * Clicking the TV opens the record manager's TV controls unless an NGUI panel is already open.
 */
using UnityEngine;

public class TvClick : MonoBehaviour
{
	[SerializeField]
	private RecordManager recordManager;

	void OnMouseUp ()
	{
		if (!Globals.NGUIOpened)
			recordManager.ShowTvControlsPanel();
	}
}
