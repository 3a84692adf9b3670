/*
 * Keeps a TextMesh in step with a value chosen by its parent object's name. Start copies the
 * parent renderer's sorting layer and sets the sorting order one higher so the text draws over the
 * parent sprite, and takes the UserData from the RoomPanelManager on "RoomScreenManager". Update
 * then writes either a UserData count or a PlayerPrefs integer each frame.
 */
using UnityEngine;

public class SpriteText : MonoBehaviour
{

	private Transform parent;
	private UserData user;
	private TextMesh text;
	private string objectName;
	private SpriteRenderer parentSprite;

	void Start()
	{
		parentSprite = this.gameObject.transform.parent.GetComponent<SpriteRenderer>();

		user = GameObject.Find("RoomScreenManager").GetComponent<RoomPanelManager>().user;
		parent = transform.parent;
		objectName = parent.name;
		var prnt = parent.GetComponent<Renderer>();
		var txt = GetComponent<Renderer>();
		txt.sortingLayerID = prnt.sortingLayerID;
		txt.sortingOrder = prnt.sortingOrder + 1;
		text = GetComponent<TextMesh>();
	}

	void Update()
	{
		if (user != null)
		{
			switch (objectName)
			{
				case "Lamp":
					text.text = user.Lamp.ToString();
					break;
				case "Conditioner":
					text.text = user.Conditioner.ToString();
					break;
				case "Ventilation":
					text.text = user.Ventilation.ToString();
					break;
				case "Shield":
					text.text = user.ElectricShield.ToString();
					break;
				case "PompeLevel":
					// The PlayerPrefs key is the grandparent's name for pumps and the
					// great-grandparent's name for pots, so the hierarchy depth must match.
					text.text = PlayerPrefs.GetInt(parent.parent.name).ToString();
					break;
				case "PotLevel":
					if (text.name == "TextLevel")
					{
						text.text = PlayerPrefs.GetInt(parent.parent.parent.name).ToString();
					}
					break;

			}
		}
	}

}
