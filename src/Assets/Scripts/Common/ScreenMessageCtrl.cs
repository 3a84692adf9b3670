using UnityEngine;

/// <summary>
/// Screen message controller.
/// Shows short messages on the screen (a label, with a dollar or reputation icon when asked) that go away after a while.
/// </summary>
public class ScreenMessageCtrl : MonoBehaviour
{
	public float messageLifeTime = 2f;
	public int messageDepth = 100;

	public GameObject CreateMessage(string text)
	{
		return CreateMessage(text, Color.white);
	}

	public GameObject CreateMessage(string text, Color color)
	{
		return CreateLabel("ScreenMessage", text, color, transform, messageDepth);
	}

	public GameObject CreateMessageDollarIcon(string text, Color color)
	{
		GameObject message = CreateMessage(text, color);
		AddIcon(message, "dollar");
		return message;
	}

	public GameObject CreateMessageReputIcon(string text, bool isPositiveReput)
	{
		GameObject message = CreateMessage(text, isPositiveReput ? Color.green : Color.red);
		AddIcon(message, isPositiveReput ? "reputUp" : "reputDown");
		return message;
	}

	// The "+5" / "-1" over a pot or a room item
	public GameObject CreateSmellAddedMessage(string text, Transform parent)
	{
		return CreateLabel("SmellAddedMessage", text, Color.white, parent, messageDepth);
	}

	// The price that flies from a shop button
	public GameObject CreateShopBtnMessage(string text, Transform parent, Color color, int depth)
	{
		return CreateLabel("ShopBtnMessage", text, color, parent, depth);
	}

	private GameObject CreateLabel(string name, string text, Color color, Transform parent, int depth)
	{
		GameObject message = new GameObject(name);
		message.transform.SetParent(parent, false);
		UILabel label = message.AddComponent<UILabel>();
		label.text = text;
		label.color = color;
		label.depth = depth;
		Destroy(message, messageLifeTime);
		return message;
	}

	private void AddIcon(GameObject message, string spriteName)
	{
		GameObject icon = new GameObject("Icon");
		icon.transform.SetParent(message.transform, false);
		icon.AddComponent<UISprite>().spriteName = spriteName;
	}
}
