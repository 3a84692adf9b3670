/*
 * Polls a URL to set the shared static flag for internet availability. It checks once at Start,
 * then whenever fixed time passes nextIterationTime, which sets the next check 30 seconds later.
 */
using UnityEngine;
using System.Collections;

public class CheckConnection : MonoBehaviour
{
	public static bool internetConnectionAvailable = false;
	public string url = "https://www.google.com";

	float delay = 30;
	float nextIterationTime = 30;

	void Start ()  {
		StartCoroutine (CheckInternetConnection ());	
	}

	void FixedUpdate () {
		if (nextIterationTime < Time.fixedTime) {
			StartCoroutine (CheckInternetConnection ());
			nextIterationTime = Time.fixedTime + delay;
		}
	}

	IEnumerator CheckInternetConnection()
	{
		WWW www = new WWW(url);
		yield return www;

		// Any downloaded bytes count as connected, and a response with no body sets the flag
		// false.
		if (www.isDone) {
			if (www.bytesDownloaded > 0) {
				internetConnectionAvailable = true;
			} else {
				internetConnectionAvailable = false;
			}
			print("internetConnectionAvailable: " + internetConnectionAvailable);
		}
	}
}
