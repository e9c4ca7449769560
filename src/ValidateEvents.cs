/*
 * Runs the game's gatekeeping checks before the player may go on: internet reachability, login and
 * subscription state, remaining lives, and the coin purchase of locked categories under a daily
 * unlock limit. Nearly all state lives in PlayerPrefs keys, and results go out through the static
 * LoadingScreen.ValidationProcess flag, set to 1 when a check passes and 0 when a message blocks
 * the player. Blocking cases open one shared message panel whose two buttons lead back into
 * HideMessageHolder and ProcessButtonRequest. OpenCategoriesPlusCoins drives the purchase path
 * through ValidateIfUnlockAlready and CheckUnlockCountForToday, and CancelCategoryPurchase undoes
 * the last purchase using the CategoryHasOpen flag it leaves behind.
 */
using UnityEngine;
using System.Threading;
using System;

using System.Net;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Net.Security;

using UnityEngine.UI;
using UnityEngine.SocialPlatforms;

/// <summary>
/// A MonoBehaviour whose public fields are scene references assigned in the Unity inspector; none
/// are null-checked, so every method assumes the fields it touches are wired.
/// </summary>
public class ValidateEvents : MonoBehaviour {

	/// <summary>
	/// Loading-screen reference; the methods here use only the static
	/// LoadingScreen.ValidationProcess, not this instance.
	/// </summary>
	public LoadingScreen LoadScreenCall;
	/// <summary>
	/// Scene switcher used to reach the Login and CONNECT scenes from the message panel buttons.
	/// </summary>
	public ChangeScene ChangeSceneCall;

	/// <summary>
	/// Storage component that receives the stored access token in CheckAccessToken.
	/// </summary>
	public App42_Storage  callOnApp42_StorageScripts;
	
	//GAME OBJECT MESSAGE HOLDER AND BUTTON OPTIONS
	public GameObject MessageHandlerPanel;
	/// <summary>
	/// The first button is shown only on the not-logged-in prompt, labelled REGISTER; every other
	/// prompt hides it and shows only the second button.
	/// </summary>
	public GameObject FirstButton;
	/// <summary>
	/// Closed together with the message panel by HideMessageHolder, unless the store script has set
	/// its JustHideMessagePanel flag.
	/// </summary>
	public GameObject storePanel;
	/// <summary>
	/// Label of the first button.
	/// </summary>
	public Text txtFirstButton;
	/// <summary>
	/// The second button is shown on every prompt; its label text decides which branch
	/// HideMessageHolder takes.
	/// </summary>
	public GameObject SecondButton;
	/// <summary>
	/// Hidden on the not-logged-in prompt in OpenCategoriesPlusCoins.
	/// </summary>
	public GameObject BannerHide;

	/// <summary>
	/// Set to LOGIN only by the not-logged-in prompts, which makes HideMessageHolder switch to the
	/// Login scene.
	/// </summary>
	public Text txtSecondButton;

	/// <summary>
	/// Every message is written to both this label and MessageShadow, so the two stay in step.
	/// </summary>
	public Text MessageText;
	public Text MessageShadow;

	/// <summary>
	/// Assigned in the inspector but not used by the methods shown here.
	/// </summary>
	public GameObject TotalExitButton;
	/// <summary>
	/// Turned off on the not-logged-in prompt in OpenCategoriesPlusCoins.
	/// </summary>
	public GameObject HideButton;
	//
	
	public StoreScript CallOnStoreScript;
	
	/// <summary>
	/// Handles the zero-lives case; both CheckRegisteredOrLogin and OpenCategoriesPlusCoins hand
	/// over to detectLifeBtn when the stored life count is 0.
	/// </summary>
	public DetectLifeCount CallOnDetectLifeCountScript;
	
	/// <summary>
	/// Remembers which action the first button should perform; ProcessButtonRequest acts only on
	/// REGISTER, so EXIT is a no-op there.
	/// </summary>
	public string btnProcess;

	//APPLICATION VALIDATION VARIABLES
	public int CategoryIsUnlock;
	/// <summary>
	/// Result of CheckUnlockCountForToday held as text: "0" means today's limit is reached, "1"
	/// means an unlock is allowed and already counted.
	/// </summary>
	public string CategoryLimitOK;
	
	App42_Storage callOnApp42_StorageScript2s = new App42_Storage();
	
	/// <summary>
	/// Banner ads are hidden while a blocking message is up and shown again when HideMessageHolder
	/// closes the panel.
	/// </summary>
	public BannerAdLoad CallOnBannerAdLoad;
	
	public APICalls CallOnAPICalls;
	
	public PlayerPrefsDefinition CallOnPlayerPrefs;
	
	/// <summary>
	/// Refreshed after a category is bought or a purchase is cancelled so the home screen reflects
	/// the new enable flags.
	/// </summary>
	public HomeCtgryRndMngr CallOnHomeCatMngr;

	/// <summary>
	/// Used after a cancelled purchase to refresh the coin display.
	/// </summary>
	public  LoadPrefabs CallOnLoadPrefabs;

	/// <summary>
	/// Set to 1 by InvalidAccessToken; while it is 1, closing the message panel loads the MainMenu
	/// scene.
	/// </summary>
	public int InvalidToken;
	/// <summary>
	/// Set to 1 after a successful category purchase and back to 0 by CancelCategoryPurchase, so at
	/// most one refund is made per purchase.
	/// </summary>
	public int CategoryHasOpen;

	/// <summary>
	/// Event logger; Start flushes its stored batch when the player is not logged in, and purchases
	/// record a STAGE_ event through it.
	/// </summary>
	public EventLogging CallOnEventLogNow;

	internal Thread checkAccessToken;

