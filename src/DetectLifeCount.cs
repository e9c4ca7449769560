/*
 * Shows the no-life panel and locks the menu buttons and banner when the player has no lives. It
 * sets the LoadingScreen static flags and the shared static LifeCounter to 0, or sets the flags to
 * 1 when lives remain.
 */
using UnityEngine;
using UnityEngine.UI;

public class DetectLifeCount : MonoBehaviour {
	public GameObject noLifePanel, settingsBtn, donateBtn, menuBtn, bannerHolder;

	public LoadingScreen LoadScreenCall;
	public static int LifeCounter;
	// Use this for initialization
	void Start () {

	}
	
	public void detectLifeBtn () {
	
		noLifePanel.gameObject.SetActive(true);
		settingsBtn.GetComponent<Button> ().interactable = false;
		donateBtn.GetComponent<Button> ().interactable = false;
		menuBtn.GetComponent<Button> ().interactable = false;
		bannerHolder.SetActive (false);
		LoadingScreen.ValidationProcess = 0;
		LoadingScreen.StillHasLife = 0;
		LifeCounter = 0;
	
	}

	public void detectLifeBtn4CAT1andCAT2 () {

		// GetString returns an empty string for a missing key, which int.Parse rejects with an
		// exception. Any stored non-zero count sets both LoadingScreen flags to 1 instead.
		if (int.Parse (PlayerPrefs.GetString ("pp_PlayerCurrentLife")) == 0) {
			noLifePanel.gameObject.SetActive (true);
			settingsBtn.GetComponent<Button> ().interactable = false;
			donateBtn.GetComponent<Button> ().interactable = false;
			menuBtn.GetComponent<Button> ().interactable = false;
			bannerHolder.SetActive (false);
			LoadingScreen.ValidationProcess = 0;
			LoadingScreen.StillHasLife = 0;
			LifeCounter = 0;
		} else {
			LoadingScreen.ValidationProcess = 1;
			LoadingScreen.StillHasLife = 1;
		}

	}

	//for main menu 
	public void hideLifePanel () {

		// Restores the UI only; the LoadingScreen flags and LifeCounter keep whatever values the
		// detect methods set.
		noLifePanel.gameObject.SetActive(false);
		settingsBtn.GetComponent<Button> ().interactable = true;
	
		donateBtn.GetComponent<Button> ().interactable = true;
		menuBtn.GetComponent<Button> ().interactable = true;
		bannerHolder.SetActive (true);

	}

}
