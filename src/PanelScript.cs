/*
 * Switches the game's UI panels, banner, piggy bank, left HUD panel and exit button on and off;
 * other scripts reach it through the static instance set when the object wakes. Most show and hide
 * calls check the loaded scene, and outside MainMenu they also turn bannerHide off.
 */
using UnityEngine;

public class PanelScript : MonoBehaviour {

/// <summary>
/// Set in Awake, so it holds whichever PanelScript woke last; if a scene has more than one, the
/// last one to wake is the one callers reach.
/// </summary>
public static PanelScript instance;

public GameObject thisPanel;
public GameObject settingsPanel;
public GameObject StorePanel;
public GameObject MechanincsPanel;
public GameObject bannerHideAgian;
public GameObject bannerHide;
public GameObject PiggyBank;
public GameObject HideLeftPanel;
public GameObject TotalExitButton;
public GameObject MessageHandler;

public StoreScript callStoreBooster;

/// <summary>
/// Awake runs before any Start, so other scripts can use instance from their own Start onward.
/// </summary>
void Awake()
	{
	instance = this;
	}


public void ShowBanner()
		{
		bannerHide.SetActive (true);
		}

public void ShowThePig()
	{
		PiggyBank.SetActive (true);
	}

	public void HideThePig()
	{
		PiggyBank.SetActive (false);
	}


public void SpecialHideBanner()
			{
			bannerHide.SetActive (false);
			}

/// <summary>
/// Both branches activate thisPanel; only outside MainMenu is bannerHide turned off, so on MainMenu
/// the banner keeps whatever state it already had.
/// </summary>
public void showPanelNow()
	{

		if (Application.loadedLevelName == "MainMenu") {
			thisPanel.SetActive (true);
		} else {
			thisPanel.SetActive (true);
			bannerHide.SetActive (false);
		}
	}
/// <summary>
/// Hiding a panel never turns the banner back on; ShowBanner is the only method here that does.
/// </summary>
public void hidePanelNow()
	{
		if (Application.loadedLevelName == "MainMenu") {
			thisPanel.SetActive (false);
		}else{
			thisPanel.SetActive (false);
			bannerHide.SetActive (false);
		}
		}

public void settingsShow()
		{
		if (Application.loadedLevelName == "MainMenu") {
			settingsPanel.SetActive (true);
		} else {
			settingsPanel.SetActive (true);
			bannerHide.SetActive (false);
		}
		}
public void settingsHide()
		{
		if (Application.loadedLevelName == "MainMenu") {
			settingsPanel.SetActive (false);
		} else {
			settingsPanel.SetActive (false);
			bannerHide.SetActive (false);
		}
		}

public void StoreShow()
			{
				
		if (Application.loadedLevelName == "MainMenu") {
			StorePanel.SetActive (true);
		} else {
			StorePanel.SetActive (true);
			bannerHide.SetActive (false);
		}
			}
/// <summary>
/// Unlike the other hide methods this one skips the scene check, so the banner is turned off on
/// MainMenu too.
/// </summary>
public void StoreHide()
			{
			StorePanel.SetActive(false);
			bannerHide.SetActive (false);
			}

public void showMechanincsPanel()
	{
		if (Application.loadedLevelName == "MainMenu") {
			MechanincsPanel.SetActive (true);
		} else {
			MechanincsPanel.SetActive (true);
			bannerHide.SetActive (false);
		}
	}
public void hideMechanincsPan()
	{
		if (Application.loadedLevelName == "MainMenu") {
			MechanincsPanel.SetActive (false);
		}else{
			MechanincsPanel.SetActive (false);
			bannerHide.SetActive (false);
		}
			}
	/// <summary>
	/// Makes the same calls as hideMechanincsPan.
	/// </summary>
	public void CloseMechanics()
			{
		if (Application.loadedLevelName == "MainMenu") {
			MechanincsPanel.SetActive (false);
		} else {
			MechanincsPanel.SetActive (false);
			bannerHide.SetActive (false);
		}
			}

public void HideTheLeftpanel()
		{
			// nilagay ko ito kasi ang nagpapalitan mga btns eh ang mga left panel
			//ang left na panel ang highest sa lahat ng may P. walang may Higher na P esp sa
			//panel ng gameplay na mga buttons eh nakatago(hide) sa Left panel na HUD
			//nagkakaroon lang kasi ng mga confusion ang mga clicks sa mga buttons kasi nga
			// magkakacross cca sila
		HideLeftPanel.SetActive (false);
		}

public void ShowTheLeftpanel()
			{
		HideLeftPanel.SetActive (true);
			}
/// <summary>
/// Both exit-button methods switch MessageHandler off, so showing the button never brings the
/// message handler back.
/// </summary>
public void TotalExitButtonHide()
	// para hindi pumumop ulit ang query si "Messages na Handler"
	{
		TotalExitButton.SetActive (false);
		MessageHandler.SetActive (false);

	}

public void TotalExitButtonshow()
		{
		TotalExitButton.SetActive (true);
		MessageHandler.SetActive (false);

		}

}