	/// <summary>
	/// On scene start, a logged-in player arriving straight from the login flow only has the
	/// one-shot pp_FromLogin flag cleared; any other logged-in start revalidates the access token,
	/// and a guest start sends the stored event log batch instead.
	/// </summary>
	void  Start ()
	{
		// pp_CurrentlyLogin is treated as 1 for logged in and 0 for a guest throughout this class.
		if (PlayerPrefs.GetInt("pp_CurrentlyLogin") == 1)
		{
			if (PlayerPrefs.GetInt("pp_FromLogin") == 1)
			{
				
				Debug.Log ("From Login");
				// Clearing the flag here means only the first start after a login skips the token
				// check.
				PlayerPrefs.SetInt("pp_FromLogin",0);
			}
			else
			{
				PlayerPrefs.SetInt("pp_FromLogin",0);
			
				// Goes through CheckAccessToken, so the token is sent only while pp_CurrentlyLogin
				// is still 1.
				UpdateDataOnCloud();
				
				
				Debug.Log ("UNLOCK COUNT" + PlayerPrefs.GetInt("pp_UnlockCount"));
			}
			
		}
		else
		{
			CallOnEventLogNow.LogGameEventsBatch();
			Debug.Log("LOG EVENTS" + PlayerPrefs.GetString("pp_EventLogs"));
		}	
	}
	
	// Update is called once per frame
	void Update () {
	}
	/// <summary>
	/// Passes the stored access token to the storage component, but only for a logged-in player; a
	/// guest call does nothing.
	/// </summary>
	public void  CheckAccessToken (){
		if (PlayerPrefs.GetInt("pp_CurrentlyLogin") == 1)
		{
			callOnApp42_StorageScripts.CheckAccessToken(PlayerPrefs.GetString("pp_AccessToken"));
		}
	}

	/// <summary>
	/// Shows the subscription prompt with only the second button, labelled EXIT, so closing it
	/// takes the plain branch of HideMessageHolder.
	/// </summary>
	public void RegisterviaSMS ()
	{
		MessageHandlerPanel.SetActive(true);
		MessageText.text  = "Play for a cause and subscribe now to keep playing! text PLAYTM to 2346. P2.50/Day. Exclusive for Globe and Touch mobile Subscribers!";
		MessageShadow.text  = "Play for a cause and subscribe now to keep playing! text PLAYTM to 2346. P2.50/Day. Exclusive for Globe and Touch mobile Subscribers!";


		FirstButton.SetActive(false);
		SecondButton.SetActive(true);
		
		txtSecondButton.text = "EXIT";
		
	}
	/// <summary>
	/// Shows the signed-out-elsewhere message, resets local preferences through SetPreferences, and
	/// sets InvalidToken so that closing the panel reloads MainMenu.
	/// </summary>
	public void InvalidAccessToken ()
	{
		MessageHandlerPanel.SetActive(true);
		MessageText.text  = "Seems you have LogIn on a different device, you will now be LogOut on this device.";
		MessageShadow.text  = "Seems you have LogIn on a different device, you will now be LogOut on this device.!";
		// The preference reset happens as soon as the message appears, not when the player closes
		// it.
		CallOnPlayerPrefs.SetPreferences();
		
	
		FirstButton.SetActive(false);
		SecondButton.SetActive(true);

		
		txtSecondButton.text = "EXIT";
		InvalidToken = 1;
		// Logs only whether a token is present, never the token itself.
		Debug.Log ("NOW.." + (string.IsNullOrEmpty(PlayerPrefs.GetString("pp_AccessToken")) ? "no token" : "token set")); 
		
	}
	/// <summary>
	/// Decides connectivity from a fetch of a well-known page: an empty result or text without the
	/// expected schema marker blocks with the offline message and sets ValidationProcess to 0;
	/// otherwise it sets ValidationProcess to 1.
	/// </summary>
	public void CheckInternet ()
	{
		// GetHtmlFromUri returns at most the first 80 characters of the page, so the marker check
		// below sees only that prefix.
		string html = GetHtmlFromUri("http://google.com");
	
	     // An empty string is what GetHtmlFromUri returns on any exception, timeout or non-2xx
	     // status.
	     if (html == string.Empty)
	     {	//DISPLAY MESSAGE NO INTERNET CONNECTION
			Debug.Log ("NO INTERNET CONNECTION: Oops! wala kang internet connection.");
			
			MessageHandlerPanel.SetActive(true);
			MessageText.text  = "Oops! wala kang internet connection.";
			MessageShadow.text  = "Oops! wala kang internet connection.";

			FirstButton.SetActive(false);
			SecondButton.SetActive(true);
			
			txtSecondButton.text = "EXIT";
			// Tells the loading screen to stop, since the player has no connection.
			LoadingScreen.ValidationProcess = 0;
	     }
	     else if (!html.Contains("schema.org/WebPage"))
	     {	//DISPLAY MESSAGE NO INTERNET CONNECTION
			Debug.Log ("NO INTERNET CONNECTION: Oops! wala kang internet connection.");
			Debug.Log ("NO INTERNET CONNECTION: Oops! wala kang internet connection.");
			
			MessageHandlerPanel.SetActive(true);
			MessageText.text  = "Oops! wala kang internet connection.";
			MessageShadow.text  = "Oops! wala kang internet connection.";
			
			FirstButton.SetActive(false);
			SecondButton.SetActive(true);
			
			txtSecondButton.text = "EXIT";
			LoadingScreen.ValidationProcess = 0;
	     }
	     else
	     {
			Debug.Log ("DETECTED INTERNET CONNECTION");
			LoadingScreen.ValidationProcess = 1;
	     }
			
	}
	
