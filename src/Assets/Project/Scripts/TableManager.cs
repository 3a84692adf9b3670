/*
 * Shows the record decks and the TV set on the first physics step when their saved unlock keys are
 * present.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Table manager.
/// </summary>
public class TableManager : MonoBehaviour {
	
	public GameObject RecordDecks;
	[SerializeField]
	GameObject tvSet_GO;
	
	GameObject Prefab;
	GameObject Item;
	bool one;
	
	public UserData user;

	List <Sprite> PosterSpriteList = new List<Sprite> ();
	
	bool isInited = false;

	void Init(){
		// FixedUpdate calls Init on every step; this flag limits the prefs checks to the first
		// one.
		if (!isInited) {
			if (PlayerPrefs.HasKey ("Decks") && PlayerPrefs.GetInt ("Decks") == 1) { //If a player has CD-player
				RecordDecks.SetActive (true);
			}

			if(PlayerPrefs.HasKey("TvUnlocked")){//if tv-set buyed
				tvSet_GO.SetActive(true);
			}
			isInited = true;
		}
	}


	void FixedUpdate () {
		Init ();
	}
}
