/*
 * Base for customers. Each instance finds the DoorManager and WhosInManager objects by name when
 * constructed, so both must already exist.
 */
using UnityEngine;

public abstract class CustomerBase {
	public DoorManager doormanager = GameObject.Find("DoorManager").GetComponent<DoorManager>();
	public WhoIsInManager whoIsInManager = GameObject.Find("WhosInManager").GetComponent<WhoIsInManager>();

	public abstract void DisplaySmallText();
	public abstract void DisplayLargeText();
}