	/// <summary>
	/// Fetches a URL synchronously and returns up to the first 80 characters of the body, or an
	/// empty string on any error or non-success status.
	/// </summary>
	public string GetHtmlFromUri(string resource)
	{
	     string html = string.Empty;
		 // The cast assumes an http or https address; other schemes make WebRequest.Create return
		 // a different request type.
		 System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(resource);
		 // The check runs on the main thread, so it gives up after five seconds, as the ping checks do.
		 req.Timeout = 5000;
	     // The bare catch turns every failure, including timeouts, DNS errors and exceptions
	     // thrown for error status codes, into an empty string.
	     try
	     {
			using (System.Net.HttpWebResponse resp = (System.Net.HttpWebResponse)req.GetResponse())
			{
	        // Accepts codes 200 to 298; for example 200 or 204 pass, while 304 or 404 leave html
	        // empty.
	        bool isSuccess = (int)resp.StatusCode < 299 && (int)resp.StatusCode >= 200;
	        if (isSuccess)
			
	            {
	                using (StreamReader reader = new StreamReader(resp.GetResponseStream())) 
	            {
	                //We will read data via the response stream
	                char[] cs = new char[80];
	           
				    // A single Read call fills up to 80 chars; resizing to the count actually read
				    // drops unused slots, so a 30-char read yields a 30-element array.
				    System.Array.Resize(ref cs, reader.Read(cs, 0, cs.Length));
	                foreach(char ch in cs)
	                {
	                    // Appends the chars one by one; with at most 80 this stays small.
	                    html +=ch;
	                }
	            }
	        }
			}
	    }
	    catch
	    {
	        return string.Empty;
	    }
	    return html;
	}
	
	/// <summary>
	/// Checks lives first, then login, then subscription, stopping at the first failure and showing
	/// the matching message; only a subscribed, logged-in player with lives left ends with
	/// ValidationProcess at 1.
	/// </summary>
	public void CheckRegisteredOrLogin ()
	{
		// The life count is stored as text; int.Parse throws if it is not a number, including the
		// empty string PlayerPrefs returns for a missing key.
		if (int.Parse(PlayerPrefs.GetString("pp_PlayerCurrentLife")) == 0)
		{
			CallOnDetectLifeCountScript.detectLifeBtn();
		}
		else
		{
			// Set early and overwritten with 0 by any blocking branch below.
			LoadingScreen.ValidationProcess = 1;
			if (PlayerPrefs.GetInt("pp_CurrentlyLogin") == 0)
			{
				Debug.Log ("IS NOT LOGIN: Sorry! Mag register or login muna para mabuksan ang susunod na category.");
				MessageHandlerPanel.SetActive(true);
				MessageText.text  = "Sorry! Mag register muna or login para mabuksan ang susunod na category.";
				MessageShadow.text  = "Sorry! Mag register muna or login para mabuksan ang susunod na category.";

				FirstButton.SetActive(true);
				SecondButton.SetActive(true);
				
				txtFirstButton.text = "REGISTER";
				txtSecondButton.text = "LOGIN";
				// Makes the first button's handler open the CONNECT scene.
				btnProcess = "REGISTER";
				CallOnBannerAdLoad.hideBanner();
				LoadingScreen.ValidationProcess = 0;
			}
			else
			{
				//After registration/login, load or verify user - if user is subscribed then load the page, otherwise,	show no result prompt and Register via SMS
					
				Debug.Log ("USER IS REGISTERED...PROCEED TO SUBSCRIPTION CHECKING");
				
				// pp_CurrentlySubscribe 0 means not subscribed; any other value lets the player
				// through.
				if (PlayerPrefs.GetInt("pp_CurrentlySubscribe") == 0)
				{
					Debug.Log ("NOT YET SUBSCRIBE...");
					MessageHandlerPanel.SetActive(true);
					MessageText.text  = "Play for a cause and subscribe to keep playing! Text playtm to 2346. 2.50/day.";
					MessageShadow.text  = "Play for a cause and subscribe to keep playing! Text playtm to 2346. 2.50/day.";
					
					FirstButton.SetActive(false);
					// The second button's label is not set here, so it keeps whatever text the
					// previous prompt left.
					SecondButton.SetActive(true);
					
					CallOnBannerAdLoad.hideBanner();
					LoadingScreen.ValidationProcess = 0;
				}
				else
				{
					Debug.Log ("USER IS SUBSCRIBE...LOGIN ALREADY");
					LoadingScreen.ValidationProcess = 1;
				}
		
		
			}
		}
		
		
		
	}
	
	/// <summary>
	/// Closes the message panel; if the second button reads LOGIN it also switches to the Login
	/// scene, otherwise it reloads MainMenu when InvalidToken is 1.
	/// </summary>
	public void HideMessageHolder ()
	{
		// The label is the only signal of which prompt is open, so a prompt that shows LOGIN must
		// come from the not-logged-in path.
		if (txtSecondButton.text == "LOGIN")
		{
			Debug.Log ("Nasa Hide Message Holder...GO to Login");
			MessageHandlerPanel.SetActive(false);
			FirstButton.SetActive(false);
			SecondButton.SetActive(false);
			// JustHideMessagePanel is a one-shot flag from the store script: at 0 the store panel
			// closes and the banner returns; at any other value only the message panel closes and
			// the flag is reset to 0.
			if (CallOnStoreScript.JustHideMessagePanel == 0)
			{
				
				storePanel.SetActive(false);
				CallOnBannerAdLoad.showBanner();
			}
			else
			{
				CallOnStoreScript.JustHideMessagePanel = 0;
			}
			// Runs after the panel and flag cleanup so the UI is left tidy before the scene
			// change.
			ChangeSceneCall.ChangingScene("Login");
			
		}
		else
		{
			// The panel cleanup below still runs after the load call.
			if (InvalidToken == 1)
			{
				Application.LoadLevel("MainMenu");
			}
			Debug.Log("Nasa Hide Message Holder...");
			MessageHandlerPanel.SetActive(false);
			FirstButton.SetActive(false);
			SecondButton.SetActive(false);
			if (CallOnStoreScript.JustHideMessagePanel == 0)
			{
				
				storePanel.SetActive(false);
				CallOnBannerAdLoad.showBanner();
			}
			else
			{
				CallOnStoreScript.JustHideMessagePanel = 0;
			}
		}
		
	}
	/// <summary>
	/// Handler for the first button; only REGISTER acts, opening the CONNECT scene.
	/// </summary>
	public void ProcessButtonRequest ()
	{
		if (btnProcess == "REGISTER")
		{
			ChangeSceneCall.ChangingScene("CONNECT");
			
		}
		
	}
	
