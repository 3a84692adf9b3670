/*
 * Button handler that leaves the shop by loading the MainGame scene.
 */
using UnityEngine;

public class BackFromShop : MonoBehaviour 
{
	public void ReturnFromShop()
	{
	    Application.LoadLevel("MainGame");
	}
}
