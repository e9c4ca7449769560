/*
 * Drives the screen before gameplay: a booster-count panel filled from PlayerPrefs, a validation
 * step that moves on to the GamePlay scene, and an asynchronous scene load behind a loading panel.
 * The static ValidationProcess decides both whether the booster panel opens and whether the screen
 * leaves for gameplay.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class LoadingScreen : MonoBehaviour {

	public GameObject loadingPanel;
	public GameObject BoosterCountPanel;

	public string levelName;
	private AsyncOperation async;
	
	public static int ValidationProcess;

	public Animation Loadinganimation;

	public ChangeScene CallChangeScene;
	public APICalls CallOnAPICalls;

	public static int StillHasLife;

	public Text txtBooster1Count;
	public Text txtBooster2Count;
	public Text txtBooster3Count;
	public Text txtBooster4Count;

	public GameObject BannerHide;
	public GameObject btnBoosterCntPanelProceed;
	public GameObject btnBoosterCntPanelCancel;

	public GameObject LoadignCircle;
	public GameObject LoadignCircleBtn; 

	public Transform LoadingBar;
	[SerializeField]
	float currentAmount;
	[SerializeField]
	float speed;


	/// <summary>
	/// Plays the loading animation and starts the coroutine that loads levelName; levelName must
	/// name a scene that is in the build.
	/// </summary>
	public void StartLoading() {
		Loadinganimation.Play ();
		StartCoroutine (displayLoading ());
	}

	/// <summary>
	/// Shows the loading panel and yields once per frame until the async load finishes; nothing
	/// runs after that.
	/// </summary>
	IEnumerator displayLoading ()
	{
		loadingPanel.SetActive(true);
		async = Application.LoadLevelAsync(levelName);	
		while (!async.isDone) {
			yield return null;
		}
	}

	/// <summary>
	/// The cancel button is hidden even when ValidationProcess is not 1 and the scene does not
	/// change.
	/// </summary>
	public void ValidationResults() {
		btnBoosterCntPanelCancel.SetActive (false);
		Debug.Log ("VALIDATION PROCESS IS....." + ValidationProcess);
		if (ValidationProcess == 1) {
			CallChangeScene.ChangingScene ("GamePlay");
			StartLoading (); //EXIT TO LOADING AND PROCEED TO GAMEPLAY SCENE...
		}
	}

	// Update is called once per frame
	void Update () {	
		
	}

	

	/// <summary>
	/// Advances the radial bar by speed units per second on each call, so it must be called every
	/// frame; at 100 or more it wraps to 0. With speed 50, the bar fills in about 2 seconds.
	/// </summary>
	public void StartDownloadAnimation() {
		
			if (currentAmount < 100) {
				currentAmount += speed * Time.deltaTime;
			} else {
				currentAmount = 0;
			}
		LoadingBar.GetComponent<Image>().fillAmount = currentAmount / 100;
	}

	public void disableBoosterPanelProceedBtn () {
		btnBoosterCntPanelProceed.SetActive (false);
	}

	public void disableBoosterPanelCancelBtn () {
		btnBoosterCntPanelCancel.SetActive (false);
	}

	public void EnableBoosterPanelProceedBtn () {
		btnBoosterCntPanelProceed.SetActive (true);
	}

	public void EnableBoosterPanelCancelBtn () {
		btnBoosterCntPanelCancel.SetActive (true);
	}

	/// <summary>
	/// When the player is logged in, the counts are left to CheckForAppObjects; otherwise they are
	/// read straight from PlayerPrefs.
	/// </summary>
	public void ShowBoosterCounter() {
		btnBoosterCntPanelProceed.SetActive (true); // display proceed button
		btnBoosterCntPanelCancel.SetActive(true); // display cancel button

		// if login status = 1
		if(PlayerPrefs.GetInt("pp_CurrentlyLogin")==1)
		{
			CallOnAPICalls.CheckForAppObjects ();
		}
		else
		{
			CallFromAPICalls();
		}
	}

	/// <summary>
	/// Writes the four booster counts, using an empty string for any missing key. The panel opens
	/// and the banner hides only when ValidationProcess is 1.
	/// </summary>
	public void CallFromAPICalls()
	{
		txtBooster1Count.text=PlayerPrefs.GetString("pp_Boosters1Left");
		txtBooster2Count.text=PlayerPrefs.GetString("pp_Boosters2Left");
		txtBooster3Count.text=PlayerPrefs.GetString("pp_Boosters3Left");
		txtBooster4Count.text=PlayerPrefs.GetString("pp_Boosters4Left");
		if (ValidationProcess == 1) {
			BoosterCountPanel.SetActive (true);
			BannerHide.SetActive (false);
		}
	}
	
	/// <summary>
	/// Leaves the cancel button's state unchanged.
	/// </summary>
	public void HideBoosterCounter() {	
		btnBoosterCntPanelProceed.SetActive (false);  //hide proceed button
		BoosterCountPanel.SetActive (false); //disable the panel
		BannerHide.SetActive (true);	//enable banner
	}
}