	/// <summary>
	/// Maps the current category number from LoadPrefabs to its enable key and stores that key's
	/// int in CategoryIsUnlock; numbers outside 5 to 60 leave CategoryIsUnlock unchanged from the
	/// previous call.
	/// </summary>
	public void ValidateIfUnlockAlready ()
	{
		
		int intCategoryNumber = LoadPrefabs.intCategoryNumber;
		switch(intCategoryNumber)
		{
		// Keys run in three tiers: 5 to 20 use the plain key names, 21 to 40 add the suffix 2, and
		// 41 to 60 add 3, so for example 25 reads pp_HUuRndEnabled2 and 45 reads
		// pp_HUuRndEnabled3.
		case 5:
			// PlayerPrefs.GetInt returns 0 for a key never written, so an untouched category reads
			// as locked.
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_HUuRndEnabled");
			break;
		
		case 6:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_SalangPusaRndEnabled");
			break;
			
		case 7:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_AngSweetRndEnabled");
			break;
		case 8:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_FiestaRndEnabled");
			break;
		case 9:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_UsoYanRndEnabled");
			break;
		case 10:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_PaskoNaRndEnabled");
			break;
		case 11:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_PnoyFolkLoreEnabled");
			break;
		case 12:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_KasabihanEnabled");
			break;
		case 13:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_LakwatseraEnabled");
			break;
		case 14:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_LabanangSportsEnabled");
			break;
		case 15:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_PnoyShowbizEnabled");
			break;
		case 16:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_BugtongChampEnabled");
			break;
		case 17:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_KasaysayanEnabled");
			break;
		case 18:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_MadeInThePhilEnabled");
			break;;
		case 19:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_DeNumeroEnabled");
			break;
		case 20:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_BerdengBerdeEnabled");
			break;
		case 21:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_PinoyKaNgaEnabled2");
			break;
		case 22:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_ChibuganEnabled2");
			break;
		case 23:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_HayupKaEnabled2");
			break;
		case 24:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_MatmatiksRndEnabled2");
			break;
		case 25:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_HUuRndEnabled2");
			break;
		case 26:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_SalangPusaRndEnabled2");
			break;
		
		case 27:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_AngSweetRndEnabled2");
			break;
		case 28:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_FiestaRndEnabled2");
			break;
		case 29:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_UsoYanRndEnabled2");
			break;
		case 30:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_PaskoNaRndEnabled2");
			break;
		case 31:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_PnoyFolkLoreEnabled2");
			break;
		case 32:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_KasabihanEnabled2");
			break;
		case 33:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_LakwatseraEnabled2");
			break;
		case 34:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_LabanangSportsEnabled2");
			break;
		case 35:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_PnoyShowbizEnabled2");
			break;
		case 36:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_BugtongChampEnabled2");
			break;
		case 37:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_KasaysayanEnabled2");
			break;
		case 38:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_MadeInThePhilEnabled2");
			break;
		case 39:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_DeNumeroEnabled2");
			break;
		case 40:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_BerdengBerdeEnabled2");
			break;	
			
			//LAST
		case 41:
			// The last tier mirrors the second with the suffix 3.
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_PinoyKaNgaEnabled3");
			break;
		case 42:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_ChibuganEnabled3");
			break;
		case 43:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_HayupKaEnabled3");
			break;
		case 44:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_MatmatiksRndEnabled3");
			break;
		case 45:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_HUuRndEnabled3");
			break;
		case 46:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_SalangPusaRndEnabled3");
			break;
		
		case 47:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_AngSweetRndEnabled3");
			break;
		case 48:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_FiestaRndEnabled3");
			break;
		case 49:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_UsoYanRndEnabled3");
			break;
		case 50:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_PaskoNaRndEnabled3");
			break;
		case 51:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_PnoyFolkLoreEnabled3");
			break;
		case 52:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_KasabihanEnabled3");
			break;
		case 53:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_LakwatseraEnabled3");
			break;
		case 54:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_LabanangSportsEnabled3");
			break;
		case 55:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_PnoyShowbizEnabled3");
			break;
		case 56:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_BugtongChampEnabled3");
			break;
		case 57:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_KasaysayanEnabled3");
			break;
		case 58:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_MadeInThePhilEnabled3");
			break;
		case 59:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_DeNumeroEnabled3");
			break;
		case 60:
			CategoryIsUnlock = PlayerPrefs.GetInt("pp_BerdengBerdeEnabled3");
			break;	
		}
	}
	
	
	/// <summary>
	/// Entry point for opening a locked category: it requires login, then a subscription, then
	/// lives left; if the category is already unlocked it just lets the player through, otherwise
	/// it charges 10,000 coins within the daily limit and marks the category unlocked.
	/// </summary>
	public void  OpenCategoriesPlusCoins (){
		
		Debug.Log ("VERIFY IF LOGIN:" + PlayerPrefs.GetInt("pp_CurrentlyLogin"));
		// A guest gets the register-or-login prompt with both buttons; HideButton and BannerHide
		// are also turned off for it.
		if (PlayerPrefs.GetInt("pp_CurrentlyLogin") == 0)
		{	//DISPLAY MESSAGE,,,REGISTER OR LOGIN FIRST
			Debug.Log ("IS NOT LOGIN: Sorry! Mag register or login muna para mabuksan ang susunod na category.");
			MessageHandlerPanel.SetActive(true);
			MessageText.text  = "Sorry! Mag Register muna or Login para mabuksan ang susunod na category.";
			MessageShadow.text  = "Sorry! Mag Register muna or Login para mabuksan ang susunod na category.";

			FirstButton.SetActive(true);
			SecondButton.SetActive(true);
			
			txtFirstButton.text = "REGISTER";
			txtSecondButton.text = "LOGIN";
			btnProcess = "REGISTER";
			CallOnBannerAdLoad.hideBanner();
			LoadingScreen.ValidationProcess = 0;
			HideButton.SetActive(false);
			BannerHide.SetActive(false);
		}
		else
		{
			//After registration/login, load or verify user - if user is subscribed then load the page, otherwise,	show no result prompt and Register via SMS
			LoadingScreen.ValidationProcess = 1;
			// Logged in but not subscribed: only the second button shows, so the REGISTER label
			// and action set below are not reachable from this prompt.
			if (PlayerPrefs.GetInt("pp_CurrentlySubscribe") == 0)
			{
				Debug.Log ("NOT YET SUBSCRIBE...");
				MessageHandlerPanel.SetActive(true);
				MessageText.text  = "Play for a cause and subscribe to keep playing! Text playtm to 2346. 2.50/day.";
				MessageShadow.text  = "Play for a cause and subscribe to keep playing! Text playtm to 2346. 2.50/day.";
				
				FirstButton.SetActive(false);
				SecondButton.SetActive(true);
				
				txtFirstButton.text = "REGISTER";
				btnProcess = "REGISTER";
				CallOnBannerAdLoad.hideBanner();
				LoadingScreen.ValidationProcess = 0;
			}
			else
			{
				LoadingScreen.ValidationProcess = 1;
				
				// Same text-stored life count as in CheckRegisteredOrLogin, with the same parse
				// rule.
				if (int.Parse(PlayerPrefs.GetString("pp_PlayerCurrentLife")) == 0)
				{
					CallOnDetectLifeCountScript.detectLifeBtn();
				}
				else
				{
					LoadingScreen.ValidationProcess = 1;
					//IF USER IS SUBSCRIBED, VERIFY IF CATEGORY ALREADY OPEN VIA PLAYER PREFS
					//IF NOT... CHECK NYA SA COINS NEED NG 10K COINS PARA MA OPEN, REQUEST POP UP MESSAGE
					
					ValidateIfUnlockAlready();
					
					// Only a category that reads as locked goes through the coin and limit checks;
					// any nonzero value skips straight through with ValidationProcess at 1.
					if (CategoryIsUnlock == 0)
					{
						// Coins are also stored as text, and a non-numeric value makes this parse
						// throw before any message is shown.
						int intCurrentCoins = int.Parse(PlayerPrefs.GetString("pp_PlayerCurrentCoins"));
						
						// The price is fixed at 10,000 coins; a balance of 9,999 is refused, while
						// exactly 10,000 is allowed and leaves 0.
						if (int.Parse(PlayerPrefs.GetString("pp_PlayerCurrentCoins")) < 10000)
						{
							MessageHandlerPanel.SetActive(true);
							MessageText.text  = "Sayang Kulang ang coins mo! Get coins by texting the following:TM1 = 3,000 coins for P1, TM250 = 10,000 coins for P2.50 and send to 2346.";
							MessageShadow.text  = "Sayang Kulang ang coins mo! Get coins by texting the following:TM1 = 3,000 coins for P1, TM250 = 10,000 coins for P2.50 and send to 2346.";


							FirstButton.SetActive(false);
							SecondButton.SetActive(true);
							
							txtFirstButton.text = "OK";
							txtSecondButton.text = "EXIT";
							btnProcess = "EXIT";
							CallOnBannerAdLoad.hideBanner();
							LoadingScreen.ValidationProcess = 0;
						}
						else
						{
							//CHECK IF TODAYS DATE...
							
							CheckUnlockCountForToday();
							
							// CheckUnlockCountForToday has already raised today's count when it
							// returns "1", so the count covers this purchase before the coins are
							// taken.
							if (CategoryLimitOK == "0")
							{//SHOW pop up TOMORROW UNLOCK NA ULIT
								MessageHandlerPanel.SetActive(true);
								MessageText.text  = "Oops! You may only unlock up to 3 categories per day. Try again tomorrow";
								MessageShadow.text  = "Oops! You may only unlock up to 3 categories per day. Try again tomorrow";
							
								FirstButton.SetActive(false);
								SecondButton.SetActive(true);
								
								txtFirstButton.text = "OK";
								txtSecondButton.text = "EXIT";
								btnProcess = "EXIT";			
								CallOnBannerAdLoad.hideBanner();
								LoadingScreen.ValidationProcess = 0;		
							}
							else
							{
								//##CATEGORIES: DEDUCT COIN, SET CATEGORY ENABLE
								intCurrentCoins = intCurrentCoins - 10000;
								//DECUCT ON LOCAL COINS
								PlayerPrefs.SetString("pp_PlayerCurrentCoins",intCurrentCoins.ToString());
								
								LoadingScreen.ValidationProcess = 1;
								// The refresh is called before the switch below writes the
								// category's enable flag.
								CallOnHomeCatMngr.CheckAllCategories();
								// Records that a purchase happened so CancelCategoryPurchase may
								// refund it once.
								CategoryHasOpen = 1;
								//ADD LOG AREA
								int intCategoryNumber = LoadPrefabs.intCategoryNumber;
								// Logs the purchase as STAGE_ followed by the category number,
								// e.g. STAGE_25, with the value 1.
								CallOnEventLogNow.SaveNONButtonEvents("STAGE_"+intCategoryNumber,"1"); 
								//THEN SET VALUE ON PLAYER PREFS
								switch(intCategoryNumber)
								{
								// Writes 1 to the same key that ValidateIfUnlockAlready reads for
								// this number, so the next check sees the category unlocked.
								case 5:
									PlayerPrefs.SetInt("pp_HUuRndEnabled",1);
									break;
								
								case 6:
									PlayerPrefs.SetInt("pp_SalangPusaRndEnabled",1);
									break;
									
								case 7:
									PlayerPrefs.SetInt("pp_AngSweetRndEnabled",1);
									break;
								case 8:
									PlayerPrefs.SetInt("pp_FiestaRndEnabled",1);
									break;
								case 9:
									PlayerPrefs.SetInt("pp_UsoYanRndEnabled",1);
									break;
								case 10:
									PlayerPrefs.SetInt("pp_PaskoNaRndEnabled",1);
									break;
								case 11:
									PlayerPrefs.SetInt("pp_PnoyFolkLoreEnabled",1);
									break;
								case 12:
									PlayerPrefs.SetInt("pp_KasabihanEnabled",1);
									break;
								case 13:
									PlayerPrefs.SetInt("pp_LakwatseraEnabled",1);
									break;
								case 14:
									PlayerPrefs.SetInt("pp_LabanangSportsEnabled",1);
									break;
								case 15:
									PlayerPrefs.SetInt("pp_PnoyShowbizEnabled",1);
									break;
								case 16:
									PlayerPrefs.SetInt("pp_BugtongChampEnabled",1);
									break;
								case 17:
									PlayerPrefs.SetInt("pp_KasaysayanEnabled",1);
									break;
								case 18:
									PlayerPrefs.SetInt("pp_MadeInThePhilEnabled",1);
									break;;
								case 19:
									PlayerPrefs.SetInt("pp_DeNumeroEnabled",1);
									break;
								case 20:
									PlayerPrefs.SetInt("pp_BerdengBerdeEnabled",1);
									break;
								case 21:
									PlayerPrefs.SetInt("pp_PinoyKaNgaEnabled2",1);
									break;
								case 22:
									PlayerPrefs.SetInt("pp_ChibuganEnabled2",1);
									break;
								case 23:
									PlayerPrefs.SetInt("pp_HayupKaEnabled2",1);
									break;
								case 24:
									PlayerPrefs.SetInt("pp_MatmatiksRndEnabled2",1);
									break;
								case 25:
									PlayerPrefs.SetInt("pp_HUuRndEnabled2",1);
									break;
								case 26:
									PlayerPrefs.SetInt("pp_SalangPusaRndEnabled2",1);
									break;
								
								case 27:
									PlayerPrefs.SetInt("pp_AngSweetRndEnabled2",1);
									break;
								case 28:
									PlayerPrefs.SetInt("pp_FiestaRndEnabled2",1);
									break;
								case 29:
									PlayerPrefs.SetInt("pp_UsoYanRndEnabled2",1);
									break;
								case 30:
									PlayerPrefs.SetInt("pp_PaskoNaRndEnabled2",1);
									break;
								case 31:
									PlayerPrefs.SetInt("pp_PnoyFolkLoreEnabled2",1);
									break;
								case 32:
									PlayerPrefs.SetInt("pp_KasabihanEnabled2",1);
									break;
								case 33:
									PlayerPrefs.SetInt("pp_LakwatseraEnabled2",1);
									break;
								case 34:
									PlayerPrefs.SetInt("pp_LabanangSportsEnabled2",1);
									break;
								case 35:
									PlayerPrefs.SetInt("pp_PnoyShowbizEnabled2",1);
									break;
								case 36:
									PlayerPrefs.SetInt("pp_BugtongChampEnabled2",1);
									break;
								case 37:
									PlayerPrefs.SetInt("pp_KasaysayanEnabled2",1);
									break;
								case 38:
									PlayerPrefs.SetInt("pp_MadeInThePhilEnabled2",1);
									break;
								case 39:
									PlayerPrefs.SetInt("pp_DeNumeroEnabled2",1);
									break;
								case 40:
									PlayerPrefs.SetInt("pp_BerdengBerdeEnabled2",1);
									break;	
								

								case 41:
									PlayerPrefs.SetInt("pp_PinoyKaNgaEnabled3",1);
									break;
								case 42:
									PlayerPrefs.SetInt("pp_ChibuganEnabled3",1);
									break;
								case 43:
									PlayerPrefs.SetInt("pp_HayupKaEnabled3",1);
									break;
								case 44:
									PlayerPrefs.SetInt("pp_MatmatiksRndEnabled3",1);
									break;
								case 45:
									PlayerPrefs.SetInt("pp_HUuRndEnabled3",1);
									break;
								case 46:
									PlayerPrefs.SetInt("pp_SalangPusaRndEnabled3",1);
									break;
								
								case 47:
									PlayerPrefs.SetInt("pp_AngSweetRndEnabled3",1);
									break;
								case 48:
									PlayerPrefs.SetInt("pp_FiestaRndEnabled3",1);
									break;
								case 49:
									PlayerPrefs.SetInt("pp_UsoYanRndEnabled3",1);
									break;
								case 50:
									PlayerPrefs.SetInt("pp_PaskoNaRndEnabled3",1);
									break;
								case 51:
									PlayerPrefs.SetInt("pp_PnoyFolkLoreEnabled3",1);
									break;
								case 52:
									PlayerPrefs.SetInt("pp_KasabihanEnabled3",1);
									break;
								case 53:
									PlayerPrefs.SetInt("pp_LakwatseraEnabled3",1);
									break;
								case 54:
									PlayerPrefs.SetInt("pp_LabanangSportsEnabled3",1);
									break;
								case 55:
									PlayerPrefs.SetInt("pp_PnoyShowbizEnabled3",1);
									break;
								case 56:
									PlayerPrefs.SetInt("pp_BugtongChampEnabled3",1);
									break;
								case 57:
									PlayerPrefs.SetInt("pp_KasaysayanEnabled3",1);
									break;
								case 58:
									PlayerPrefs.SetInt("pp_MadeInThePhilEnabled3",1);
									break;
								case 59:
									PlayerPrefs.SetInt("pp_DeNumeroEnabled3",1);
									break;
								case 60:
									PlayerPrefs.SetInt("pp_BerdengBerdeEnabled3",1);
									break;	
								}
							}
						}
					}
				}
				
			}
		}
	}
	
