using UnityEngine;

/// <summary>
/// Newspaper controller.
/// The newspaper of the companies that order weed; their names are the headers of its ads.
/// </summary>
public class NewspaperController : MonoBehaviour
{
	public string[] headerTextList = new string[] { "Manson Pharmacy", "Greenville Medical Center", "Dr. Jenkins", "Chartsnow Pharmacy",
		"Northpole Nursing Home", "Johnson Pharmacy", "Keel's Pharmacy", "Hope Dispensary", "Dark Oaks Dispensary", "Jasmine Pharmacy",
		"Illoise Rehabilitation Center", "Joe's Bakery", "Flower Coffeeshop", "Dodo Coffeeshop", "Rich Coffeeshop" };

	[SerializeField] private GameObject newspaperPanel;

	public void ClosePanel()
	{
		NGUITools.SetActive(newspaperPanel, false);
		Globals.NGUIOpened = false;
		Globals.FreezeCam = 0;
	}
}
