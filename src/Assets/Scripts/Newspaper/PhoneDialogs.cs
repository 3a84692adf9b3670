using UnityEngine;

/// <summary>
/// Phone dialogs.
/// The phone chat with a company: the jar label names the weed it wants.
/// </summary>
public class PhoneDialogs : MonoBehaviour
{
	public UILabel needTextPhoneChatJar;
}