	/// <summary>
	/// Currently only revalidates the access token through CheckAccessToken.
	/// </summary>
	public void UpdateDataOnCloud ()
	{
		CheckAccessToken();
		Debug.Log ("Checking Token..");
	}
	
	/// <summary>
	/// Shows the coin instructions with only the second button, labelled EXIT, and hides the
	/// banner; it leaves ValidationProcess unchanged.
	/// </summary>
	public void showCoinInstructions ()
	{
		MessageHandlerPanel.SetActive(true);
		MessageText.text  = "Get coins by texting the following:TM1 = 3,000 coins for P1, TM250 = 10,000 coins for P2.50 and send to 2346.";
		MessageShadow.text  = "Get coins by texting the following:TM1 = 3,000 coins for P1, TM250 = 10,000 coins for P2.50 and send to 2346.";
		
		FirstButton.SetActive(false);
		SecondButton.SetActive(true);
		
		txtFirstButton.text = "OK";
		txtSecondButton.text = "EXIT";
		btnProcess = "EXIT";		
		CallOnBannerAdLoad.hideBanner();
	}
	
	
	/// <summary>
	/// Enforces the daily unlock limit from two prefs, the last date seen and the count for that
	/// date, setting CategoryLimitOK and raising the count when an unlock is allowed.
	/// </summary>
	public void CheckUnlockCountForToday ()
	{
		int _month = DateTime.Now.Month;
		int _day = DateTime.Now.Day;
		int _year = DateTime.Now.Year;
		// The key is month, day and year joined by slashes without zero padding, in local time, so
		// a new calendar day always gives a different string.
		string _todayDataString = _month + "/" + _day + "/" + _year;
		
		Debug.Log (_todayDataString);
		Debug.Log (_todayDataString);
		Debug.Log ("UNLOCK COUNT" + PlayerPrefs.GetInt("pp_UnlockCount"));
		Debug.Log ("DATE TODAY" + PlayerPrefs.GetString("pp_DateToday"));
		
		
			// An unset pp_DateToday reads as empty and never matches, so the first call ever
			// starts a fresh day.
			if (_todayDataString == PlayerPrefs.GetString("pp_DateToday"))
			{					
				//IF DATE TODAY VALUE IS THE SAME
				//GET COMPARE IF ALREADY EXCEED 3 UNLOCK COUNT
				if (PlayerPrefs.GetInt("pp_UnlockCount") == 3)
				{
					CategoryLimitOK = "0";
					// Returns without changing the count, so a refused attempt costs nothing.
					return;
				}
				else
				{
					// Raised before the caller deducts coins; CancelCategoryPurchase lowers it
					// again if the purchase is undone.
					PlayerPrefs.SetInt("pp_UnlockCount",PlayerPrefs.GetInt("pp_UnlockCount") + 1);
					CategoryLimitOK = "1";
				}
			
			}
			else
			{
				// A new day resets the count to 1, covering the unlock being allowed now.
				Debug.Log ("NASA ELSE...");
			//IF DATE TODAY VALUE IS NOT THE SAME THEN SAVE THE CURRENT DATE HERE
					PlayerPrefs.SetString("pp_DateToday",_todayDataString);		
					PlayerPrefs.SetInt("pp_UnlockCount",1);
					//SET COUNTER TO 1
					CategoryLimitOK = "1";		
			}
		Debug.Log (_todayDataString);
		Debug.Log ("UNLOCK COUNT...." + PlayerPrefs.GetInt("pp_UnlockCount"));
		Debug.Log ("DATETODAY...." + PlayerPrefs.GetString("pp_DateToday"));
	}
	
