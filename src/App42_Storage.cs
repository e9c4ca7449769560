/*
 * Keeps a player's progress in Unity PlayerPrefs in step with one JSON document per player in the
 * App42 storage collection PlayerPrefs of database TextManaloDB, matched by MobileNum or
 * AccessToken. GetPlayerPrefsInfo copies PlayerPrefs into the public fields, and two builders turn
 * those fields into JSON for an insert or an update. WaitForStorageResponse maps a downloaded
 * document back into PlayerPrefs and then uploads it again. Every request runs in a coroutine that
 * polls the shared callBack and CallBackResult fields once per frame, driving the loading overlay
 * while it waits.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using com.shephertz.app42.paas.sdk.csharp;
using com.shephertz.app42.paas.sdk.csharp.storage;
using MiniJSON;
using UnityEngine.UI;
using System;
using AssemblyCSharp;


    /// <summary>
    /// Every request is awaited with StartCoroutine, so this component must sit on an active
    /// GameObject. The overlay, exit button, bar, message text and the three component references
    /// must be assigned in the Inspector before any request runs, because the coroutines use them
    /// without null checks.
    /// </summary>
    public class App42_Storage : MonoBehaviour
    {
        /// <summary>
        /// The single response handler handed to every storage call and read by every coroutine
        /// through getResult. The coroutines also share CallBackResult, so they assume only one
        /// request is in flight at a time; two overlapping requests would clear and read the same
        /// result.
        /// </summary>
        StorageResponse callBack = new StorageResponse();

        /// <summary>
        /// Holds the local save as read by GetPlayerPrefsInfo. The JSON builders read only these
        /// fields, never PlayerPrefs directly, so values set here without calling
        /// GetPlayerPrefsInfo are overwritten by it before each upload.
        /// </summary>
        public string PlayerNumber;
        /// <summary>
        /// Read from the pp_IdentityToken key and written back to that same key by
        /// WaitForStorageResponse from the document's IdentityCode value.
        /// </summary>
        public String IdentityCode;
        /// <summary>
        /// Read from pp_AccessToken and sent as the last JSON key. The download path never writes
        /// it back to PlayerPrefs, so the local token survives a download unchanged.
        /// </summary>
        public String AccessToken;
        /// <summary>
        /// Coins, life and the four booster counts stay strings the whole way: GetString on read,
        /// quoted text in JSON, and SetString on download, so no number parsing happens for them.
        /// </summary>
        public string PlayerCoins;
        /// <summary>
        /// Points and UnlockCount are ints locally but travel as quoted strings. For example, 12 is
        /// sent as "Points":"12" and parsed back with Convert.ToInt32 on download.
        /// </summary>
        public int PlayerPoints;
        public string PlayerLife;
        public string ParseBooster1Time;
        public string ParseBooster2Remove;
        public string ParseBooster3Clue;
        public string ParseBooster4Skip;
        public int CategoryDetect;
        /// <summary>
        /// Static text that WaitForStorageResponse parses instead of CallBackResult after a
        /// successful find. It must already hold the found document when that coroutine reaches its
        /// success branch.
        /// </summary>
        public static String jsonDocOutput;

        /// <summary>
        /// Per-round values stored under pp_*Rnd keys. Several JSON keys differ from the field
        /// names: PinoySlangRnd is sent as Fiesta, MatikRnd as Matiks and SalingPusaRnd as
        /// SalangPusa. A rename therefore has to be made in GetPlayerPrefsInfo, in both JSON
        /// builders and in the download mapping at once.
        /// </summary>
        public int PnoyKaNgaRnd;
        public int ChibuganRnd;
        public int HayupKaRnd;
        public int HUuRnd;
        public int SalingPusaRnd;
        public int AngSweetRnd;
        public int UsoYanRnd;
        public int MatikRnd;
        public int PinoySlangRnd;
        public int PaskoNaRnd;

        /// <summary>
        /// Category values follow the same three-way naming. For example, Folklore travels as
        /// PnoyFolklore and is saved locally as pp_PnoyFolkLore, while Sports travels as
        /// LabanSports and is saved as pp_LabanangSports.
        /// </summary>
        public int Folklore;
        public int Kasabihan;
        public int Lakwatsa;
        public int Sports;
        public int Showbiz;
        public int Bugtong;
        public int Kasaysayan;
        public int MadeInDa;
        public int Denumero;
        public int Berde;
        /// <summary>
        /// The first enabled tier covers seven rounds, HuU through Pasko, plus the ten categories.
        /// PnoyKaNga, Chibugan and Hayup have enabled flags only in tiers 2 and 3, and every tier
        /// sends and reads exactly these fields.
        /// </summary>
        public int HUuRndEnabled;
        public int SalingPusaRndEnabled;
        public int AngSweetRndEnabled;
        public int UsoYanRndEnabled;
        public int MatikRndEnabled;
        public int PinoySlangRndEnabled;
        public int PaskoNaRndEnabled;
        public int FolkloreEnabled;
        public int KasabihanEnabled;
        public int LakwatsaEnabled;
        public int SportsEnabled;
        public int ShowbizEnabled;
        public int BugtongEnabled;
        public int KasaysayanEnabled;
        public int MadeInDaEnabled;
        public int DenumeroEnabled;
        public int BerdeEnabled;
        /// <summary>
        /// Tiers 2 and 3 cover all ten rounds and all ten categories. Their PlayerPrefs keys mix
        /// naming styles, for example pp_PinoyKaNgaEnabled2 beside pp_HUuRndEnabled2, so copy the
        /// exact key string when adding a flag.
        /// </summary>
        public int PnoyKaNgaRndEnabled2;
        public int ChibuganRndEnabled2;
        public int MatikRndEnabled2;
        public int HayupKaRndEnabled2;
        public int HUuRndEnabled2;
        public int SalingPusaRndEnabled2;
        public int AngSweetRndEnabled2;
        public int UsoYanRndEnabled2;
        public int PinoySlangRndEnabled2;
        public int PaskoNaRndEnabled2;
        public int FolkloreEnabled2;
        public int KasabihanEnabled2;
        public int LakwatsaEnabled2;
        public int SportsEnabled2;
        public int ShowbizEnabled2;
        public int BugtongEnabled2;
        public int KasaysayanEnabled2;
        public int MadeInDaEnabled2;
        public int DenumeroEnabled2;
        public int BerdeEnabled2;
        public int PnoyKaNgaRndEnabled3;
        public int ChibuganRndEnabled3;
        public int MatikRndEnabled3;
        public int HayupKaRndEnabled3;
        public int HUuRndEnabled3;
        public int SalingPusaRndEnabled3;
        public int AngSweetRndEnabled3;
        public int UsoYanRndEnabled3;
        public int PinoySlangRndEnabled3;
        public int PaskoNaRndEnabled3;
        public int FolkloreEnabled3;
        public int KasabihanEnabled3;
        public int LakwatsaEnabled3;
        public int SportsEnabled3;
        public int ShowbizEnabled3;
        public int BugtongEnabled3;
        public int KasaysayanEnabled3;
        public int MadeInDaEnabled3;
        public int DenumeroEnabled3;
        public int BerdeEnabled3;
        public int CurrentlySubscribed;

        /// <summary>
        /// Carried as an opaque string between pp_DateToday and the DateToday JSON key. Nothing in
        /// this class parses or compares it.
        /// </summary>
        public string DateToday;
        public int UnlockCount;

        /// <summary>
        /// The loading overlay, shown while a request is polled and usually hidden when it ends. On
        /// most failures it is left up with a message, and ShowPullDataPanelExitBtn is activated so
        /// the player can dismiss it.
        /// </summary>
        public GameObject ShowPullDataPanel;
        public GameObject ShowPullDataPanelExitBtn;
        public static String PUllData;
        /// <summary>
        /// Raw result text of the latest storage request. Each coroutine clears it to empty first
        /// and loops until getResult fills it. It then picks a branch by testing for the substrings
        /// Not Found or Error rather than by parsing the text.
        /// </summary>
        public String CallBackResult;
        /// <summary>
        /// Scene components called on results. CallOnValidateEvents is called for an unknown token,
        /// CallOnAPICalls by SetChangePasswordToFalse, and CallOnEventLogs after a successful save
        /// outside MainMenu.
        /// </summary>
        public ValidateEvents CallOnValidateEvents;
        public APICalls CallOnAPICalls;
        public int ValidAccessToken;
        public EventLogging CallOnEventLogs;

        //Server Calls
        public static String jsonFindValue = "0";

        /// <summary>
        /// The service entry point every coroutine uses to build a StorageService.
        /// CheckIfPlayerAlreadyExist and FindInfoUpdateLocalData never create it, so they rely on
        /// Start or an earlier public call having set it.
        /// </summary>
        ServiceAPI sp;
        StorageService storageService;


        /// <summary>
        /// Creating sp here lets the search methods that never rebuild it work once the component
        /// has started. Calling them before Start, for example from another script's Awake, reaches
        /// BuildStorageService while sp is still null.
        /// </summary>
        void Start ()
        {
            sp = new ServiceAPI ("YOUR_APP42_API_KEY", "YOUR_APP42_SECRET_KEY");
        }




        #region my_Update
        /// <summary>
        /// Left empty; all per-frame work happens in the coroutines' polling loops instead.
        /// </summary>
        void Update ()
        {

        }
        #endregion

        #region my_Awake
        void Awake ()
        {
        }
        #endregion

        /// <summary>
        /// StartDownloadAnimation drives the fillAmount of this Transform's Image component, so the
        /// object must carry an Image. Otherwise GetComponent finds none and the fillAmount
        /// assignment fails.
        /// </summary>
        public Transform LoadingBar;
        [SerializeField]
        private float currentAmount;
        [SerializeField]
        private float speed;
        /// <summary>
        /// Text changed to a connection or logout message when a request finishes; nothing here
        /// resets it when a new request starts.
        /// </summary>
        public Text LoadingMessage;

        /// <summary>
        /// Advances the looping bar by one step, so it animates only when called once per frame, as
        /// the polling loops do. Worked example: speed 50 at 60 fps adds 50 × 0.0167 ≈ 0.83 per
        /// call, so a full sweep takes about 120 calls.
        /// </summary>
        public void StartDownloadAnimation()
        {
            // The limit is tested before the add, so the value can pass 100 by one step. For
            // example, 99.5 + 0.83 = 100.33 gives a fill of 1.0033 for that frame, and the next
            // call wraps it to 0.
            if (currentAmount < 100)
            {
                
                currentAmount += speed * Time.deltaTime;
            }
            else
            {
               
                // Wrapping to 0 instead of holding at 100 keeps the bar cycling, since the length
                // of a request is not known in advance.
                currentAmount = 0;
            }

            // Dividing by 100 maps the 0 to 100 scale onto the 0 to 1 range that fillAmount uses.
            LoadingBar.GetComponent<Image>().fillAmount = currentAmount / 100;
        }

        /// <summary>
        /// Checks the Access Token for validation. If the access Token is found, the player info is updated on the cloud. If not, the token is handled as invalid.
        /// </summary>
        /// <param name="TokenToSearh">Token to search.</param>
        public void CheckAccessToken(String TokenToSearh)
        {
                   
            //lets search for access token
            sp = new ServiceAPI ("YOUR_APP42_API_KEY", "YOUR_APP42_SECRET_KEY");
            // Only gathers the search arguments and returns at once. The outcome is handled frames
            // later by WaitForSearchingAccessCode, so callers cannot read a result right after
            // this call. The search matches documents whose AccessToken column equals the given
            // token.
            StorageResponse callBack = new StorageResponse ();
            string dbName1 = "TextManaloDB";
            string collectionName1 = "PlayerPrefs";
            string ColumnKey1 = "AccessToken";
            string columnValue1 = TokenToSearh;
                      
            // The coroutine belongs to this component, so deactivating or destroying its
            // GameObject ends the wait before any branch runs.
            StartCoroutine(WaitForSearchingAccessCode(dbName1, collectionName1, ColumnKey1, columnValue1)); 
                 
        }

        //lets wait for the result from app42
      
            private IEnumerator WaitForSearchingAccessCode (string dbName1, string collectionName1, string ColumnKey1, string columnValue1)
            {           
        
                // Clearing first makes the loop below wait for this request instead of exiting on
                // the text left by an earlier one.
                CallBackResult = string.Empty;

                // Built from the sp created in CheckAccessToken just before this coroutine
                // started.
                StorageService storageService = sp.BuildStorageService ();
                // The result reaches this coroutine only through the shared callBack field, which
                // the loop below polls; the call itself hands nothing back here.
                storageService.FindDocumentByKeyValue (dbName1, collectionName1, ColumnKey1, columnValue1, callBack);
                                                    
                // Each pass yields one frame, then reads getResult. Because the condition is
                // tested after that read, the loop ends on the first frame that getResult returns
                // non-empty text. The value copied from jsonFindValue before the yield is always
                // replaced before the test.
                while (string.IsNullOrEmpty(CallBackResult))
                {   
                    CallBackResult = jsonFindValue;

                    yield return null;
                    // The overlay first appears after the first yield, so it shows from the second
                    // frame on, and it is set active again on every pass.
                    ShowPullDataPanel.SetActive(true);
                    CallBackResult = callBack.getResult ();

                    StartDownloadAnimation();
                }

                // Not Found is tested before Error, so a result containing both is handled as an
                // unknown token rather than as a failed check.
                if(CallBackResult.Contains("Not Found")){
             
             
                    ShowPullDataPanel.SetActive(false);
                
                    // Hands the unknown token to CallOnValidateEvents; this coroutine does nothing
                    // else in this case.
                    CallOnValidateEvents.InvalidAccessToken();

                    Debug.Log("ACCESS TOKEN NOT FOUND..YOU WILL NOW BE LOGOUT");
             
                }
                else if(CallBackResult.Contains("Error")){
                    // Unable to check the token: neither log out nor upload over the cloud data.
                    ShowPullDataPanel.SetActive(false);
                }
                else{
                    // Any other text counts as a found token. The current local save is then
                    // pushed to the document whose MobileNum equals pp_PlayerMobile.
                    ShowPullDataPanel.SetActive(false);

                    Debug.Log("ACCESS TOKEN FOUND...YOU MAY PROCEED.");
                
                    // UpdateInfoOnCloud starts its own coroutine, which clears CallBackResult and
                    // reuses callBack. This coroutine therefore must not read either of them after
                    // this point.
                    UpdateInfoOnCloud(PlayerPrefs.GetString("pp_PlayerMobile"));

                    // This five-second wait only delays the end of this coroutine, since nothing
                    // follows it.
                    yield return new WaitForSeconds(5);

                }
             
            }
                       
            ///////////// InsertInfo when info is not yet in the server/////////////
        public void InsertInfo()
            {
                // Builds a complete new document from the local save and starts the insert.
                // GetPlayerPrefsInfo has to run before the JSON is built, or the fields would
                // still hold values from an earlier call.
                StorageResponse callBack = new StorageResponse ();
                GetPlayerPrefsInfo ();

                sp = new ServiceAPI ("YOUR_APP42_API_KEY", "YOUR_APP42_SECRET_KEY");
                string dbName1 = "TextManaloDB";
                string collectionName1 = "PlayerPrefs";
                // Built by string concatenation, with every value quoted as a string, ints
                // included, so an UnlockCount of 3 becomes "UnlockCount":"3". The key list must
                // match the update builder and the download mapping. AccessToken comes last,
                // without a trailing comma, so it closes the object.
                string playerInfoJSON1 = "{\"MobileNum\":\""+PlayerNumber+"\"," +
                    "\"IdentityCode\":\"" + IdentityCode + "\"," +
                    "\"Coins\":\"" + PlayerCoins + "\"," +
                    "\"Points\":\"" + PlayerPoints + "\"," +
                    "\"Life\":\"" + PlayerLife + "\"," +
                    "\"TimeBooster\":\"" + ParseBooster1Time + "\"," +
                    "\"RemoveBooster\":\"" + ParseBooster2Remove + "\"," +
                    "\"ClueBooster\":\"" + ParseBooster3Clue + "\"," +
                    "\"SkipBooster\":\"" + ParseBooster4Skip + "\"," +
                    "\"DateToday\":\"" + DateToday + "\"," +
                    "\"UnlockCount\":\"" + UnlockCount + "\"," +

                    "\"PnoyKaNga\":\"" + PnoyKaNgaRnd + "\"," +
                    "\"Chibugan\":\"" + ChibuganRnd + "\"," +
                    "\"Hayup\":\"" + HayupKaRnd + "\"," +
                    "\"HuU\":\"" + HUuRnd + "\"," +
                    "\"SalangPusa\":\"" + SalingPusaRnd + "\"," +
                    "\"AngSweet\":\"" + AngSweetRnd + "\"," +
                    "\"UsoYan\":\"" + UsoYanRnd + "\"," +
                    "\"Fiesta\":\"" + PinoySlangRnd + "\"," +
                    "\"Matiks\":\"" + MatikRnd + "\"," +
                    "\"Pasko\":\"" + PaskoNaRnd + "\"," +

                    "\"PnoyFolklore\":\"" + Folklore + "\"," +
                    "\"Kasabihan\":\"" + Kasabihan + "\"," +
                    "\"Lakwatsa\":\"" + Lakwatsa + "\"," +
                    "\"LabanSports\":\"" + Sports + "\"," +
                    "\"PnoyShowbiz\":\"" + Showbiz + "\"," +
                    "\"Bugtong\":\"" + Bugtong + "\"," +
                    "\"Kasaysayan\":\"" + Kasaysayan + "\"," +
                    "\"MadeInPhil\":\"" + MadeInDa + "\"," +
                    "\"Denumero\":\"" + Denumero + "\"," +
                    "\"Berde\":\"" + Berde + "\"," +
                    //#########################custom round play###############
                    "\"HuU_Enabled\":\"" + HUuRndEnabled + "\"," +
                    "\"SalangPusa_Enabled\":\"" + SalingPusaRndEnabled + "\"," +
                    "\"AngSweet_Enabled\":\"" + AngSweetRndEnabled + "\"," +
                    "\"UsoYan_Enabled\":\"" + UsoYanRndEnabled + "\"," +
                    "\"Fiesta_Enabled\":\"" + PinoySlangRndEnabled + "\"," +
                    "\"Matiks_Enabled\":\"" + MatikRndEnabled + "\"," +
                    "\"Pasko_Enabled\":\"" + PaskoNaRndEnabled + "\"," +

                    "\"PnoyFolklore_Enabled\":\"" + FolkloreEnabled + "\"," +
                    "\"Kasabihan_Enabled\":\"" + KasabihanEnabled + "\"," +
                    "\"Lakwatsa_Enabled\":\"" + LakwatsaEnabled + "\"," +
                    "\"LabanSports_Enabled\":\"" + SportsEnabled + "\"," +
                    "\"PnoyShowbiz_Enabled\":\"" + ShowbizEnabled + "\"," +
                    "\"Bugtong_Enabled\":\"" + BugtongEnabled + "\"," +
                    "\"Kasaysayan_Enabled\":\"" + KasaysayanEnabled + "\"," +
                    "\"MadeInPhil_Enabled\":\"" + MadeInDaEnabled + "\"," +
                    "\"Denumero_Enabled\":\"" + DenumeroEnabled + "\"," +
                    "\"Berde_Enabled\":\"" + BerdeEnabled + "\"," +

                    //#########################custom round play 2 enabled ###############
                    "\"PnoyKaNga_Enabled2\":\"" + PnoyKaNgaRndEnabled2 + "\"," +
                    "\"Chibugan_Enabled2\":\"" + ChibuganRndEnabled2 + "\"," +
                    "\"Hayup_Enabled2\":\"" + HayupKaRndEnabled2 + "\"," +
                    "\"Matiks_Enabled2\":\"" + MatikRndEnabled2 + "\"," +
                    "\"HuU_Enabled2\":\"" + HUuRndEnabled2 + "\"," +
                    "\"SalangPusa_Enabled2\":\"" + SalingPusaRndEnabled2 + "\"," +
                    "\"AngSweet_Enabled2\":\"" + AngSweetRndEnabled2 + "\"," +
                    "\"UsoYan_Enabled2\":\"" + UsoYanRndEnabled2 + "\"," +
                    "\"Fiesta_Enabled2\":\"" + PinoySlangRndEnabled2 + "\"," +
                    "\"Pasko_Enabled2\":\"" + PaskoNaRndEnabled2 + "\"," +

                    "\"PnoyFolklore_Enabled2\":\"" + FolkloreEnabled2 + "\"," +
                    "\"Kasabihan_Enabled2\":\"" + KasabihanEnabled2 + "\"," +
                    "\"Lakwatsa_Enabled2\":\"" + LakwatsaEnabled2 + "\"," +
                    "\"LabanSports_Enabled2\":\"" + SportsEnabled2 + "\"," +
                    "\"PnoyShowbiz_Enabled2\":\"" + ShowbizEnabled2 + "\"," +
                    "\"Bugtong_Enabled2\":\"" + BugtongEnabled2 + "\"," +
                    "\"Kasaysayan_Enabled2\":\"" + KasaysayanEnabled2 + "\"," +
                    "\"MadeInPhil_Enabled2\":\"" + MadeInDaEnabled2 + "\"," +
                    "\"Denumero_Enabled2\":\"" + DenumeroEnabled2 + "\"," +
                    "\"Berde_Enabled2\":\"" + BerdeEnabled2 + "\"," +
                    //#########################custom round play 3 enabled ###############
                    "\"PnoyKaNga_Enabled3\":\"" + PnoyKaNgaRndEnabled3 + "\"," +
                    "\"Chibugan_Enabled3\":\"" + ChibuganRndEnabled3 + "\"," +
                    "\"Hayup_Enabled3\":\"" + HayupKaRndEnabled3 + "\"," +
                    "\"Matiks_Enabled3\":\"" + MatikRndEnabled3 + "\"," +
                    "\"HuU_Enabled3\":\"" + HUuRndEnabled3 + "\"," +
                    "\"SalangPusa_Enabled3\":\"" + SalingPusaRndEnabled3 + "\"," +
                    "\"AngSweet_Enabled3\":\"" + AngSweetRndEnabled3 + "\"," +
                    "\"UsoYan_Enabled3\":\"" + UsoYanRndEnabled3 + "\"," +
                    "\"Fiesta_Enabled3\":\"" + PinoySlangRndEnabled3 + "\"," +
                    "\"Pasko_Enabled3\":\"" + PaskoNaRndEnabled3 + "\"," +

                    "\"PnoyFolklore_Enabled3\":\"" + FolkloreEnabled3 + "\"," +
                    "\"Kasabihan_Enabled3\":\"" + KasabihanEnabled3 + "\"," +
                    "\"Lakwatsa_Enabled3\":\"" + LakwatsaEnabled3 + "\"," +
                    "\"LabanSports_Enabled3\":\"" + SportsEnabled3 + "\"," +
                    "\"PnoyShowbiz_Enabled3\":\"" + ShowbizEnabled3 + "\"," +
                    "\"Bugtong_Enabled3\":\"" + BugtongEnabled3 + "\"," +
                    "\"Kasaysayan_Enabled3\":\"" + KasaysayanEnabled3 + "\"," +
                    "\"MadeInPhil_Enabled3\":\"" + MadeInDaEnabled3 + "\"," +
                    "\"Denumero_Enabled3\":\"" + DenumeroEnabled3 + "\"," +
                    "\"Berde_Enabled3\":\"" + BerdeEnabled3 + "\"," +
                    
                    "\"AccessToken\":\"" + AccessToken + "\"}";

                // Logs only the document's length, so none of its values, AccessToken included,
                // appear in the log.
                Debug.Log ("JSON TO BE INSERTED (" + playerInfoJSON1.Length + " chars)");
                // StartCoroutine runs the coroutine up to its first yield, so the insert is sent
                // before this method returns.
                StartCoroutine (WaitForInsertingNewOnCloud (dbName1, collectionName1, playerInfoJSON1)); 
            }

            /// <summary>
            /// Sends the insert and waits for its result. The overlay is neither shown nor animated
            /// here, so it stays as the caller left it while waiting.
            /// </summary>
            private IEnumerator WaitForInsertingNewOnCloud (string dbName1, string collectionName1, string playerInfoJSON1)
            {           

                // Cleared so the loop below waits for this insert's result.
                CallBackResult = string.Empty;

                StorageService storageService = sp.BuildStorageService ();
                storageService.InsertJSONDocument (dbName1, collectionName1, playerInfoJSON1, callBack);
                while (string.IsNullOrEmpty(CallBackResult))
                {   
                    // Here the result is read before the yield, so a result that is already
                    // present ends the loop without waiting a frame. Otherwise one frame passes
                    // per check.
                    CallBackResult = callBack.getResult ();

                    yield return null;

                    
                }
                // Only a result containing Error counts as failure; any other text is treated as a
                // successful insert.
                if (CallBackResult.Contains ("Error")) {
                    // The overlay is not hidden on failure; the exit button becomes the player's
                    // way to close it.
                    LoadingMessage.text = "Unable to connect to Game Server. Check your internet connection.";
                
                    ShowPullDataPanelExitBtn.SetActive (true);
                } else {
                   
                    //show full load
                    ShowPullDataPanel.SetActive (false);


                    // Logs the full response text that callBack reports for the insert.
                    Debug.Log ("CALL_BACK_RESULT ON INSERTING..." + callBack.getResult ());
                
                }
            }

            //update playerinfo on cloud then save 
            public void UpdateInfoOnCloud(String MobileNumToUpdate)
            {
                // Rebuilds the document from the local save and sends it as an update for the
                // document whose MobileNum equals MobileNumToUpdate. The JSON's own MobileNum
                // comes from pp_PlayerMobile, not from the argument. Both callers here pass
                // pp_PlayerMobile, so the two agree.
                StorageResponse callBack = new StorageResponse ();
                GetPlayerPrefsInfo ();

                sp = new ServiceAPI ("YOUR_APP42_API_KEY", "YOUR_APP42_SECRET_KEY");
                string dbName1 = "TextManaloDB";
                string collectionName1 = "PlayerPrefs";

                // This lookup matches on MobileNum, unlike CheckAccessToken, which searches by
                // AccessToken.
                string ColumnKey1 = "MobileNum";
                string ColumnValue1 = MobileNumToUpdate;



                // Uses the same keys as the insert builder; Life and Points appear in swapped
                // order, which does not matter in a JSON object. A key added to one builder must
                // be added to the other, or inserts and updates would store documents of different
                // shapes.
                string playerUpdatedInfoJSON1 = "{\"MobileNum\":\"" + PlayerNumber + "\"," +
                    "\"IdentityCode\":\"" + IdentityCode + "\"," +
                    "\"Coins\":\"" + PlayerCoins + "\"," +
                                    "\"Life\":\"" + PlayerLife + "\"," +
                                    "\"Points\":\"" + PlayerPoints + "\"," +
                                    "\"TimeBooster\":\"" + ParseBooster1Time + "\"," +
                                    "\"RemoveBooster\":\"" + ParseBooster2Remove + "\"," +
                                    "\"ClueBooster\":\"" + ParseBooster3Clue + "\"," +
                                    "\"SkipBooster\":\"" + ParseBooster4Skip + "\"," +
                                    "\"DateToday\":\"" + DateToday + "\"," +
                                    "\"UnlockCount\":\"" + UnlockCount + "\"," +
                                    "\"PnoyKaNga\":\"" + PnoyKaNgaRnd + "\"," +
                                    "\"Chibugan\":\"" + ChibuganRnd + "\"," +
                                    "\"Hayup\":\"" + HayupKaRnd + "\"," +
                                    "\"HuU\":\"" + HUuRnd + "\"," +
                                    "\"SalangPusa\":\"" + SalingPusaRnd + "\"," +
                                    "\"AngSweet\":\"" + AngSweetRnd + "\"," +
                                    "\"UsoYan\":\"" + UsoYanRnd + "\"," +
                                    "\"Fiesta\":\"" + PinoySlangRnd + "\"," +
                                    "\"Matiks\":\"" + MatikRnd + "\"," +
                                    "\"Pasko\":\"" + PaskoNaRnd + "\"," +
                                    "\"PnoyFolklore\":\"" + Folklore + "\"," +
                                    "\"Kasabihan\":\"" + Kasabihan + "\"," +
                                    "\"Lakwatsa\":\"" + Lakwatsa + "\"," +
                                    "\"LabanSports\":\"" + Sports + "\"," +
                                    "\"PnoyShowbiz\":\"" + Showbiz + "\"," +
                                    "\"Bugtong\":\"" + Bugtong + "\"," +
                                    "\"Kasaysayan\":\"" + Kasaysayan + "\"," +
                                    "\"MadeInPhil\":\"" + MadeInDa + "\"," +
                                    "\"Denumero\":\"" + Denumero + "\"," +
                                    "\"Berde\":\"" + Berde + "\"," +
                    //#########################custom round play###############
                    "\"HuU_Enabled\":\"" + HUuRndEnabled + "\"," +
                    "\"SalangPusa_Enabled\":\"" + SalingPusaRndEnabled + "\"," +
                                    "\"AngSweet_Enabled\":\"" + AngSweetRndEnabled + "\"," +
                                    "\"UsoYan_Enabled\":\"" + UsoYanRndEnabled + "\"," +
                                    "\"Fiesta_Enabled\":\"" + PinoySlangRndEnabled + "\"," +
                                    "\"Matiks_Enabled\":\"" + MatikRndEnabled + "\"," +
                                    "\"Pasko_Enabled\":\"" + PaskoNaRndEnabled + "\"," +

                                    "\"PnoyFolklore_Enabled\":\"" + FolkloreEnabled + "\"," +
                                    "\"Kasabihan_Enabled\":\"" + KasabihanEnabled + "\"," +
                                    "\"Lakwatsa_Enabled\":\"" + LakwatsaEnabled + "\"," +
                                    "\"LabanSports_Enabled\":\"" + SportsEnabled + "\"," +
                                    "\"PnoyShowbiz_Enabled\":\"" + ShowbizEnabled + "\"," +
                                    "\"Bugtong_Enabled\":\"" + BugtongEnabled + "\"," +
                                    "\"Kasaysayan_Enabled\":\"" + KasaysayanEnabled + "\"," +
                                    "\"MadeInPhil_Enabled\":\"" + MadeInDaEnabled + "\"," +
                                    "\"Denumero_Enabled\":\"" + DenumeroEnabled + "\"," +
                                    "\"Berde_Enabled\":\"" + BerdeEnabled + "\"," +
                    //#########################custom round play 2 enabled ###############
                    "\"PnoyKaNga_Enabled2\":\"" + PnoyKaNgaRndEnabled2 + "\"," +
                                    "\"Chibugan_Enabled2\":\"" + ChibuganRndEnabled2 + "\"," +
                                    "\"Hayup_Enabled2\":\"" + HayupKaRndEnabled2 + "\"," +
                                    "\"Matiks_Enabled2\":\"" + MatikRndEnabled2 + "\"," +
                                    "\"HuU_Enabled2\":\"" + HUuRndEnabled2 + "\"," +
                                    "\"SalangPusa_Enabled2\":\"" + SalingPusaRndEnabled2 + "\"," +
                                    "\"AngSweet_Enabled2\":\"" + AngSweetRndEnabled2 + "\"," +
                                    "\"UsoYan_Enabled2\":\"" + UsoYanRndEnabled2 + "\"," +
                                    "\"Fiesta_Enabled2\":\"" + PinoySlangRndEnabled2 + "\"," +
                                    "\"Pasko_Enabled2\":\"" + PaskoNaRndEnabled2 + "\"," +

                                    "\"PnoyFolklore_Enabled2\":\"" + FolkloreEnabled2 + "\"," +
                                    "\"Kasabihan_Enabled2\":\"" + KasabihanEnabled2 + "\"," +
                                    "\"Lakwatsa_Enabled2\":\"" + LakwatsaEnabled2 + "\"," +
                                    "\"LabanSports_Enabled2\":\"" + SportsEnabled2 + "\"," +
                                    "\"PnoyShowbiz_Enabled2\":\"" + ShowbizEnabled2 + "\"," +
                                    "\"Bugtong_Enabled2\":\"" + BugtongEnabled2 + "\"," +
                                    "\"Kasaysayan_Enabled2\":\"" + KasaysayanEnabled2 + "\"," +
                                    "\"MadeInPhil_Enabled2\":\"" + MadeInDaEnabled2 + "\"," +
                                    "\"Denumero_Enabled2\":\"" + DenumeroEnabled2 + "\"," +
                                    "\"Berde_Enabled2\":\"" + BerdeEnabled2 + "\"," +
                    //#########################custom round play 3 enabled ###############
                    "\"PnoyKaNga_Enabled3\":\"" + PnoyKaNgaRndEnabled3 + "\"," +
                                    "\"Chibugan_Enabled3\":\"" + ChibuganRndEnabled3 + "\"," +
                                    "\"Hayup_Enabled3\":\"" + HayupKaRndEnabled3 + "\"," +
                                    "\"Matiks_Enabled3\":\"" + MatikRndEnabled3 + "\"," +
                                    "\"HuU_Enabled3\":\"" + HUuRndEnabled3 + "\"," +
                                    "\"SalangPusa_Enabled3\":\"" + SalingPusaRndEnabled3 + "\"," +
                                    "\"AngSweet_Enabled3\":\"" + AngSweetRndEnabled3 + "\"," +
                                    "\"UsoYan_Enabled3\":\"" + UsoYanRndEnabled3 + "\"," +
                                    "\"Fiesta_Enabled3\":\"" + PinoySlangRndEnabled3 + "\"," +
                                    "\"Pasko_Enabled3\":\"" + PaskoNaRndEnabled3 + "\"," +

                                    "\"PnoyFolklore_Enabled3\":\"" + FolkloreEnabled3 + "\"," +
                                    "\"Kasabihan_Enabled3\":\"" + KasabihanEnabled3 + "\"," +
                                    "\"Lakwatsa_Enabled3\":\"" + LakwatsaEnabled3 + "\"," +
                                    "\"LabanSports_Enabled3\":\"" + SportsEnabled3 + "\"," +
                                    "\"PnoyShowbiz_Enabled3\":\"" + ShowbizEnabled3 + "\"," +
                                    "\"Bugtong_Enabled3\":\"" + BugtongEnabled3 + "\"," +
                                    "\"Kasaysayan_Enabled3\":\"" + KasaysayanEnabled3 + "\"," +
                                    "\"MadeInPhil_Enabled3\":\"" + MadeInDaEnabled3 + "\"," +
                                    "\"Denumero_Enabled3\":\"" + DenumeroEnabled3 + "\"," +
                                    "\"Berde_Enabled3\":\"" + BerdeEnabled3 + "\"," +
                                    "\"AccessToken\":\"" + AccessToken + "\"}";

                // Logs only the length, as in InsertInfo, so no player values reach the log.
                Debug.Log ("JSON TO BE UPDDATED (" + playerUpdatedInfoJSON1.Length + " chars)");
                StartCoroutine (WaitForUpdatingOnCloud (dbName1, collectionName1, ColumnKey1, ColumnValue1, playerUpdatedInfoJSON1)); 
            }

            /// <summary>
            /// Sends the update and animates the overlay each frame until the result arrives. It
            /// then records success or failure in the pp_MayCloudSavingError flag and chooses what
            /// to show based on the loaded scene.
            /// </summary>
            private IEnumerator WaitForUpdatingOnCloud (string dbName1, string collectionName1, string ColumnKey1, string ColumnValue1, string playerUpdatedInfoJSON1)
            {           

                // Cleared so the loop below waits for this update's result.
                CallBackResult = string.Empty;

                // sp was rebuilt by UpdateInfoOnCloud just before this coroutine started.
                StorageService storageService = sp.BuildStorageService ();
                storageService.UpdateDocumentByKeyValue (dbName1, collectionName1, ColumnKey1, ColumnValue1, playerUpdatedInfoJSON1, callBack);
                // The result is read before the yield, as in the insert wait, so a reply that is
                // already present ends the loop in the same frame.
                while (string.IsNullOrEmpty(CallBackResult))
                {   
                    ShowPullDataPanel.SetActive(true);
                    CallBackResult = callBack.getResult ();

                    StartDownloadAnimation();

                    yield return null;
                }
                // Error is the only failure test. The flag set to 1 stays in PlayerPrefs across
                // runs until a later success in MainMenu writes 0.
                if (CallBackResult.Contains ("Error")) {

                    PlayerPrefs.SetInt ("pp_MayCloudSavingError", 1); //there is errors on saving the logout events into the server.

                    LoadingMessage.text = "Unable to connect to Game Server. Check your internet connection.";

                    Debug.Log ("Error on Saving....");
              

                    ShowPullDataPanelExitBtn.SetActive (true);
                } else if (Application.loadedLevelName == "MainMenu") {
                    // Only this branch writes 0 to the flag. A successful save in any other scene
                    // leaves the flag at its previous value.
                    PlayerPrefs.SetInt ("pp_MayCloudSavingError", 0); //there is NO errors on saving the logout events into the serer.

                    LoadingMessage.text = "LogOut Successful";

                    // In MainMenu the overlay stays visible with the logout message and the exit
                    // button, so the player closes it by hand.
                    ShowPullDataPanel.SetActive (true);
                    ShowPullDataPanelExitBtn.SetActive (true);
                } else {
                    // In other scenes a successful save is followed by
                    // CallOnEventLogs.LogPlayerEventsBatch, and the overlay is closed right after
                    // that call returns.
                    CallOnEventLogs.LogPlayerEventsBatch (); //since we have no problems, save  the player events then close the loading data.

                    //close the loading.
                    ShowPullDataPanel.SetActive(false);
                }
            }
      

        /// <summary>
        /// Hides the overlay without touching the exit button or the bar. It does not stop a
        /// coroutine that is still polling; the access-token and update loops set the overlay
        /// active again on their next frame.
        /// </summary>
        public void UnloadProgressBar(){
            ShowPullDataPanel.SetActive(false);
        }

        //dito nagsisimula!!!
        //search for number on database
        public void CheckIfPlayerAlreadyExist(String MobileNumToSearch){
            
            // Starts the login sync: searches by MobileNum and lets WaitForStorageForSearching
            // choose between inserting a new document and downloading the existing one. It uses sp
            // as already built, so Start must have run first.
            StorageResponse callBack = new StorageResponse ();
            string dbName1 = "TextManaloDB";
            string collectionName1 = "PlayerPrefs";
            string ColumnKey1 = "MobileNum";
            string columnValue1 = MobileNumToSearch;


            // Only starts the search; every follow-up step happens inside the coroutine, frames
            // later.
            StartCoroutine (WaitForStorageForSearching (dbName1, collectionName1, ColumnKey1, columnValue1)); 
           
        }

        //if not found, insert info, if found near the player in database
        private IEnumerator WaitForStorageForSearching (string dbName1, string collectionName1, string ColumnKey1, string columnValue1)
        {           
            

            // Clears the shared result so the loop below waits for this search.
            CallBackResult = string.Empty;

            StorageService storageService = sp.BuildStorageService ();
            storageService.FindDocumentByKeyValue (dbName1, collectionName1, ColumnKey1, columnValue1, callBack);
            // Always waits ten seconds after sending before polling begins, so even a fast reply
            // is acted on no sooner than ten seconds later.
            yield return new WaitForSeconds (10);
            // Polls once per frame and writes a log line on every pass until a result arrives.
            while (string.IsNullOrEmpty(CallBackResult))
            {   
                CallBackResult = callBack.getResult ();

                yield return null;

                Debug.Log("Naghahanap pa wait lang....");
            }
            // Any result without Not Found, including an error text, takes the found path. A
            // failure then shows up in WaitForStorageResponse, which repeats the search and checks
            // for Error.
            if(CallBackResult.Contains("Not Found")){
                ShowPullDataPanelExitBtn.SetActive(false);
                // InsertInfo starts a new coroutine that reuses CallBackResult and callBack; this
                // coroutine only waits afterwards and reads neither.
                InsertInfo();
                Debug.Log("PLAYER NOT SEEN....INSERT NEW DATA....");
                ShowPullDataPanelExitBtn.SetActive(false);
                yield return new WaitForSeconds(5);

            }
            else{
                ShowPullDataPanelExitBtn.SetActive(false);
                // Runs a second find for the same number. Its result is mapped into PlayerPrefs
                // and then uploaded again through UpdateInfoOnCloud.
                FindInfoUpdateLocalData(columnValue1);
                Debug.Log("NAKITA SI PLAYER SO.....UPDATE DATA LOCAL....");
                ShowPullDataPanelExitBtn.SetActive(false);

                // This wait only delays the end of this coroutine, since nothing follows it.
                yield return new WaitForSeconds(5);
                  
            }

          
        }
        ///////////////Find info and update local//////////
        public void FindInfoUpdateLocalData (String MobileNumToSearch)
        {           
            // Public entry point for pulling the server document into the local save. Like
            // CheckIfPlayerAlreadyExist, it relies on sp already being built.
            StorageResponse callBack = new StorageResponse ();
            string dbName1 = "TextManaloDB";
            string collectionName1 = "PlayerPrefs";
            string ColumnKey1 = "MobileNum";
            string columnValue1 = MobileNumToSearch;

            StartCoroutine (WaitForStorageResponse (dbName1, collectionName1, ColumnKey1, columnValue1)); 
        }

        /// <summary>
        /// Polls the find. On success it hides the overlay, copies each known key of the parsed
        /// document into PlayerPrefs, and finally pushes the refreshed save back with
        /// UpdateInfoOnCloud.
        /// </summary>
        private IEnumerator WaitForStorageResponse (string dbName1, string collectionName1, string ColumnKey1, string columnValue1)
        {           
            // Cleared so the loop waits for this find and not an earlier result.
            CallBackResult = string.Empty;

            StorageService storageService = sp.BuildStorageService ();
            storageService.FindDocumentByKeyValue (dbName1, collectionName1, ColumnKey1, columnValue1, callBack);

            // Runs right after the request is sent, so it logs the length of whatever
            // jsonDocOutput held before this result arrived, or 0 when it is null.
            Debug.Log("JSON TO SAVE (" + (jsonDocOutput == null ? 0 : jsonDocOutput.Length) + " chars)");

            // Reads before yielding, so a result that is already present ends the loop without a
            // frame delay.
            while (string.IsNullOrEmpty(CallBackResult))
            {   
                CallBackResult = callBack.getResult ();

                yield return null;

            }
            // On error the bar advances only one step, since StartDownloadAnimation runs once here
            // and not in a loop. The overlay stays up with the message and the exit button, and
            // nothing is written locally.
            if (CallBackResult.Contains ("Error")) {
                LoadingMessage.text = "Unable to connect to Game Server. Check your internet connection.";

                ShowPullDataPanel.SetActive(true);

                StartDownloadAnimation();


                ShowPullDataPanelExitBtn.SetActive (true);
            } else {


           
                //show full load
                ShowPullDataPanel.SetActive (false);
                // The exit button is hidden as well, so no control from a previous failure stays
                // on screen after a successful find.
                ShowPullDataPanelExitBtn.SetActive (false);
              
            
                //Update local data to match data on serer
              
                Dictionary<string, object> WebReply = Json.Deserialize (jsonDocOutput) as Dictionary<string, object>;

             
                // WebReply is parsed from jsonDocOutput, not from CallBackResult, and must be a
                // JSON object. If the as cast leaves it null, the foreach throws and this
                // coroutine ends before the upload.
                foreach (KeyValuePair<string, object> item in WebReply) {
                    // Every entry is compared with every key name. Keys not listed here,
                    // AccessToken among them, are skipped, so this path never changes the local
                    // access token.
                    if (item.Key == "MobileNum") {
                        PlayerPrefs.SetString ("pp_PlayerMobile", Convert.ToString (item.Value));
                    }
                    // Coins, Life and the boosters stay strings; Convert.ToString stores whatever
                    // text the document holds.
                    if (item.Key == "Coins") {
                        PlayerPrefs.SetString ("pp_PlayerCurrentCoins",Convert.ToString(item.Value));
                    }
                    // The builders stored Points as a quoted string, so Convert.ToInt32 parses
                    // text; for example, "12" gives 12. A non-numeric value such as "" throws
                    // FormatException, which ends the coroutine with PlayerPrefs only partly
                    // updated and no upload.
                    if (item.Key == "Points") {
                        PlayerPrefs.SetInt ("pp_PlayerPoints", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Life") {
                        PlayerPrefs.SetString ("pp_PlayerCurrentLife", Convert.ToString(item.Value));
                    }
                    if (item.Key == "TimeBooster") {
                        PlayerPrefs.SetString ("pp_Boosters1Left",Convert.ToString(item.Value));
                    }
                    if (item.Key == "RemoveBooster") {
                        PlayerPrefs.SetString ("pp_Boosters2Left", Convert.ToString(item.Value));
                    }
                    if (item.Key == "ClueBooster") {
                        PlayerPrefs.SetString ("pp_Boosters3Left", Convert.ToString(item.Value));
                    }
                    if (item.Key == "SkipBooster") {
                        PlayerPrefs.SetString ("pp_Boosters4Left",Convert.ToString(item.Value));
                    }
                    // The date string is copied as is, matching how it was sent.
                    if (item.Key == "DateToday") {
                        PlayerPrefs.SetString ("pp_DateToday", Convert.ToString(item.Value));
                    }
                    if (item.Key == "UnlockCount") {
                        PlayerPrefs.SetInt ("pp_UnlockCount", Convert.ToInt32(item.Value));
                    }

                    // Round values map back to the same PlayerPrefs keys that GetPlayerPrefsInfo
                    // reads, for example Fiesta to pp_FiestaRnd and Matiks to pp_MatmatiksRnd, so
                    // each value returns to the field it came from.
                    if (item.Key == "PnoyKaNga") {
                        PlayerPrefs.SetInt ("pp_PnoyKaNgaRnd", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Chibugan") {
                        PlayerPrefs.SetInt ("pp_ChibuganRnd", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Hayup") {
                        PlayerPrefs.SetInt ("pp_HayupKaRnd", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "HuU") {
                        PlayerPrefs.SetInt ("pp_HUuRnd", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "SalangPusa") {
                        PlayerPrefs.SetInt ("pp_SalangPusaRnd", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "AngSweet") {
                        PlayerPrefs.SetInt ("pp_AngSweetRnd", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "UsoYan") {
                        PlayerPrefs.SetInt ("pp_UsoYanRnd", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Fiesta") {
                        PlayerPrefs.SetInt ("pp_FiestaRnd", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Matiks") {
                        PlayerPrefs.SetInt ("pp_MatmatiksRnd", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Pasko") {
                        PlayerPrefs.SetInt ("pp_PaskoNaRnd", Convert.ToInt32(item.Value));
                    }
              

                    // Category keys land under longer local names, for example Lakwatsa to
                    // pp_Lakwatsera and Bugtong to pp_BugtongChamp, which are the keys
                    // GetPlayerPrefsInfo reads.
                    if (item.Key == "PnoyFolklore") {
                        PlayerPrefs.SetInt ("pp_PnoyFolkLore", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Kasabihan") {
                        PlayerPrefs.SetInt ("pp_Kasabihan", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Lakwatsa") {
                        PlayerPrefs.SetInt ("pp_Lakwatsera", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "LabanSports") {
                        PlayerPrefs.SetInt ("pp_LabanangSports", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "PnoyShowbiz") {
                        PlayerPrefs.SetInt ("pp_PnoyShowbiz", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Bugtong") {
                        PlayerPrefs.SetInt ("pp_BugtongChamp", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Kasaysayan") {
                        PlayerPrefs.SetInt ("pp_Kasaysayan", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "MadeInPhil") {
                        PlayerPrefs.SetInt ("pp_MadeInThePhil", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Denumero") {
                        PlayerPrefs.SetInt ("pp_DeNumero", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Berde") {
                        PlayerPrefs.SetInt ("pp_BerdengBerde", Convert.ToInt32(item.Value));
                    }
                  
                    // The first enabled tier has no PnoyKaNga, Chibugan or Hayup entries, matching
                    // the builders, so those rounds carry flags only in tiers 2 and 3.
                    if (item.Key == "HuU_Enabled") {
                        PlayerPrefs.SetInt ("pp_HUuRndEnabled", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "SalangPusa_Enabled") {
                        PlayerPrefs.SetInt ("pp_SalangPusaRndEnabled", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "AngSweet_Enabled") {
                        PlayerPrefs.SetInt ("pp_AngSweetRndEnabled", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "UsoYan_Enabled") {
                        PlayerPrefs.SetInt ("pp_UsoYanRndEnabled", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Fiesta_Enabled") {
                        PlayerPrefs.SetInt ("pp_FiestaRndEnabled", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Matiks_Enabled") {
                        PlayerPrefs.SetInt ("pp_MatmatiksRndEnabled", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Pasko_Enabled") {
                        PlayerPrefs.SetInt ("pp_PaskoNaRndEnabled", Convert.ToInt32(item.Value));
                    }
                


                    if (item.Key == "PnoyFolklore_Enabled") {
                        PlayerPrefs.SetInt ("pp_PnoyFolkLoreEnabled", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Kasabihan_Enabled") {
                        PlayerPrefs.SetInt ("pp_KasabihanEnabled", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Lakwatsa_Enabled") {
                        PlayerPrefs.SetInt ("pp_LakwatseraEnabled", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "LabanSports_Enabled") {
                        PlayerPrefs.SetInt ("pp_LabanangSportsEnabled", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "PnoyShowbiz_Enabled") {
                        PlayerPrefs.SetInt ("pp_PnoyShowbizEnabled", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Bugtong_Enabled") {
                        PlayerPrefs.SetInt ("pp_BugtongChampEnabled", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Kasaysayan_Enabled") {
                        PlayerPrefs.SetInt ("pp_KasaysayanEnabled", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "MadeInPhil_Enabled") {
                        PlayerPrefs.SetInt ("pp_MadeInThePhilEnabled", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Denumero_Enabled") {
                        PlayerPrefs.SetInt ("pp_DeNumeroEnabled", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Berde_Enabled") {
                        PlayerPrefs.SetInt ("pp_BerdengBerdeEnabled", Convert.ToInt32(item.Value));
                    }
                    //#########################custom round play 2 enabled ###############
                    if (item.Key == "PnoyKaNga_Enabled2") {
                        // PnoyKaNga_Enabled2 lands in pp_PinoyKaNgaEnabled2, the key
                        // GetPlayerPrefsInfo reads into PnoyKaNgaRndEnabled2, even though the
                        // other tier-2 round keys use other spellings.
                        PlayerPrefs.SetInt ("pp_PinoyKaNgaEnabled2", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Chibugan_Enabled2") {
                        PlayerPrefs.SetInt ("pp_ChibuganEnabled2", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Hayup_Enabled2") {
                        PlayerPrefs.SetInt ("pp_HayupKaEnabled2", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "HuU_Enabled2") {
                        PlayerPrefs.SetInt ("pp_HUuRndEnabled2", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "SalangPusa_Enabled2") {
                        PlayerPrefs.SetInt ("pp_SalangPusaRndEnabled2", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "AngSweet_Enabled2") {
                        PlayerPrefs.SetInt ("pp_AngSweetRndEnabled2", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "UsoYan_Enabled2") {
                        PlayerPrefs.SetInt ("pp_UsoYanRndEnabled2", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Fiesta_Enabled2") {
                        PlayerPrefs.SetInt ("pp_FiestaRndEnabled2", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Matiks_Enabled2") {
                        PlayerPrefs.SetInt ("pp_MatmatiksRndEnabled2", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Pasko_Enabled2") {
                        PlayerPrefs.SetInt ("pp_PaskoNaRndEnabled2", Convert.ToInt32(item.Value));
                    }
                 
                    if (item.Key == "PnoyFolklore_Enabled2") {
                        PlayerPrefs.SetInt ("pp_PnoyFolkLoreEnabled2", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Kasabihan_Enabled2") {
                        PlayerPrefs.SetInt ("pp_KasabihanEnabled2", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Lakwatsa_Enabled2") {
                        PlayerPrefs.SetInt ("pp_LakwatseraEnabled2", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "LabanSports_Enabled2") {
                        PlayerPrefs.SetInt ("pp_LabanangSportsEnabled2", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "PnoyShowbiz_Enabled2") {
                        PlayerPrefs.SetInt ("pp_PnoyShowbizEnabled2", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Bugtong_Enabled2") {
                        PlayerPrefs.SetInt ("pp_BugtongChampEnabled2", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Kasaysayan_Enabled2") {
                        PlayerPrefs.SetInt ("pp_KasaysayanEnabled2", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "MadeInPhil_Enabled2") {
                        PlayerPrefs.SetInt ("pp_MadeInThePhilEnabled2", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Denumero_Enabled2") {
                        PlayerPrefs.SetInt ("pp_DeNumeroEnabled2", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Berde_Enabled2") {
                        PlayerPrefs.SetInt ("pp_BerdengBerdeEnabled2", Convert.ToInt32(item.Value));
                    }

                    //#########################custom round play 3 enabled ###############
                    if (item.Key == "PnoyKaNga_Enabled3") {
                        // Tier 3 mirrors tier 2 with a 3 suffix on both the JSON key and the
                        // PlayerPrefs key.
                        PlayerPrefs.SetInt ("pp_PinoyKaNgaEnabled3", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Chibugan_Enabled3") {
                        PlayerPrefs.SetInt ("pp_ChibuganEnabled3", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Hayup_Enabled3") {
                        PlayerPrefs.SetInt ("pp_HayupKaEnabled3", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "HuU_Enabled3") {
                        PlayerPrefs.SetInt ("pp_HUuRndEnabled3", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "SalangPusa_Enabled3") {
                        PlayerPrefs.SetInt ("pp_SalangPusaRndEnabled3", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "AngSweet_Enabled3") {
                        PlayerPrefs.SetInt ("pp_AngSweetRndEnabled3", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "UsoYan_Enabled3") {
                        PlayerPrefs.SetInt ("pp_UsoYanRndEnabled3", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Fiesta_Enabled3") {
                        PlayerPrefs.SetInt ("pp_FiestaRndEnabled3", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Matiks_Enabled3") {
                        PlayerPrefs.SetInt ("pp_MatmatiksRndEnabled3", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Pasko_Enabled3") {
                        PlayerPrefs.SetInt ("pp_PaskoNaRndEnabled3", Convert.ToInt32(item.Value));
                    }
              


                    if (item.Key == "PnoyFolklore_Enabled3") {
                        PlayerPrefs.SetInt ("pp_PnoyFolkLoreEnabled3", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Kasabihan_Enabled3") {
                        PlayerPrefs.SetInt ("pp_KasabihanEnabled3", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Lakwatsa_Enabled3") {
                        PlayerPrefs.SetInt ("pp_LakwatseraEnabled3", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "LabanSports_Enabled3") {
                        PlayerPrefs.SetInt ("pp_LabanangSportsEnabled3", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "PnoyShowbiz_Enabled3") {
                        PlayerPrefs.SetInt ("pp_PnoyShowbizEnabled3", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Bugtong_Enabled3") {
                        PlayerPrefs.SetInt ("pp_BugtongChampEnabled3", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Kasaysayan_Enabled3") {
                        PlayerPrefs.SetInt ("pp_KasaysayanEnabled3", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "MadeInPhil_Enabled3") {
                        PlayerPrefs.SetInt ("pp_MadeInThePhilEnabled3", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Denumero_Enabled3") {
                        PlayerPrefs.SetInt ("pp_DeNumeroEnabled3", Convert.ToInt32(item.Value));
                    }
                    if (item.Key == "Berde_Enabled3") {
                        PlayerPrefs.SetInt ("pp_BerdengBerdeEnabled3", Convert.ToInt32(item.Value));
                    }
  
                    // IdentityCode is saved under pp_IdentityToken, the key GetPlayerPrefsInfo
                    // reads it from.
                    if (item.Key == "IdentityCode") {
                        PlayerPrefs.SetString ("pp_IdentityToken", Convert.ToString (item.Value));
                    }
                }

                // Runs after every key has been written, so the upload carries the merged save. It
                // matches on the MobileNum just downloaded, because pp_PlayerMobile was set from
                // the document's MobileNum when that key was present.
                UpdateInfoOnCloud (PlayerPrefs.GetString ("pp_PlayerMobile"));
            }
        }


        /// <summary>
        /// Copies the whole local save into the public fields; both JSON builders call it first.
        /// Missing keys give empty strings and zeros, so a device with no save uploads a document
        /// of blanks and 0s.
        /// </summary>
        public void GetPlayerPrefsInfo(){
            PlayerNumber = PlayerPrefs.GetString ("pp_PlayerMobile");
            PlayerCoins = PlayerPrefs.GetString ("pp_PlayerCurrentCoins");
            PlayerPoints = PlayerPrefs.GetInt ("pp_PlayerPoints");
            PlayerLife = PlayerPrefs.GetString ("pp_PlayerCurrentLife");
            ParseBooster1Time = PlayerPrefs.GetString ("pp_Boosters1Left");
            ParseBooster2Remove = PlayerPrefs.GetString ("pp_Boosters2Left");
            ParseBooster3Clue = PlayerPrefs.GetString ("pp_Boosters3Left");
            ParseBooster4Skip = PlayerPrefs.GetString ("pp_Boosters4Left");
            // DateToday and UnlockCount are read with the same getter types that the download path
            // uses to write them: string and int.
            DateToday = PlayerPrefs.GetString ("pp_DateToday");
            UnlockCount = PlayerPrefs.GetInt ("pp_UnlockCount");


         
            // Round keys must match the ones WaitForStorageResponse writes, for example
            // pp_FiestaRnd for PinoySlangRnd and pp_MatmatiksRnd for MatikRnd.
            PnoyKaNgaRnd = PlayerPrefs.GetInt ("pp_PnoyKaNgaRnd");
            ChibuganRnd = PlayerPrefs.GetInt ("pp_ChibuganRnd");
            HayupKaRnd = PlayerPrefs.GetInt ("pp_HayupKaRnd");
            HUuRnd = PlayerPrefs.GetInt ("pp_HUuRnd");
            SalingPusaRnd = PlayerPrefs.GetInt ("pp_SalangPusaRnd");
            AngSweetRnd = PlayerPrefs.GetInt ("pp_AngSweetRnd");
            UsoYanRnd = PlayerPrefs.GetInt ("pp_UsoYanRnd");
            PinoySlangRnd = PlayerPrefs.GetInt ("pp_FiestaRnd");
            MatikRnd = PlayerPrefs.GetInt ("pp_MatmatiksRnd");
            PaskoNaRnd = PlayerPrefs.GetInt ("pp_PaskoNaRnd");          
         
            // Category keys use the longer local names written on download, such as pp_Lakwatsera
            // and pp_BugtongChamp.
            Folklore = PlayerPrefs.GetInt ("pp_PnoyFolkLore");
            Kasabihan = PlayerPrefs.GetInt ("pp_Kasabihan");
            Lakwatsa = PlayerPrefs.GetInt ("pp_Lakwatsera");
            Sports = PlayerPrefs.GetInt ("pp_LabanangSports");
            Showbiz = PlayerPrefs.GetInt ("pp_PnoyShowbiz");
            Bugtong = PlayerPrefs.GetInt ("pp_BugtongChamp");
            Kasaysayan = PlayerPrefs.GetInt ("pp_Kasaysayan");
            MadeInDa = PlayerPrefs.GetInt ("pp_MadeInThePhil");
            Denumero = PlayerPrefs.GetInt ("pp_DeNumero");
            Berde = PlayerPrefs.GetInt ("pp_BerdengBerde");

            // First-tier flags: seven rounds here, then ten categories below, with no PnoyKaNga,
            // Chibugan or Hayup flags in this tier.
            HUuRndEnabled = PlayerPrefs.GetInt ("pp_HUuRndEnabled");
            SalingPusaRndEnabled = PlayerPrefs.GetInt ("pp_SalangPusaRndEnabled");
            AngSweetRndEnabled = PlayerPrefs.GetInt ("pp_AngSweetRndEnabled");
            UsoYanRndEnabled = PlayerPrefs.GetInt ("pp_UsoYanRndEnabled");
            MatikRndEnabled = PlayerPrefs.GetInt ("pp_MatmatiksRndEnabled");
            PinoySlangRndEnabled = PlayerPrefs.GetInt ("pp_FiestaRndEnabled");
            PaskoNaRndEnabled = PlayerPrefs.GetInt ("pp_PaskoNaRndEnabled");

            FolkloreEnabled = PlayerPrefs.GetInt ("pp_PnoyFolkLoreEnabled");
            KasabihanEnabled = PlayerPrefs.GetInt ("pp_KasabihanEnabled");
            LakwatsaEnabled = PlayerPrefs.GetInt ("pp_LakwatseraEnabled");
            SportsEnabled = PlayerPrefs.GetInt ("pp_LabanangSportsEnabled");
            ShowbizEnabled = PlayerPrefs.GetInt ("pp_PnoyShowbizEnabled");
            BugtongEnabled = PlayerPrefs.GetInt ("pp_BugtongChampEnabled");
            KasaysayanEnabled = PlayerPrefs.GetInt ("pp_KasaysayanEnabled");
            MadeInDaEnabled = PlayerPrefs.GetInt ("pp_MadeInThePhilEnabled");
            DenumeroEnabled = PlayerPrefs.GetInt ("pp_DeNumeroEnabled");
            BerdeEnabled = PlayerPrefs.GetInt ("pp_BerdengBerdeEnabled");

            //#########################custom round play 2 enabled ###############

            PnoyKaNgaRndEnabled2 = PlayerPrefs.GetInt ("pp_PinoyKaNgaEnabled2");
            // Tier 2 flags are read from the same keys the download mapping writes, such as
            // pp_ChibuganEnabled2.
            ChibuganRndEnabled2 = PlayerPrefs.GetInt ("pp_ChibuganEnabled2");
            MatikRndEnabled2 = PlayerPrefs.GetInt ("pp_MatmatiksRndEnabled2");
            HayupKaRndEnabled2 = PlayerPrefs.GetInt ("pp_HayupKaEnabled2");
            HUuRndEnabled2 = PlayerPrefs.GetInt ("pp_HUuRndEnabled2");
            SalingPusaRndEnabled2 = PlayerPrefs.GetInt ("pp_SalangPusaRndEnabled2");
            AngSweetRndEnabled2 = PlayerPrefs.GetInt ("pp_AngSweetRndEnabled2");
            UsoYanRndEnabled2 = PlayerPrefs.GetInt ("pp_UsoYanRndEnabled2");
            PinoySlangRndEnabled2 = PlayerPrefs.GetInt ("pp_FiestaRndEnabled2");
            PaskoNaRndEnabled2 = PlayerPrefs.GetInt ("pp_PaskoNaRndEnabled2");

            FolkloreEnabled2 = PlayerPrefs.GetInt ("pp_PnoyFolkLoreEnabled2");
            KasabihanEnabled2 = PlayerPrefs.GetInt ("pp_KasabihanEnabled2");
            LakwatsaEnabled2 = PlayerPrefs.GetInt ("pp_LakwatseraEnabled2");
            SportsEnabled2 = PlayerPrefs.GetInt ("pp_LabanangSportsEnabled2");
            ShowbizEnabled2 = PlayerPrefs.GetInt ("pp_PnoyShowbizEnabled2");
            BugtongEnabled2 = PlayerPrefs.GetInt ("pp_BugtongChampEnabled2");
            KasaysayanEnabled2 = PlayerPrefs.GetInt ("pp_KasaysayanEnabled2");
            MadeInDaEnabled2 = PlayerPrefs.GetInt ("pp_MadeInThePhilEnabled2");
            DenumeroEnabled2 = PlayerPrefs.GetInt ("pp_DeNumeroEnabled2");
            BerdeEnabled2 = PlayerPrefs.GetInt ("pp_BerdengBerdeEnabled2");

            //#########################custom round play 3 enabled ###############
            PnoyKaNgaRndEnabled3 = PlayerPrefs.GetInt ("pp_PinoyKaNgaEnabled3");
            // Tier 3 flags follow the tier 2 keys with a 3 suffix.
            ChibuganRndEnabled3 = PlayerPrefs.GetInt ("pp_ChibuganEnabled3");
            MatikRndEnabled3 = PlayerPrefs.GetInt ("pp_MatmatiksRndEnabled3");
            HayupKaRndEnabled3 = PlayerPrefs.GetInt ("pp_HayupKaEnabled3");
            HUuRndEnabled3 = PlayerPrefs.GetInt ("pp_HUuRndEnabled3");
            SalingPusaRndEnabled3 = PlayerPrefs.GetInt ("pp_SalangPusaRndEnabled3");
            AngSweetRndEnabled3 = PlayerPrefs.GetInt ("pp_AngSweetRndEnabled3");
            UsoYanRndEnabled3 = PlayerPrefs.GetInt ("pp_UsoYanRndEnabled3");
            PinoySlangRndEnabled3 = PlayerPrefs.GetInt ("pp_FiestaRndEnabled3");
            PaskoNaRndEnabled3 = PlayerPrefs.GetInt ("pp_PaskoNaRndEnabled3");

            FolkloreEnabled3 = PlayerPrefs.GetInt ("pp_PnoyFolkLoreEnabled3");
            KasabihanEnabled3 = PlayerPrefs.GetInt ("pp_KasabihanEnabled3");
            LakwatsaEnabled3 = PlayerPrefs.GetInt ("pp_LakwatseraEnabled3");
            SportsEnabled3 = PlayerPrefs.GetInt ("pp_LabanangSportsEnabled3");
            ShowbizEnabled3 = PlayerPrefs.GetInt ("pp_PnoyShowbizEnabled3");
            BugtongEnabled3 = PlayerPrefs.GetInt ("pp_BugtongChampEnabled3");
            KasaysayanEnabled3 = PlayerPrefs.GetInt ("pp_KasaysayanEnabled3");
            MadeInDaEnabled3 = PlayerPrefs.GetInt ("pp_MadeInThePhilEnabled3");
            DenumeroEnabled3 = PlayerPrefs.GetInt ("pp_DeNumeroEnabled3");
            BerdeEnabled3 = PlayerPrefs.GetInt ("pp_BerdengBerdeEnabled3");


            // The access token and identity code are read last. Both builders send AccessToken as
            // the closing key of the document.
            AccessToken = PlayerPrefs.GetString ("pp_AccessToken");
            IdentityCode = PlayerPrefs.GetString ("pp_IdentityToken");
        }


        /// <summary>
        /// Forwards to CallOnAPICalls.ChangePasswordStaToFalse; nothing in this class depends on
        /// what that call does.
        /// </summary>
        public void SetChangePasswordToFalse(){
            CallOnAPICalls.ChangePasswordStaToFalse ();
        }
}
