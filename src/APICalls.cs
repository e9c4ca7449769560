/*
 * Runs the registration, forgot-password and code-verification screens against a remote gateway,
 * and credits purchased game items into PlayerPrefs. SubmitBtn dispatches on btnEvent. The first
 * call validates the form and sends the mobile number and password. WaitForRegistration then
 * stores the returned verification token and switches btnEvent to "validateCode", so the next
 * press sends the entered code through WaitForCodeValidation. The static ChangePassword flag picks
 * the forgot-password or registration endpoint at each step. In the Connect scene a background
 * thread probes connectivity while a coroutine animates a loading bar and reads the probe's result
 * after a fixed wait.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using UnityEngine;
using UnityEngine.UI;
using MiniJSON;
using System.Threading;

/// <summary>
/// One component that holds the UI references for all these screens, so every coroutine below
/// writes directly into the same panels, prompts and submit button.
/// </summary>
public class APICalls : MonoBehaviour {

	//for registration
	public Text txtMobile,txtVerifyCode,txtValidationPrompt,txtValidationPromptOnCode,txtSuccess1;
    public GameObject txtSuccess2, txtSuccess3;

    /// <summary>
    /// State switch for SubmitBtn: "Register" sends the form, "validateCode" sends the code, and an
    /// empty string (set after success) makes the button do nothing.
    /// </summary>
    public string btnEvent = "Register";
	public InputField txtPassword,txtReTypePassword;
	
	public GameObject
	SubmitBtnObj,RegisterPanel,EnterCodePanel,SuccessfulRegistrationPanel,TextPrompt,TextCodePrompt;

    public string AppName = "";

    public string strCodeValidateReply;
    
    
    /// <summary>
    /// Set by SubmitBtn to "registration" or "forgot_password" and read by ResendCode; any value
    /// other than "registration", including null before the first submit, resends in the
    /// forgot_password scenario.
    /// </summary>
    public string typeOfResendingCode;

	/// <summary>
	/// InputISValid is written both by form validation and by the connection checks, so a failed
	/// connection check also marks the input invalid.
	/// </summary>
	private bool InputISValid = false,CodeInputISValid = false,CodeSuccessValidate = false;
    /// <summary>
    /// Holds the verificationToken returned by the gateway, which is sent back as the token when
    /// validating or resending a code.
    /// </summary>
    public string strVerificationCode;

    /// <summary>
    /// Static, so it keeps its value across scene loads; only the exact string "True" selects the
    /// forgot-password flow, and every reset here writes "false".
    /// </summary>
    public static string ChangePassword;

    public LoadPrefabs callOnLoadPrefabs;

    public TutorialManager CallOnTutorialManager;

    public Text lblRentevexHeader;

    public LoadingScreen callOnLoadingScreen;


    //Load Data
    public GameObject dataUpload, dataUploadExtiBtn;

    public Transform LoadingBar;

    /// <summary>
    /// Loading-bar progress on a 0–100 scale, shown as fillAmount = currentAmount / 100.
    /// </summary>
    [SerializeField] private float currentAmount;
    [SerializeField] private float speed;


    public Text LoadingMessage;

    //Check Connection via Thread
    internal string HasNet = string.Empty;

    /// <summary>
    /// The probe thread writes HasNet as "Yes" or "No"; CheckForConnection reads it later on the
    /// main thread, and an empty string (probe not finished) counts as no connection.
    /// </summary>
    internal Thread checkNow;

   
    // Use this for initialization
    void Start () {

        AppName = "MiroTra";

        // The header text chooses between the two flows from the static ChangePassword value left
        // by the previous scene.
        if(Application.loadedLevelName == "Login")
        {

            if(ChangePassword == "True")
            {
                lblRentevexHeader.text = "forgot password";
                Debug.Log("FORGOT SYA...");
            }
            else
            {
                lblRentevexHeader.text = "register";
                Debug.Log("REGISTER SYA");
            }
        }


        if (Application.loadedLevelName == "Connect")
        {
            // Only the Connect scene starts the probe thread and the 5-second wait coroutine, and
            // both run at the same time.
            checkNow = new Thread(() => this.CheckForInternetConnectionStr());
            checkNow.Start();
            StartCoroutine(CheckForConnection());

            if (ChangePassword == "True")
            {
                lblRentevexHeader.text = "forgot password";
                Debug.Log("FORGOT SYA...");
            }
            else
            {
                lblRentevexHeader.text = "register";
                Debug.Log("REGISTER SYA");
            }
        }

    }
	
	// Update is called once per frame
	void Update () {
	
	}

    //Change to false
    public void ChangePasswordStaToFalse()
    {
        // Returns the flow to registration; the lowercase value still differs from "True", which
        // is all the checks look at.
        ChangePassword = "false";
    }

    /// <summary>
    /// Advances the bar by speed × Time.deltaTime on each call and wraps to 0 once it reaches 100.
    /// For example, speed 50 with a 0.02 s frame adds 1 per call. The step uses the last frame's
    /// delta, not the time since the previous call, so the fill rate depends on how often the
    /// caller invokes it.
    /// </summary>
    public void StartDownloadAnimation()
    {
        if (currentAmount < 100)

            currentAmount += speed * Time.deltaTime;

        else

            currentAmount = 0;

        LoadingBar.GetComponent<Image>().fillAmount = currentAmount / 100;
    }

    /// <summary>
    /// The two ifs are checked one after the other, but the Register branch changes btnEvent only
    /// inside the coroutine after the response arrives, so a single press never runs both branches.
    /// </summary>
    public void SubmitBtn()
    {
        Debug.Log(btnEvent);

        if (btnEvent == "Register")
        {
            txtValidationPrompt.text = string.Empty;
            ValidateRegistrationInput();

            // ValidateRegistrationInput sets InputISValid synchronously just above, so the flag
            // reflects this press.
            if (InputISValid == true)
            {

                if (ChangePassword == "True")
                {
                    // The password is URL-escaped, but the mobile number and app code are
                    // concatenated as typed.
                    string registrationURL = @"http://gw.mobile-gateway.example/ForgotPassword.php?appCode=" + AppName + "&msisdn=" + txtMobile.text + "&password=" + WWW.EscapeURL(txtPassword.text);
                    typeOfResendingCode = "forgot_password";

                    WWW registration = new WWW(registrationURL);
                    StartCoroutine(WaitForRegistration(registration));
                    Debug.Log("ChangePassword: msisdn=" + txtMobile.text);
                    // The button is disabled while the request is in flight; WaitForRegistration
                    // enables it again on every reply, except on network errors.
                    SubmitBtnObj.GetComponent<Button>().interactable = false;
                }
                else
                {
                    string registrationURL = @"http://gw.mobile-gateway.example/Registration.php?appCode=" + AppName + "&msisdn=" + txtMobile.text + "&password=" + WWW.EscapeURL(txtPassword.text);
                    typeOfResendingCode = "registration";
                    WWW registration = new WWW(registrationURL);
                    StartCoroutine(WaitForRegistration(registration));
                    Debug.Log("Registration: msisdn=" + txtMobile.text);
                    SubmitBtnObj.GetComponent<Button>().interactable = false;
                }


                
            }

         

        }

        if (btnEvent == "validateCode")
        {

            txtValidationPrompt.text = string.Empty;
            // ValidateCodeInput only checks that the code is non-empty; the token sent is the
            // stored field, not the typed code.
            ValidateCodeInput();

            if (CodeInputISValid == true)
            {

                if(ChangePassword == "True")
                {
                    string urlValidateToken = @"http://gw.mobile-gateway.example/SendTokenCodeForgot.php?appCode=" + AppName + "&Token=" + strVerificationCode + "&Code=" + txtVerifyCode.text;
                    
                    WWW VerifyingCode = new WWW(urlValidateToken);

                    StartCoroutine(WaitForCodeValidation(VerifyingCode));

                    Debug.Log(urlValidateToken);
                }
                else
                {
                    string urlValidateToken = @"http://gw.mobile-gateway.example/SendTokenCode.php?appCode=" + AppName + "&Token=" + strVerificationCode + "&Code=" + txtVerifyCode.text;

                    WWW VerifyingCode = new WWW(urlValidateToken);

                    StartCoroutine(WaitForCodeValidation(VerifyingCode));

                    Debug.Log(urlValidateToken);
                }


               

            }

        }

    }

    /// <summary>
    /// Waits for the request, clears the previous prompt, then treats the body either as the plain
    /// "invalid msisdn" text or as a JSON object. Every key in that object is handled in turn, so
    /// with several keys the last one decides which prompt text is left showing.
    /// </summary>
    IEnumerator WaitForRegistration(WWW www)
    {

        yield return www;
        txtValidationPrompt.text = string.Empty;
        TextPrompt.SetActive(false);
        if (string.IsNullOrEmpty(www.error))
        {

            Debug.Log("WWW Ok!: " + www.text);
            string WebMessage = www.text;



            // This check runs before JSON parsing because that reply is matched as raw text.
            if(WebMessage.Contains("invalid msisdn"))
            {
                TextPrompt.SetActive(true);
                txtValidationPrompt.text = "Invalid Mobile Network.";
                SubmitBtnObj.GetComponent<Button>().interactable = true;
            }
            else
            {
                Dictionary<string, object> WebReply = Json.Deserialize(www.text) as Dictionary<string, object>;

                foreach (KeyValuePair<string, object> kvstate in WebReply)
                {
                    Debug.Log(kvstate.Key + ": " + kvstate.Value);

                    // Only a verificationToken key moves the user on: it stores the token, swaps
                    // to the code panel and switches SubmitBtn to code validation.
                    if (kvstate.Key == "verificationToken")
                    {
                        strVerificationCode = Convert.ToString(kvstate.Value);

                        RegisterPanel.SetActive(false);
                        EnterCodePanel.SetActive(true);

                        SubmitBtnObj.GetComponent<Button>().interactable = true;

                        btnEvent = "validateCode";

                    }
                    else
                    {
                        // Any other key is treated as a server message and its value is shown
                        // directly.
                        TextPrompt.SetActive(true);

                        txtValidationPrompt.text = Convert.ToString(kvstate.Value);

                        SubmitBtnObj.GetComponent<Button>().interactable = true;
                    }
                }

            }

    
        }
        else
        {
            string strWebMessage = www.error;




            // Both branches produce the same UI. The submit button stays disabled with
            // InputISValid false, leaving the exit button on the loading overlay as the way out.
            if (strWebMessage.Contains("host"))
            {   
                TextPrompt.SetActive(true);
                txtValidationPrompt.text = "Internet Connection Error. Please check to proceed.";
                LoadingMessage.text = "Internet Connection Error. Please check to proceed.";
                dataUpload.SetActive(true);
                dataUploadExtiBtn.SetActive(true);
                SubmitBtnObj.GetComponent<Button>().interactable = false;
                InputISValid = false;
                
            }
            else
            {
                TextPrompt.SetActive(true);
                txtValidationPrompt.text = "Internet Connection Error. Please check to proceed.";
                dataUpload.SetActive(true);
                LoadingMessage.text = "Internet Connection Error. Please check to proceed.";
                dataUploadExtiBtn.SetActive(true);
                SubmitBtnObj.GetComponent<Button>().interactable = false;
                InputISValid = false;
            }
            



            
        }

    }

    /// <summary>
    /// Same pattern as WaitForRegistration, but for the code step. A "Success" key ends the flow by
    /// showing the success panel, clearing btnEvent so further presses do nothing, and resetting
    /// ChangePassword.
    /// </summary>
    IEnumerator WaitForCodeValidation(WWW www)
    {

        yield return www;

        txtValidationPromptOnCode.text = string.Empty;
        TextCodePrompt.SetActive(false);
        
        if (string.IsNullOrEmpty(www.error))
        {

            Debug.Log("WWW Ok!: " + www.text);

            Dictionary<string, object> WebReplyOnCode = Json.Deserialize(www.text) as Dictionary<string, object>;

            foreach (KeyValuePair<string, object> kvstate in WebReplyOnCode)
            {
                Debug.Log(kvstate.Key + ": " + kvstate.Value);

                if (kvstate.Key == "Success")
                {

                    if (ChangePassword == "True")
                    {
                        // For a password change, the success panel's registration-specific texts
                        // are hidden and its first line is reused.
                        EnterCodePanel.SetActive(false);
                        txtSuccess1.text = "Change Password Successful";
                        txtSuccess2.SetActive(false);
                        txtSuccess3.SetActive(false);
                        SuccessfulRegistrationPanel.SetActive(true);

                        btnEvent = string.Empty;

                        SubmitBtnObj.GetComponent<Button>().interactable = false;

                        lblRentevexHeader.text = string.Empty;

                        ChangePassword = "false";
                    }
                    else
                    {
                        EnterCodePanel.SetActive(false);
                        SuccessfulRegistrationPanel.SetActive(true);

                        btnEvent = string.Empty;

                        SubmitBtnObj.GetComponent<Button>().interactable = false;

                        lblRentevexHeader.text = string.Empty;

                        ChangePassword = "false";
                    }
                    

                }
                else
                {

                    // Any key other than "Success" is shown as an error message, and submit stays
                    // enabled so the user can retry.
                    TextCodePrompt.SetActive(true);

                    txtValidationPromptOnCode.text = Convert.ToString(kvstate.Value);

                    SubmitBtnObj.GetComponent<Button>().interactable = true;
                }
            }


        }
        else
        {
            string strWebMessage = www.error;

            TextCodePrompt.SetActive(true);

            // Errors mentioning "host" get a friendly message; any other transport error text is
            // shown as-is.
            if (strWebMessage.Contains("host"))
            {
                txtValidationPromptOnCode.text = "Check your Internet  connection";
            }
            else
            {
                txtValidationPromptOnCode.text = www.error;
            }

            
        }

    }


    /// <summary>
    /// Handles the resend reply. "resendSuccess" keeps the flow in code validation, and any other
    /// key's value is shown as a message.
    /// </summary>
    IEnumerator WaitForResendCode(WWW www)
    {

        yield return www;
        txtValidationPromptOnCode.text = string.Empty;
        TextCodePrompt.SetActive(false);
        if (string.IsNullOrEmpty(www.error))
        {

          

            Debug.Log("WWW Ok!: " + www.text);

            Dictionary<string, object> WebReplyResendCode = Json.Deserialize(www.text) as Dictionary<string, object>;

            foreach (KeyValuePair<string, object> kvstate in WebReplyResendCode)
            {
                Debug.Log(kvstate.Key + ": " + kvstate.Value);

                if (kvstate.Key == "resendSuccess")
                {

                    btnEvent = "validateCode";
                    txtValidationPromptOnCode.text = "Resending Successful...";
                    


                }
                else
                {

                    TextCodePrompt.SetActive(true);

                    txtValidationPromptOnCode.text = Convert.ToString(kvstate.Value);

                    SubmitBtnObj.GetComponent<Button>().interactable = true;
                }
            }


        }
        else
        {
            string strWebMessage = www.error;

            TextCodePrompt.SetActive(true);

            if (strWebMessage.Contains("host"))
            {
                txtValidationPromptOnCode.text = "Check your Internet  connection";
            }
            else
            {
                txtValidationPromptOnCode.text = www.error;
            }
        }
        
    }

    /// <summary>
    /// Resends using the token from the registration reply; the scenario follows
    /// typeOfResendingCode as set by the last submit.
    /// </summary>
    public void ResendCode()
    {

        Debug.Log(btnEvent);

        if (typeOfResendingCode == "registration")
        {


            string ResendURL = @"http://gw.mobile-gateway.example/ResendCode.php?appCode=" + AppName + "&token=" + strVerificationCode + "&scenario=registration";
            WWW Resending = new WWW(ResendURL);
            StartCoroutine(WaitForResendCode(Resending));
            Debug.Log(ResendURL);

        }
        else
        {
            string ResendURL = @"http://gw.mobile-gateway.example/ResendCode.php?appCode=" + AppName + "&token=" + strVerificationCode + "&scenario=forgot_password";
            WWW Resending = new WWW(ResendURL);

            StartCoroutine(WaitForResendCode(Resending));

            Debug.Log(ResendURL);
        }

        
    }

    //Check If Subscribe
    public void CheckIfSubscribe()
    {

        Debug.Log("Checking if Subscribe already.");
        // The stored verification token is what gets passed as the msisdn parameter here.
        string strURLSubsChecker = @"http://gw.mobile-gateway.example/SubsChecker1.php?service_code=MBACKEND_MIROTRA&msisdn=" + strVerificationCode;
        WWW CheckingSubs = new WWW(strURLSubsChecker);
    }
    //Check If Subscribe End
    public void ValidateRegistrationInput()
    {
       
        Debug.Log("Validating registration input");

        string strMobile = txtMobile.text;
        string strPassword = txtPassword.text;

        // Short mobile numbers (under 11 characters) and short passwords (under 6) are rejected
        // first, then mismatched passwords.
        if (strMobile.Length < 11 || strPassword.Length < 6 )
        {

            TextPrompt.SetActive(true);

            txtValidationPrompt.text = "Check Mobile or Password";

            InputISValid = false;
            SubmitBtnObj.GetComponent<Button>().interactable = true;

        }
        else if (txtPassword.text != txtReTypePassword.text)
        {


            TextPrompt.SetActive(true);

            txtValidationPrompt.text = "Password & Retype fields do not match";

            InputISValid = false;

            SubmitBtnObj.GetComponent<Button>().interactable = true;

        }
        else if (strMobile.Length > 11 || strMobile.Length < 11)
        {

            // The first check already rejected lengths under 11, so this branch catches only
            // numbers longer than 11; exactly 11 characters is the accepted length.
            TextPrompt.SetActive(true);

            txtValidationPrompt.text = "Invalid Mobile Num length";

            InputISValid = false;

            SubmitBtnObj.GetComponent<Button>().interactable = true;
        }
        else
        {
            // Only the success path leaves the submit button's state untouched; it is disabled
            // later by SubmitBtn after the request is sent.
            InputISValid = true;

            return;
        }
       
    }

   


    public void ValidateCodeInput()
    {
        // This local shadows the token field of the same name, so validating the typed code never
        // overwrites the stored token.
        string strVerificationCode = txtVerifyCode.text;

        Debug.Log("Nasa Validate");
        if (strVerificationCode.Length <= 0)
        {

            TextCodePrompt.SetActive(true);
            txtValidationPromptOnCode.text = "Please enter a valid code.";

            CodeInputISValid = false;

            SubmitBtnObj.GetComponent<Button>().interactable = true;

        }
        else
        {
            CodeInputISValid = true;

            SubmitBtnObj.GetComponent<Button>().interactable = true;
        }
    }

    /// <summary>
    /// Always waits a full 5 seconds, ticking the bar every 0.1 s, and then reads HasNet once. A
    /// probe that finishes later than that is not noticed.
    /// </summary>
    private IEnumerator CheckForConnection() {
		
		float startTime = Time.time;
        dataUpload.SetActive(true);
        LoadingMessage.text = "Please wait checking Internet Connection...";

        while (Time.time < startTime + 5) {
			
			yield return new WaitForSeconds(0.1f);
            StartDownloadAnimation();
        }

        // Success enables submit, hides the overlay and resets the bar; otherwise submit is
        // disabled and the overlay's exit button is shown.
        if (HasNet == "Yes") {

            SubmitBtnObj.GetComponent<Button>().interactable = true;
            dataUpload.SetActive(false);
            currentAmount = 0;
            InputISValid = true;

        }else{

            Debug.Log("No internet");
            TextPrompt.SetActive(true);
            txtValidationPrompt.text = "No Internet Connection. Please check to proceed.";
            LoadingMessage.text = "No Internet Connection. Please check to proceed.";
            dataUploadExtiBtn.SetActive(true);
            SubmitBtnObj.GetComponent<Button>().interactable = false;
            InputISValid = false;
        }

	}


    /// <summary>
    /// Variant of CheckForConnection that uses a Unity Ping instead of the background thread, with
    /// the same fixed 5-second wait.
    /// </summary>
    private IEnumerator OnSubmitCheckForConnection()
    {
        Ping png = new Ping("8.8.8.8");

        float startTime = Time.time;

        LoadingMessage.text = "Please wait checking Internet Connection...";

        while (Time.time < startTime + 5)
        {
            yield return new WaitForSeconds(0.1f);
            StartDownloadAnimation();
        }

        // Connectivity is judged only by whether the ping completed within the wait, not by its
        // round-trip time.
        if (png.isDone)
        {
            SubmitBtnObj.GetComponent<Button>().interactable = true;
            dataUpload.SetActive(false);
            currentAmount = 0;
            InputISValid = true;
        }
        else
        {
            Debug.Log("No internet");
            TextPrompt.SetActive(true);
            txtValidationPrompt.text = "No Internet Connection. Please check to proceed.";
            LoadingMessage.text = "No Internet Connection. Please check to proceed.";
            dataUploadExtiBtn.SetActive(true);
            SubmitBtnObj.GetComponent<Button>().interactable = false;
            InputISValid = false;
        }
    }



    /// <summary>
    /// The identity token is read from PlayerPrefs and must have been saved there earlier; the
    /// reply lists the purchased item codes as text.
    /// </summary>
    public void CheckForAppObjects()
    {
        Debug.Log("Checking of Objects...");
        string strURLAppObjectsRequest = @"http://gw.mobile-gateway.example/AppObjectsRequestKKK.php?identityToken=" + PlayerPrefs.GetString("pp_IdentityToken");
        
        WWW AppObjectRequest = new WWW(strURLAppObjectsRequest);

        StartCoroutine(WaitForAppObjectChecker(AppObjectRequest));
        Debug.Log("URL APP Objects requested");
    }

    /// <summary>
    /// Shows the overlay and runs the bar once per frame until the request finishes or reports an
    /// error. It then credits each item code found in the reply onto the matching PlayerPrefs
    /// counter.
    /// </summary>
    IEnumerator WaitForAppObjectChecker(WWW www)
    {

        dataUpload.SetActive(true);

        LoadingMessage.text = "Please wait checking and updating your Game Boosters count";

        // Polling with yield return null keeps the animation running every frame instead of
        // blocking until the download ends.
        while (!www.isDone && www.error == null)
        {
            
            StartDownloadAnimation();
            yield return null;
        }
        
        dataUpload.SetActive(false);
        currentAmount = 0;


        if (string.IsNullOrEmpty(www.error))
        {
            string URLResult = www.text;

           
            Debug.Log("Start....Check of AppObjects....");
            Debug.Log(URLResult);


            //COUNT LIFE
            int countLife = TextTool.CountStringOccurrences(URLResult, "TM:LIFE");
            // Each counter is stored as a string, so int.Parse needs a numeric value already saved
            // under that key. The new total is computed every time but written only when at least
            // one occurrence was found.
            int totalLife = countLife + int.Parse(PlayerPrefs.GetString("pp_PlayerCurrentLife"));
            if (countLife > 0)
            {
                PlayerPrefs.SetString("pp_PlayerCurrentLife", totalLife.ToString());
            }



            //COUNT BOOSTER1TIME
            int countBoosterTime = TextTool.CountStringOccurrences(URLResult, "BOOSTER:TIME");
            // Each time-booster code is worth 2 uses; for example, 3 occurrences add 6 to
            // pp_Boosters1Left.
            int totalTime2add = 2 * countBoosterTime;
            int totalTime = totalTime2add + int.Parse(PlayerPrefs.GetString("pp_Boosters1Left"));
            if (countBoosterTime > 0)
            {
                PlayerPrefs.SetString("pp_Boosters1Left", totalTime.ToString());
            }


            //COUNT BOOSTER2REMOVE
            int countBoosterRemove = TextTool.CountStringOccurrences(URLResult, "BOOSTER:REMOVE");
            int totalRemove = countBoosterRemove + int.Parse(PlayerPrefs.GetString("pp_Boosters2Left"));
            if (countBoosterRemove > 0)
            {
                PlayerPrefs.SetString("pp_Boosters2Left", totalRemove.ToString());
            }

            //COUNT BOOSTER3CLUE
            int countBoosterClue = TextTool.CountStringOccurrences(URLResult, "BOOSTER:CLUE");
            int totalClue = countBoosterClue + int.Parse(PlayerPrefs.GetString("pp_Boosters3Left"));
            if (countBoosterClue > 0)
            {
                PlayerPrefs.SetString("pp_Boosters3Left", totalClue.ToString());
            }

            //COUNT BOOSTER4SKIP
            int countBoosterSkip = TextTool.CountStringOccurrences(URLResult, "BOOSTER:SKIP");
            int totalSkip = countBoosterSkip + int.Parse(PlayerPrefs.GetString("pp_Boosters4Left"));
            if (countBoosterSkip > 0)
            {
                PlayerPrefs.SetString("pp_Boosters4Left", totalSkip.ToString());
            }

            //COUNT 10K COINS
            int count10K = TextTool.CountStringOccurrences(URLResult, "10000");
            // Coins are reread from PlayerPrefs before each denomination, so the credits stack:
            // for example, one "10000" and one "50000" on 200 coins gives 10200 and then 60200.
            int total10K2add = 10000 * count10K;
            int total10KNow = total10K2add + int.Parse(PlayerPrefs.GetString("pp_PlayerCurrentCoins"));
            if (count10K > 0)
            {
                PlayerPrefs.SetString("pp_PlayerCurrentCoins", total10KNow.ToString());
                Debug.Log("COINS CREDIT 10000");
            }

            //COUNT 3K COINS
            int count30K = TextTool.CountStringOccurrences(URLResult, "3000");
            int total30K2add = 3000 * count30K;
            int total30KNow = total30K2add + int.Parse(PlayerPrefs.GetString("pp_PlayerCurrentCoins"));
            if (count30K > 0)
            {
                PlayerPrefs.SetString("pp_PlayerCurrentCoins", total30KNow.ToString());
                Debug.Log("COINS CREDIT 3000");
            }


            //COUNT 50K COINS
            int count50K = TextTool.CountStringOccurrences(URLResult, "50000");
            int total50K2add = 50000 * count50K;
            int total50KNow = total50K2add + int.Parse(PlayerPrefs.GetString("pp_PlayerCurrentCoins"));
            if (count50K > 0)
            {
                PlayerPrefs.SetString("pp_PlayerCurrentCoins", total50KNow.ToString());
                Debug.Log("COINS CREDIT 50000");
            }


            Debug.Log("DONE CHECKING OF APP OBJECTS");

            // The coin display refresh and the loading-screen callback happen only in the Home
            // scene on success; on error the callback runs in any scene.
            if (UnityEngine.Application.loadedLevelName == "Home")
            {
                callOnLoadPrefabs.RefreshCoinsCount();
                Debug.Log("Nagrefresh is coins...");
                callOnLoadingScreen.CallFromAPICalls();
            }
        }
        else
        {
            Debug.Log("Error Checking App Objects");
            callOnLoadingScreen.CallFromAPICalls();
        }

        
    }

    /// <summary>
    /// Requests the MainMenu load and clears the login, subscription and mobile PlayerPrefs; the
    /// statements after LoadLevel still run in this call.
    /// </summary>
    public void GoToMain()
    {
        Application.LoadLevel("MainMenu");
        PlayerPrefs.SetInt("pp_CurrentlyLogin", 0);
        PlayerPrefs.SetInt("pp_CurrentlySubscribe", 0);
        PlayerPrefs.SetString("pp_PlayerMobile", "0");
        
    }


    /// <summary>
    /// Runs on the background thread started in Start. If opening a stream to the web address
    /// succeeds, HasNet becomes "Yes"; any exception makes it "No".
    /// </summary>
    public void CheckForInternetConnectionStr() {

		try{
			using (var client = new WebClient()){
				using (client.OpenRead ("http://www.google.com"))
				{
					HasNet = "Yes";
				}
			}
		}catch{
			HasNet = "No";
		}
	}

    public static class TextTool
    {
        /// <summary>
        /// Counts non-overlapping matches by resuming the search just past each hit. For example,
        /// "BOOSTER:TIMEBOOSTER:TIME" with pattern "BOOSTER:TIME" gives 2, and "aaaa" with "aa"
        /// gives 2, not 3.
        /// </summary>
        public static int CountStringOccurrences(string text, string pattern)
        {
            // Loop through all instances of the pattern in 'text'.
            int count = 0;
            int i = 0;
            while ((i = text.IndexOf(pattern, i)) != -1)
            {
                i += pattern.Length;
                count++;
            }
            return count;
        }
    }


}