	/// <summary>
	/// Undoes the most recent category purchase only while CategoryHasOpen is 1: it refunds 10,000
	/// coins, lowers today's unlock count by one, clears the flag so a second call does nothing,
	/// relocks the category and refreshes the UI.
	/// </summary>
	public void CancelCategoryPurchase ()
	{
		if (CategoryHasOpen == 1)
		{
			//JUST REFUND THE PAID COIN
			int intCurrentCoins = int.Parse(PlayerPrefs.GetString("pp_PlayerCurrentCoins"));

			// For example a balance of 2,500 after a purchase returns to 12,500.
			intCurrentCoins = intCurrentCoins + 10000;

			
			PlayerPrefs.SetString("pp_PlayerCurrentCoins",intCurrentCoins.ToString());
			
			// Lowers the same counter CheckUnlockCountForToday raised, so the cancelled unlock
			// does not count against the daily limit.
			PlayerPrefs.SetInt("pp_UnlockCount",PlayerPrefs.GetInt("pp_UnlockCount") - 1);
			
			// Reads the category number again, so it must still match the one bought; if it has
			// changed, the wrong category's key is reset.
			int intCategoryNumber = LoadPrefabs.intCategoryNumber;
			CategoryHasOpen = 0;
			//THEN SET VALUE ON PLAYER PREFS
			switch(intCategoryNumber)
			{
			// Writes 0 to the key that ValidateIfUnlockAlready reads for this number, relocking
			// it.
			case 5:
				PlayerPrefs.SetInt("pp_HUuRndEnabled",0);
				break;
			
			case 6:
				PlayerPrefs.SetInt("pp_SalangPusaRndEnabled",0);
				break;
				
			case 7:
				PlayerPrefs.SetInt("pp_AngSweetRndEnabled",0);
				break;
			case 8:
				PlayerPrefs.SetInt("pp_FiestaRndEnabled",0);
				break;
			case 9:
				PlayerPrefs.SetInt("pp_UsoYanRndEnabled",0);
				break;
			case 10:
				PlayerPrefs.SetInt("pp_PaskoNaRndEnabled",0);
				break;
			case 11:
				PlayerPrefs.SetInt("pp_PnoyFolkLoreEnabled",0);
				break;
			case 12:
				PlayerPrefs.SetInt("pp_KasabihanEnabled",0);
				break;
			case 13:
				PlayerPrefs.SetInt("pp_LakwatseraEnabled",0);
				break;
			case 14:
				PlayerPrefs.SetInt("pp_LabanangSportsEnabled",0);
				break;
			case 15:
				PlayerPrefs.SetInt("pp_PnoyShowbizEnabled",0);
				break;
			case 16:
				PlayerPrefs.SetInt("pp_BugtongChampEnabled",0);
				break;
			case 17:
				PlayerPrefs.SetInt("pp_KasaysayanEnabled",0);
				break;
			case 18:
				PlayerPrefs.SetInt("pp_MadeInThePhilEnabled",0);
				break;;
			case 19:
				PlayerPrefs.SetInt("pp_DeNumeroEnabled",0);
				break;
			case 20:
				PlayerPrefs.SetInt("pp_BerdengBerdeEnabled",0);
				break;
			case 21:
				PlayerPrefs.SetInt("pp_PinoyKaNgaEnabled2",0);
				break;
			case 22:
				PlayerPrefs.SetInt("pp_ChibuganEnabled2",0);
				break;
			case 23:
				PlayerPrefs.SetInt("pp_HayupKaEnabled2",0);
				break;
			case 24:
				PlayerPrefs.SetInt("pp_MatmatiksRndEnabled2",0);
				break;
			case 25:
				PlayerPrefs.SetInt("pp_HUuRndEnabled2",0);
				break;
			case 26:
				PlayerPrefs.SetInt("pp_SalangPusaRndEnabled2",0);
				break;
			
			case 27:
				PlayerPrefs.SetInt("pp_AngSweetRndEnabled2",0);
				break;
			case 28:
				PlayerPrefs.SetInt("pp_FiestaRndEnabled2",0);
				break;
			case 29:
				PlayerPrefs.SetInt("pp_UsoYanRndEnabled2",0);
				break;
			case 30:
				PlayerPrefs.SetInt("pp_PaskoNaRndEnabled2",0);
				break;
			case 31:
				PlayerPrefs.SetInt("pp_PnoyFolkLoreEnabled2",0);
				break;
			case 32:
				PlayerPrefs.SetInt("pp_KasabihanEnabled2",0);
				break;
			case 33:
				PlayerPrefs.SetInt("pp_LakwatseraEnabled2",0);
				break;
			case 34:
				PlayerPrefs.SetInt("pp_LabanangSportsEnabled2",0);
				break;
			case 35:
				PlayerPrefs.SetInt("pp_PnoyShowbizEnabled2",0);
				break;
			case 36:
				PlayerPrefs.SetInt("pp_BugtongChampEnabled2",0);
				break;
			case 37:
				PlayerPrefs.SetInt("pp_KasaysayanEnabled2",0);
				break;
			case 38:
				PlayerPrefs.SetInt("pp_MadeInThePhilEnabled2",0);
				break;
			case 39:
				PlayerPrefs.SetInt("pp_DeNumeroEnabled2",0);
				break;
			case 40:
				PlayerPrefs.SetInt("pp_BerdengBerdeEnabled2",0);
				break;	
				

			case 41:
				PlayerPrefs.SetInt("pp_PinoyKaNgaEnabled3",0);
				break;
			case 42:
				PlayerPrefs.SetInt("pp_ChibuganEnabled3",0);
				break;
			case 43:
				PlayerPrefs.SetInt("pp_HayupKaEnabled3",0);
				break;
			case 44:
				PlayerPrefs.SetInt("pp_MatmatiksRndEnabled3",0);
				break;
			case 45:
				PlayerPrefs.SetInt("pp_HUuRndEnabled3",0);
				break;
			case 46:
				PlayerPrefs.SetInt("pp_SalangPusaRndEnabled3",0);
				break;
			
			case 47:
				PlayerPrefs.SetInt("pp_AngSweetRndEnabled3",0);
				break;
			case 48:
				PlayerPrefs.SetInt("pp_FiestaRndEnabled3",0);
				break;
			case 49:
				PlayerPrefs.SetInt("pp_UsoYanRndEnabled3",0);
				break;
			case 50:
				PlayerPrefs.SetInt("pp_PaskoNaRndEnabled3",0);
				break;
			case 51:
				PlayerPrefs.SetInt("pp_PnoyFolkLoreEnabled3",0);
				break;
			case 52:
				PlayerPrefs.SetInt("pp_KasabihanEnabled3",0);
				break;
			case 53:
				PlayerPrefs.SetInt("pp_LakwatseraEnabled3",0);
				break;
			case 54:
				PlayerPrefs.SetInt("pp_LabanangSportsEnabled3",0);
				break;
			case 55:
				PlayerPrefs.SetInt("pp_PnoyShowbizEnabled3",0);
				break;
			case 56:
				PlayerPrefs.SetInt("pp_BugtongChampEnabled3",0);
				break;
			case 57:
				PlayerPrefs.SetInt("pp_KasaysayanEnabled3",0);
				break;
			case 58:
				PlayerPrefs.SetInt("pp_MadeInThePhilEnabled3",0);
				break;
			case 59:
				PlayerPrefs.SetInt("pp_DeNumeroEnabled3",0);
				break;
			case 60:
				PlayerPrefs.SetInt("pp_BerdengBerdeEnabled3",0);
				break;	
			}
			// Refreshed after the key is reset so the home screen and coin display show the
			// relocked category and refunded balance.
			CallOnHomeCatMngr.CheckAllCategories();
			CallOnLoadPrefabs.RefreshCoinsCount();

		}
	}
}
