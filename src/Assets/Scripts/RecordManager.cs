using UnityEngine;
using UnityEngine.UI;

public class RecordManager : MonoBehaviour 
{
	
	public Button FreeRecord;
	public Button Record1;
	public Button Record2;
	public Button Record3;
	
	public GameObject RecordOptions;
	
	public AudioClip[] RecordMusic;   
	// 0 = None
	// 1 = Free Radio
	// 2 = Record 1
	// 3 = Record 2
	// 4 = Record 3
	
	Vector3 tmp;
	
	[SerializeField] GameObject MainCamera;
	[SerializeField] GameObject newShopScene;		// clicks on the record are ignored while this is open.
	[SerializeField] GameObject newsPaperPanel;		// clicks on the record are ignored while this is open.
	
	public GameObject TV;
	[SerializeField] AudioSource tvAudioSource;
	[SerializeField] AudioSource myAudioSource;
	[SerializeField] GameObject tvControlsPanel;
	[SerializeField] UILabel setOnOffBtnText;
	[SerializeField] UILabel muteOnOffBtnText;
	

	void Start ()
	{
		Globals.RecordUIOn = 0;
		
		if (myAudioSource == null) {
			myAudioSource = this.gameObject.GetComponent<AudioSource> ();
		}
		
		int RecordChoice = PlayerPrefs.GetInt ("RecordChoice");
		
		if (RecordChoice != 0) {		// if it's 0 the radio is does not actually play
			myAudioSource.clip = RecordMusic [PlayerPrefs.GetInt ("RecordChoice")];
			myAudioSource.Play ();
		} else {
			myAudioSource.Stop ();
		}
		
		
		
		
		if (PlayerPrefs.GetInt ("Record1") == 0) {
			Record1.interactable = false;
		}
		
		if (PlayerPrefs.GetInt ("Record2") == 0) {
			Record2.interactable = false;
		}
		
		if (PlayerPrefs.GetInt ("Record3") == 0) {
			Record3.interactable = false;
		}
		

		
	}
	
	void FixedUpdate()
	{
		
		if (PlayerPrefs.GetInt ("Record1") == 1) {
			Record1.interactable = true;
		}
		
		if (PlayerPrefs.GetInt ("Record2") == 1) {
			Record2.interactable = true;
		}
		
		if (PlayerPrefs.GetInt ("Record3") == 1) {
			Record3.interactable = true;
		}
	
	}
	
	void OnMouseDown ()
	{
		if (!Globals.NGUIOpened)		// so the toys don't pop up in the background
		{
			tmp = MainCamera.transform.position;
		}
	}
	
	void OnMouseUp ()
	{
		if (!Globals.NGUIOpened && MainCamera.transform.position == tmp && !newShopScene.activeInHierarchy && !newsPaperPanel.activeInHierarchy)		// so the toys don't pop up in the background
		{
			Destroy (GameObject.FindGameObjectWithTag ("repairinfo"));		// get rid of toys and tools buttons if they are there.. as they don't belong there

			if (GameObject.FindGameObjectWithTag ("PowerUI") != null)		// if the Power UI is there
			{
				GameObject.FindGameObjectWithTag ("PowerUI").SetActive (false);		// get rid of the power UI buttons
			}

			Destroy (GameObject.Find ("IconsScroll"));

			if (GameObject.Find ("Icon-remove") != null)
			{
				GameObject.Find ("Icon-remove").SetActive (false);		// if the Icon-remove is open, close it
			}
						
			Globals.RecordUIOn = 1;
			RecordOptions.SetActive (true);
	
		}
	}
	
	
	public void TurnOff ()
	{
		if (myAudioSource != null) {
			myAudioSource.Stop ();
		}

		PlayerPrefs.SetInt ("RecordChoice", 0);		// saves the last selected record, which is needed

		Globals.RecordUIOn = 0;
		RecordOptions.SetActive (false);

		if (TV != null &&  !tvAudioSource.isPlaying) {
			tvAudioSource.Play ();
		}

	}
	
	
	public void FreeRecordButton ()
	{
		if (TV != null && tvAudioSource.isPlaying) {
			tvAudioSource.Stop ();
		}
		
		myAudioSource.clip = RecordMusic [1];
		myAudioSource.Play ();
		PlayerPrefs.SetInt ("RecordChoice", 1);		// saves the last selected record, which is needed

		Globals.RecordUIOn = 0;
		RecordOptions.SetActive (false);
	}
	
	public void Record1Button ()
	{
		if (TV != null && tvAudioSource.isPlaying) {
			tvAudioSource.Stop ();
		}

		myAudioSource.clip = RecordMusic [2];
		myAudioSource.Play ();
		PlayerPrefs.SetInt ("RecordChoice", 2);		// saves the last selected record, which is needed

		Globals.RecordUIOn = 0;
		RecordOptions.SetActive (false);
	}
	
	
	public void Record2Button ()
	{
		if (TV != null && tvAudioSource.isPlaying) {
			tvAudioSource.Stop ();
		}
		
		myAudioSource.clip = RecordMusic [3];
		myAudioSource.Play ();
		PlayerPrefs.SetInt ("RecordChoice", 3);		// saves the last selected record, which is needed

		Globals.RecordUIOn = 0;
		RecordOptions.SetActive (false);
	}
	
	public void Record3Button ()
	{
		if (TV != null && tvAudioSource.isPlaying) {
			tvAudioSource.Stop ();
		}
		
		myAudioSource.clip = RecordMusic [4];
		myAudioSource.Play ();
		PlayerPrefs.SetInt ("RecordChoice", 4);		// saves the last selected record, which is needed

		Globals.RecordUIOn = 0;
		RecordOptions.SetActive (false);
	}

	public void TVMute ()
	{
		
		if (tvAudioSource.isPlaying) {
			tvAudioSource.Stop ();
			muteOnOffBtnText.text = "Sound On";
		} else {
			tvAudioSource.Play ();
			muteOnOffBtnText.text = "Sound Off";
			TurnOff (); // stop record FM music.
		}
	}

	public void TVOnOff ()
	{
		
		if (TV.activeInHierarchy) {
			TV.SetActive (false);
			setOnOffBtnText.text = "Set On";
		} else {
			TV.SetActive (true);
			TurnOff (); // stop record FM music
			setOnOffBtnText.text = "Set Off";
		}
	}

	public void CloseTvControlsPanel ()
	{
		NGUITools.SetActive (tvControlsPanel, false);

		Globals.NGUIOpened = false;
		Globals.FreezeCam = 0;
	}

	public void ShowTvControlsPanel ()
	{
		if (!Globals.NGUIOpened) {

			Globals.NGUIOpened = true;
			Globals.FreezeCam = 1;

			if (tvAudioSource.isPlaying) {
				muteOnOffBtnText.text = "Sound Off";
			} else {
				muteOnOffBtnText.text = "Sound On";
			}
		
		
			if (TV.activeInHierarchy) {
				setOnOffBtnText.text = "Turn Off";
			} else {
				setOnOffBtnText.text = "Turn On";
			}

			
			NGUITools.SetActive (tvControlsPanel, true);
		}
	}
}
