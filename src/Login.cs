/*
 * Drives a mobile-number login screen: it checks the connection on start, validates the typed
 * number and password, sends them to a login endpoint, stores the returned tokens in PlayerPrefs,
 * then queries a subscription endpoint and switches panels according to the reply. A background
 * thread sets HasNet while the CheckNetAnimation coroutine animates a fill bar for seven seconds
 * and then reads it. Each request runs as a WWW coroutine: SubmitBtn leads to
 * WaitForLoginValidation, which on an access token calls ValidateSubscription and so
 * WaitForSubscriptionChecker. The three form buttons are disabled while a request is in flight and
 * re-enabled only on invalid input or a rejected login.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class Login : MonoBehaviour
{
    public Text txtPromptValidate;
    public Text txtMobileNum;
    public InputField txtPassword;
    public Text btnTextExitSuccess;
    public GameObject btnExitSuccess;


    public GameObject Panel1;
    public GameObject PrompForValidation;
    public GameObject LoginSuccessfulPanel;
    public GameObject SubmitBtnObject;
    public GameObject btnNotYerRegistered;
    public GameObject btnForgotPassword;
    public APICalls callONScriptAPICalls;
    public App42_Storage callOnApp42_StorageScripts;
    public TutorialManager CallOnTutorialManager;
    /// <summary>
    /// Set by ValidateLoginInput and overwritten by the connection and waiting coroutines;
    /// SubmitBtn and ValidateSubscription only send a request when it is true right after
    /// validation.
    /// </summary>
    bool InputISValid;
    public string AppName;
    public GameObject btnExit;
    public GameObject dataUpload;
    public GameObject dataUploadExtiBtn;
    public Transform LoadingBar;
    /// <summary>
    /// Progress of the bar from 0 up to 100; speed is added per second, so with speed 20 the bar
    /// fills in about five seconds and then restarts at 0.
    /// </summary>
    [SerializeField]
    private float currentAmount;
    [SerializeField]
    private float speed;
    public Text LoadingMessage;
    /// <summary>
    /// When this is 1, FixedUpdate advances the bar on every physics step.
    /// </summary>
    public int startLoadingAnim;
    public string CheckNetNow;
    public string CheckNetNow2;
    public int LoginOK; 
    /// <summary>
    /// Becomes 1 only after the subscription endpoint answers "200"; SetLoginToTrue reads it to
    /// decide the stored subscription flag.
    /// </summary>
    public int SubscriptionIsOK;
    public EventLogging CallOnEventLogging;

    /// <summary>
    /// Runs CheckForInternetConnectionStr off the main thread, because the WebClient call blocks
    /// until it connects or fails.
    /// </summary>
    internal System.Threading.Thread checkNow;
    /// <summary>
    /// Written by that thread as "Yes" or "No" and stays empty until it finishes; CheckNetAnimation
    /// treats anything other than "Yes" as offline.
    /// </summary>
    internal string HasNet = string.Empty;
    private App42_Storage CallONApp42 = new App42_Storage();

    // Use this for initialization
    void Start()
    {
        // The blocking probe runs on its own thread while the coroutine keeps the bar moving on
        // the main thread, and the coroutine reads the result only after its seven-second wait.
        checkNow = new System.Threading.Thread(CheckForInternetConnectionStr);
        checkNow.Start();
        StartCoroutine(CheckNetAnimation());

    }

    void FixedUpdate()
    {
        if (startLoadingAnim == 1)
        {
            StartDownloadAnimation();
        }
    }
    public void StartDownloadAnimation()
    {
        if (currentAmount < 100)
        {
            // Example: speed 50 and a delta of 0.02 s add 1 per call; once currentAmount reaches
            // 100 the next call resets it to 0, so the bar loops instead of stopping full. Inside
            // FixedUpdate, Time.deltaTime returns the fixed step.
            currentAmount += speed * Time.deltaTime;
        }
        else
        {
            currentAmount = 0;
        }
        // Image.fillAmount takes 0 to 1, hence the division by 100.
        LoadingBar.GetComponent<Image>().fillAmount = currentAmount / 100;
    }

    public void SubmitBtn()
    {
        // AppName is overwritten on every submit, so a value set in the Inspector never reaches
        // the request.
        AppName = "TextManalo";
        txtPromptValidate.text = string.Empty;

        // Validation sets InputISValid synchronously and shows its own prompt on failure, so
        // nothing is sent for invalid input.
        ValidateLoginInput();
       
       
        if (InputISValid == true)
        {
            // Mobile and password are URL-escaped so characters such as & or + in them cannot
            // split the query string.
            string submitURL = "http://gw.textgateway.example/Login.php?" +
            "appCode=" + AppName +
            "&msisdn=" + WWW.EscapeURL(txtMobileNum.text) +
            "&password=" + WWW.EscapeURL(txtPassword.text);
            btnNotYerRegistered.GetComponent<Button>().interactable = false;

            WWW www = new WWW(submitURL);
            StartCoroutine(WaitForLoginValidation(www));
            // The logged URL replaces the escaped password segment with asterisks, so the log
            // shows the number but not the password.
            Debug.Log("URL:" + submitURL.Replace("&password=" + WWW.EscapeURL(txtPassword.text), "&password=***"));
            // These stay disabled until WaitForLoginValidation re-enables them on a rejected
            // login; a network error leaves them disabled.
            SubmitBtnObject.GetComponent<Button>().interactable = false;
            btnNotYerRegistered.GetComponent<Button>().interactable = false;
            btnForgotPassword.GetComponent<Button>().interactable = false;
        }
    }

    public void ValidateSubscription(string msisdn)
    {
        AppName = "TextManalo";
        txtPromptValidate.text = string.Empty;
        // Example: "09123456789" becomes "63" + "9123456789" = "639123456789"; Min(10, Length - 1)
        // keeps at most ten digits after the leading 0, so longer input is cut and shorter input
        // is kept whole.
        if (msisdn.StartsWith("09"))
        {
            msisdn = "63" + msisdn.Substring(1, System.Math.Min(10, msisdn.Length - 1));
        }
        // ValidateLoginInput checks the text fields, not the msisdn argument, so the request
        // depends on the form contents still being valid here.
        ValidateLoginInput();


        if (InputISValid == true)
        {
            string submitURL = "http://gw.textgateway.example/SubsChecker1.php?" +
            "service_code=MBACKEND_TEXTMANALO" +
            "&msisdn=" + msisdn;

            WWW www = new WWW(submitURL);
            StartCoroutine(WaitForSubscriptionChecker(www));

            SubmitBtnObject.GetComponent<Button>().interactable = false;
            btnForgotPassword.GetComponent<Button>().interactable = false;
            btnNotYerRegistered.GetComponent<Button>().interactable = false;


        }
    }

    IEnumerator WaitForSubscriptionChecker(WWW www)
    {

        // Yielding the WWW suspends the coroutine until the request completes.
        yield return www;
        if (www.error == null)
        {
            // Only a body of exactly "200" counts as subscribed; any other body, even with
            // surrounding whitespace, takes the else branch.
            if (www.text == "200")
            {
                {
                    btnNotYerRegistered.GetComponent<Button>().interactable = false;
                    SubmitBtnObject.GetComponent<Button>().interactable = false;
                    btnForgotPassword.GetComponent<Button>().interactable = false;
                    btnExitSuccess.GetComponent<Button>().interactable = false;
                    btnTextExitSuccess.text = "please wait...";

                    // The two waits total fifteen seconds: after five the success panel appears,
                    // and after ten more the exit button becomes usable with the "proceed" label.
                    yield return new WaitForSeconds(5f);
                    SubscriptionIsOK = 1;
                    LoginSuccessfulPanel.SetActive(true);
                    Panel1.SetActive(false);

                    yield return new WaitForSeconds(10f);
                    btnTextExitSuccess.text = "you may now proceed";
                    btnExitSuccess.GetComponent<Button>().interactable = true;
                    btnExit.SetActive(false);
                    btnNotYerRegistered.GetComponent<Button>().interactable = false;
                    SubmitBtnObject.GetComponent<Button>().interactable = false;
                    btnForgotPassword.GetComponent<Button>().interactable = false;
                   
                    // Asks APICalls to fetch app objects once the subscription is confirmed.
                    callONScriptAPICalls.CheckForAppObjects();

                }

            }
            else
            {
                yield return new WaitForSeconds(5f);
                LoginSuccessfulPanel.SetActive(true);
                Panel1.SetActive(false);
                // Stores the unsubscribed state, then WaitingAnimation keeps the loading overlay
                // up for fifteen seconds.
                PlayerPrefs.SetInt("pp_CurrentlySubscribe", 0);
                btnExit.SetActive(false);

                btnNotYerRegistered.GetComponent<Button>().interactable = false;
                SubmitBtnObject.GetComponent<Button>().interactable = false;
                btnForgotPassword.GetComponent<Button>().interactable = false;

                StartCoroutine(WaitingAnimation());

            }
        }
        else
        {
            // A transport error shows the connection message and the overlay's exit button; the
            // form buttons are left disabled.
            LoadingMessage.text = "Internet Connection Error. Please check to proceed.";
            dataUpload.SetActive(true);
            dataUploadExtiBtn.SetActive(true);
            PrompForValidation.SetActive(true);
        }

    }

    public void ValidateLoginInput()
    {
        string txtMobile = txtMobileNum.text;
        string txtPass = txtPassword.text;

        // The checks run in order, length first and then the "63" prefix, so a number like
        // "63912345678" passes the length test and is rejected by the second branch.
        if (txtMobile.Length < 8 || txtPass.Length < 5) // MINIMUM of 8 since LONG CODE should be 21491251 (8) and a min of 5 in rand password.
        {
            PrompForValidation.SetActive(true);
            txtPromptValidate.text = "Invalid Mobile or Password";
            InputISValid = false;
            // Re-enabling lets the user retry after correcting the fields, even if a connection
            // check had disabled the button.
            SubmitBtnObject.GetComponent<Button>().interactable = true;
            
        }
        else if (txtMobile.StartsWith("63"))
        {
            PrompForValidation.SetActive(true);
            txtPromptValidate.text = "Mobile Number Format should be 09...";
            InputISValid = false;
            SubmitBtnObject.GetComponent<Button>().interactable = true;
            Debug.Log("INVALID ENTRY 63...");

        }
        else
        {
            // On success no prompt is changed and button states are left to the caller.
            InputISValid = true;
            return;
        }

    }

    IEnumerator WaitForLoginValidation(WWW www)
    {
        yield return www;
        // Unlike WaitForSubscriptionChecker, an empty error string is also treated as success
        // here.
        if (string.IsNullOrEmpty(www.error))
        {
            Debug.Log("AFTER.....WWW Ok!: " + www.text);
            // The body is expected to be a JSON object; MiniJSON returns its top-level keys as a
            // dictionary.
            var WebReply = MiniJSON.Json.Deserialize(www.text) as Dictionary<string, object>;

            foreach (KeyValuePair<string, object> pair in WebReply)
            {
                if (pair.Key == "accessToken")
                {
                    PlayerPrefs.SetString("pp_AccessToken", System.Convert.ToString(pair.Value));
                }
                if (pair.Key == "identityToken")
                {
                    PlayerPrefs.SetString("pp_IdentityToken", System.Convert.ToString(pair.Value));
                }

                // Written for every pair, so the typed number is stored whether or not a token
                // arrived.
                PlayerPrefs.SetString("pp_PlayerMobile", txtMobileNum.text); // always addresses on this

                // Reaching the accessToken pair starts the post-login flow: the player existence
                // check, the subscription check, the button lock and the pp_FromLogin flag.
                if (pair.Key == "accessToken")
                {
                    LoginOK = 1;
                    btnExit.SetActive(false);

                    string strMobile = txtMobileNum.text;
                    callOnApp42_StorageScripts.CheckIfPlayerAlreadyExist(txtMobileNum.text);
                    // ValidateSubscription re-runs ValidateLoginInput on the current fields before
                    // sending.
                    ValidateSubscription(strMobile); // This service direct on API Calls to check for APP OBJECTS ON START and after API.
                    

                    SubmitBtnObject.GetComponent<Button>().interactable = false;
                    btnNotYerRegistered.GetComponent<Button>().interactable = false;
                    btnForgotPassword.GetComponent<Button>().interactable = false;
                    PlayerPrefs.SetInt("pp_FromLogin", 1);

                }
                else if (!WebReply.ContainsKey("accessToken"))
                {
                    // With no accessToken in the reply, each pair's value is written to the prompt
                    // in turn, so the text left showing is the value of the last pair iterated.
                    txtPromptValidate.text = System.Convert.ToString(pair.Value);
                    PrompForValidation.SetActive(true);

                    // Re-enables the form so the user can retry or take the register or
                    // forgot-password routes.
                    btnNotYerRegistered.GetComponent<Button>().interactable = true;
                    SubmitBtnObject.GetComponent<Button>().interactable = true;
                    btnForgotPassword.GetComponent<Button>().interactable = true;

                   
                    
                }
            }

        }
        else
        {
            LoadingMessage.text = "Internet Connection Error. Please check to proceed.";
            dataUpload.SetActive(true);
            dataUploadExtiBtn.SetActive(true);
            PrompForValidation.SetActive(true);
        }
    }

 

    public void SetChangePasswordToTrue()
    {
        // ChangePassword is a static string on APICalls holding "True" or "False" rather than a
        // bool.
        APICalls.ChangePassword = "True";
    }

    public void SetChangePasswordToFalse()
    {
        APICalls.ChangePassword = "False";
    }

    IEnumerator CheckForConnection() // Check Net Before Submission
    {
        // Ping starts asynchronously; the loop waits a fixed five seconds and only then reads
        // isDone, so a reply that comes later than that counts as no connection.
        Ping png = new Ping("8.8.8.8");
        float startTime = Time.time;
        LoadingMessage.text = "Please wait checking Internet Connection...";
        StartDownloadAnimation();
        // Steps the bar every 0.1 s during the wait.
        while (Time.time < startTime + 5f)
        {
            yield return new WaitForSeconds(0.1f);
            StartDownloadAnimation();
        }
        if (png.isDone)
        {
            print("Connected!");
            dataUpload.SetActive(false);
            currentAmount = 0;

        }
        else
        {
            Debug.Log("No internet");
            txtPromptValidate.text = "No Internet Connection. Please check to proceed.";
            LoadingMessage.text = "No Internet Connection. Please check to proceed.";
            dataUploadExtiBtn.SetActive(true);
            PrompForValidation.SetActive(true);
            SubmitBtnObject.GetComponent<Button>().interactable = false;
        }

    }


    IEnumerator ONSubmitCheckForConnection()
    {
        Ping png = new Ping("8.8.8.8");
        float startTime = Time.time;
        LoadingMessage.text = "Please wait checking Internet Connection...";

        while (Time.time < startTime + 5f)
        {
            // Same check as CheckForConnection, but the bar steps on each fixed update and the
            // outcome is also recorded in InputISValid.
            yield return new WaitForFixedUpdate();
            StartDownloadAnimation();
        }
        if (png.isDone)
        {
            print("Connected!");
            dataUpload.SetActive(false);
            currentAmount = 0;
            InputISValid = true;
        }
        else
        {
            Debug.Log("No internet");
            txtPromptValidate.text = "No Internet Connection. Please check to proceed.";
            LoadingMessage.text = "No Internet Connection. Please check to proceed.";
            dataUploadExtiBtn.SetActive(true);
            PrompForValidation.SetActive(true);
            SubmitBtnObject.GetComponent<Button>().interactable = false;
            InputISValid = false;
        }

    }


    public void GoToMain()
    {
        // The method keeps running after this call returns, so the resets below still clear the
        // login, subscription and stored mobile number.
        Application.LoadLevel("MainMenu");
        PlayerPrefs.SetInt("pp_CurrentlyLogin", 0);
        PlayerPrefs.SetInt("pp_CurrentlySubscribe", 0);
        PlayerPrefs.SetString("pp_PlayerMobile", "0");
    }


    // Check Internet Before Loading UI
    IEnumerator CheckNetAnimation()
    {
        float startTime = Time.time;
        dataUpload.SetActive(true);
        LoadingMessage.text = "Please wait checking Internet Connection..";
        // Seven seconds gives the background thread time to finish; if it has not, HasNet is still
        // empty and the offline branch runs.
        while (Time.time < startTime + 7f)
        {
            yield return new WaitForFixedUpdate();
            StartDownloadAnimation();
        }
        if (HasNet == "Yes")
        {
            print("Connected!");
            dataUpload.SetActive(false);
            currentAmount = 0;
            InputISValid = true;
        }
        else
        {
            Debug.Log("No internet");
            txtPromptValidate.text = "No Internet Connection. Please check to proceed.";
            LoadingMessage.text = "No Internet Connection. Please check to proceed.";
            dataUploadExtiBtn.SetActive(true);
            PrompForValidation.SetActive(true);
            // Submit stays disabled when offline; only the overlay's exit button is offered.
            SubmitBtnObject.GetComponent<Button>().interactable = false;
            InputISValid = false;
        }
    }

    IEnumerator WaitingAnimation()
    {
        float startTime = Time.time;
        dataUpload.SetActive(true);
        LoadingMessage.text = "Please wait checking saved data...";
        dataUploadExtiBtn.SetActive(false);
        // Hides the exit button on every step so nothing can bring it back during the
        // fifteen-second wait.
        while (Time.time < startTime + 15f)
        {
            yield return new WaitForFixedUpdate();
            StartDownloadAnimation();
            dataUploadExtiBtn.SetActive(false);
        }
        dataUpload.SetActive(false);
        currentAmount = 0;
        InputISValid = true;
    }

    public string GetHtmlFromUri(string resource)
    {
        string html = string.Empty;
        System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(resource);

        try
        {
            using (System.Net.HttpWebResponse resp = (System.Net.HttpWebResponse)req.GetResponse())
            {
                // Status codes 200 through 298 count as success; error statuses usually make
                // GetResponse throw, and the catch turns that into an empty string.
                bool isSuccess = (int)resp.StatusCode < 299 && (int)resp.StatusCode >= 200;
                if (isSuccess)
                {
                    using (System.IO.StreamReader reader = new System.IO.StreamReader(resp.GetResponseStream()))
                    {
                        // Reads once into a ten-character buffer and shrinks the array to the
                        // count actually read, so at most the first ten characters are returned,
                        // fewer if that single read delivers less.
                        char[] cs = new char[10];
                        System.Array.Resize(ref cs, reader.Read(cs, 0, cs.Length));
                        foreach (char ch in cs)
                        {
                            html += ch;
                        }
                    }
                }
            }
        }
        catch
        {
            return "";
        }
        return html;
    }

    public void CheckForInternetConnectionStr()
    {
        try
        {
            // Opening a stream to the site is the whole test; any exception, such as a DNS failure
            // or timeout, sets "No".
            using (var client = new System.Net.WebClient())
                using (client.OpenRead("http://www.google.com"))
                {
                    HasNet = "Yes";
                }
                
        }
        catch
        {
            HasNet = "No";
        }


    }

    IEnumerator CheckingAppObjectsAnimation()
    {
        // The fetch starts before the overlay appears, and the bar then runs for fifteen seconds
        // however soon the fetch finishes.
        callONScriptAPICalls.CheckForAppObjects();
        float startTime = Time.time;
        dataUpload.SetActive(true);
        LoadingMessage.text = "Please wait checking additional game data...";
        dataUploadExtiBtn.SetActive(false);
        while (Time.time < startTime + 15f)
        {
            yield return new WaitForFixedUpdate();
            StartDownloadAnimation();
            dataUploadExtiBtn.SetActive(false);
        }
        dataUpload.SetActive(false);
        currentAmount = 0;
        InputISValid = true;
    }

    public void SetLoginToTrue()
    {
        PlayerPrefs.SetInt("pp_CurrentlyLogin", 1);
        // Clears the saved event log before logging the LOGIN event, so the log starts fresh for
        // this login.
        PlayerPrefs.SetString("pp_EventLogs", string.Empty);
        CallOnEventLogging.SaveNONButtonEvents("LOGIN", "1");

        // The subscribed flag is only raised here, never cleared; GoToMain and the unsubscribed
        // branch of WaitForSubscriptionChecker clear it.
        if (SubscriptionIsOK == 1)
        {
            PlayerPrefs.SetInt("pp_CurrentlySubscribe", 1);
        }

    }
}
