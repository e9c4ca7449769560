/*
 * Treats Escape on the GamePlay scene as a back key and guards scene loads. Each press closes the
 * settings panel if it is open, else closes the lose-life prompt, else opens it.
 */
using UnityEngine;

public class ChangeScene : MonoBehaviour {

	private string strCurrentLife;
	public GameObject LooseLifePrompt, TutorialPanel, CoverPanel_Remove;
	AudioSource bgMusic;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

	if (Input.GetKeyDown(KeyCode.Escape))
	{
			if (Application.loadedLevelName == "GamePlay") {
				if (PanelScript.instance.settingsPanel.activeSelf) {
					PanelScript.instance.settingsPanel.SetActive (false);
				} else if (LooseLifePrompt.activeSelf) {
					LooseLifePrompt.SetActive (false);
				}else
				{
					ShowPromptLooseLife ();
				}
			} 

	}

	}

	public void ChangingScene(string changeTo)
	{
		strCurrentLife = PlayerPrefs.GetString ("pp_PlayerCurrentLife");
		// The life count is stored as a string, so only the exact text "0" blocks entering
		// GamePlay. Any other target scene always loads.
		if(changeTo == "GamePlay" && strCurrentLife == "0")
		{
		return;		
		}
		Application.LoadLevel (changeTo);
	}

	public void ShowPromptLooseLife()
	{
		LooseLifePrompt.SetActive (true);
	}

	public void ClickOnMenu(){
		Debug.Log ("Wala lang...");
	}

	public void HidePromptLooseLife()
	{
		LooseLifePrompt.SetActive (false);
	}

	public void showTutorialPanel()
	{

		TutorialPanel.SetActive (true);

	}
}
