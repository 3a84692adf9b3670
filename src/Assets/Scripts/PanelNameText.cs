/*
 * Every physics step, shows the name of whichever panel was last set as ActivePanel.
 */
using UnityEngine;

public class PanelNameText : MonoBehaviour 
{
	public UILabel panelName;
	public static GameObject ActivePanel;

	void FixedUpdate()
	{
		if(ActivePanel != null)
			panelName.text = ActivePanel.name;
	}
}
