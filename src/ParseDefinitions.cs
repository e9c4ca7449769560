/*
 * Keeps a player's progress in a Parse class named PlayerPrefs, one row per mobile number read
 * from the local key pp_PlayerMobile, and logs per-round coin changes to a GameEvents class.
 * CheckIfPlayerAlreadyOnParse is the entry point: it looks the number up and either inserts a new
 * row built from local PlayerPrefs or pushes local values onto the row it found.
 * PullUpdateDataFromPars goes the other way, copying the remote row into the public fields and
 * then into local PlayerPrefs. Each operation is a coroutine that polls its task once a frame, so
 * the public methods return at once and report results only through the log, pp_ParseObjectID and
 * UserIsRegistered.
 */
using UnityEngine;
using System.Collections;
using Parse;
using System.Text;
using System.Linq;


 

public class ParseDefinitions : MonoBehaviour {

	// PARSE VARIABLES
	//parse user variablers that has the same here similar from sqlite
public string parseObjectID;

public string PlayerAlreadyONParse;

public string ParseMobileChecking;
	
	/// <summary>
	/// Staging copy shared by both directions: PullUpdatedDetals fills these from the server before
	/// writing PlayerPrefs, and UpdateDataFromLocal fills them from PlayerPrefs before
	/// UpdateDataOnParse sends them.
	/// </summary>
	public string ParsePlayerName;
	public string ParsePlayerNumber;
	public string ParseRegistered;
	public string ParsePlayerCoins;
	public string ParsePlayerLife;
	public string ParseBooster1Time;
	public string ParseBooster2Remove;
	public string ParseBooster3Clue;
	public string ParseBooster4Skip;

	public int ParsecategoryDetect;

	/// <summary>
	/// Round counters. Three local keys differ from their remote names: pp_SalangPusaRnd goes with
	/// SalingPusaRnd, pp_FiestaRnd with PinoySlangRnd, pp_MatmatiksRnd with MatikRnd; keep these
	/// pairs the same in all three copying methods.
	/// </summary>
	public int ParsePnoyKaNgaRnd;
	public int ParseChibuganRnd;
	public int ParseHayupKaRnd;
	public int ParseHUuRnd;
	public int ParseSalingPusaRnd;
	public int ParseAngSweetRnd;
	public int ParseUsoYanRnd;
	public int ParseMatikRnd;
	public int ParsePinoySlangRnd;
	public int ParsePaskoNaRnd;

/// <summary>
/// Set to "YES" or "NO" by CheckOnParse only when the lookup gives a clear answer; after a network
/// error it keeps its previous value.
/// </summary>
public static string UserIsRegistered;
public static string MobileNumber;

	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
	
	}


	// ADDING PLAYER ///// BYADPLAYERPREFS ///// THIS WILL SAVE EVERYTHING NA LUMALABAN SA PATAKBO NG
	// APPLICATION
	// USE ONLY ONE TIME
	public void AddPlayerPrefs()
		{
		// Each call inserts a new row without checking for an existing one; CheckOnParse calls it
		// only after the lookup reports ObjectNotFound.
		StartCoroutine (AddPlayerRoutine ());
			}
			
			
			private IEnumerator AddPlayerRoutine()
				{
				
				//PULL LOCAL DETAILS_______

						
				var InsertPlayerPrefs = new ParseObject("PlayerPrefs");
				//insert action "Details" parse class
				InsertPlayerPrefs["PlayerMobile"] = PlayerPrefs.GetString("pp_PlayerMobile");
				// Coins, life and boosters are stored as strings and the round counters as ints;
				// PullUpdatedDetals reads them back with Get<string> and Get<int>, so the types
				// here must stay in step.
				InsertPlayerPrefs["PlayerName"] = PlayerPrefs.GetString("pp_PlayerName");
				InsertPlayerPrefs["PlayerCoins"] = PlayerPrefs.GetString("pp_PlayerCurrentCoins");
				InsertPlayerPrefs["PlayerLife"] = PlayerPrefs.GetString("pp_PlayerCurrentLife");
				InsertPlayerPrefs["Booster1Time"] = PlayerPrefs.GetString("pp_Boosters1Left");
				InsertPlayerPrefs["Booster2Remove"] = PlayerPrefs.GetString("pp_Boosters2Left");
				InsertPlayerPrefs["Booster3Clue"] = PlayerPrefs.GetString("pp_Boosters3Left");
				InsertPlayerPrefs["Booster4Skip"] = PlayerPrefs.GetString("pp_Boosters4Left");

				// categoryDetect is not in the inserted row; UpdateDataOnParse is the first to
				// write it.
				InsertPlayerPrefs["PnoyKaNgaRnd"] = PlayerPrefs.GetInt("pp_PnoyKaNgaRnd");
				InsertPlayerPrefs["ChibuganRnd"] = PlayerPrefs.GetInt("pp_ChibuganRnd");
				InsertPlayerPrefs["HayupKaRnd"] = PlayerPrefs.GetInt("pp_HayupKaRnd");
				InsertPlayerPrefs["HUuRnd"] = PlayerPrefs.GetInt("pp_HUuRnd");
				InsertPlayerPrefs["SalingPusaRnd"] = PlayerPrefs.GetInt("pp_SalangPusaRnd");
				InsertPlayerPrefs["AngSweetRnd"] = PlayerPrefs.GetInt("pp_AngSweetRnd");
				InsertPlayerPrefs["UsoYanRnd"] = PlayerPrefs.GetInt("pp_UsoYanRnd");
				InsertPlayerPrefs["PinoySlangRnd"] = PlayerPrefs.GetInt("pp_FiestaRnd");
				InsertPlayerPrefs["MatikRnd"] = PlayerPrefs.GetInt("pp_MatmatiksRnd");
				InsertPlayerPrefs["PaskoNaRnd"] = PlayerPrefs.GetInt("pp_PaskoNaRnd");



				
				// SaveAsync gives the object its ObjectId on success; the loop yields one frame
				// per check so the game keeps running while it waits.
				var saveTask = InsertPlayerPrefs.SaveAsync();
				
				while(!saveTask.IsCompleted)
					{
					yield return null;
					}
					
				// The else-if is the exact negation, so exactly one branch runs; a failed save is
				// not retried and pp_ParseObjectID keeps its old value.
				if(!saveTask.IsFaulted && !saveTask.IsCanceled)
						{
					Debug.Log("Parse Adding New Data Completed!!!");

					Debug.Log ("OBJECTID IS:" + InsertPlayerPrefs.ObjectId);
					PlayerPrefs.SetString ("pp_ParseObjectID", InsertPlayerPrefs.ObjectId);
						}
						else if (saveTask.IsFaulted || saveTask.IsCanceled) 
				{
					Debug.Log("Encounterd error on your Internet Connection.");
				 
				 }
			}//END INSERTPLAYERPREFS  = Adding New Data or Add Player









		//PULL UPDATED DETAILS - PULLING ON PARSE 
	// PULL IS TO PULL EXCITING DATA FROM ONLINE PARSE
		public void PullUpdateDataFromPars()
		{
			// Overwrites local progress with the server's values once the query succeeds.
			StartCoroutine (PullUpdatedDetals ());
		}
		
		private IEnumerator PullUpdatedDetals()
		{
			ParseObject PlayerDetails = null;
			// FirstAsync faults with ObjectNotFound when no row has this number; if several rows
			// match, only the first is used.
			var PullQuery = ParseObject.GetQuery("PlayerPrefs").WhereEqualTo("PlayerMobile", PlayerPrefs.GetString("pp_PlayerMobile"));
			var _GetUpdateDetails = PullQuery.FirstAsync().ContinueWith(t =>
             {
					// t.Result rethrows a failed query, which faults this continuation, so the
					// check after the loop sees the failure. An exception from any Get also faults
					// it: fields set before that point keep their new values while PlayerPrefs
					// stays untouched.
					PlayerDetails = t.Result;
					Debug.Log(PlayerDetails.Get<string>("PlayerName"));

					ParsePlayerName = PlayerDetails.Get<string>("PlayerName");
					ParsePlayerNumber = PlayerDetails.Get<string>("PlayerMobile");
					ParseRegistered = PlayerDetails.Get<string>("Registered");
					ParsePlayerCoins = PlayerDetails.Get<string>("PlayerCoins");
					ParsePlayerLife = PlayerDetails.Get<string>("PlayerLife");
					ParseBooster1Time = PlayerDetails.Get<string>("Booster1Time");
					ParseBooster2Remove = PlayerDetails.Get<string>("Booster2Remove");
					ParseBooster3Clue = PlayerDetails.Get<string>("Booster3Clue");
					ParseBooster4Skip = PlayerDetails.Get<string>("Booster4Skip");

					ParsecategoryDetect = PlayerDetails.Get<int>("categoryDetect");
					ParsePnoyKaNgaRnd = PlayerDetails.Get<int>("PnoyKaNgaRnd");
					ParseChibuganRnd = PlayerDetails.Get<int>("ChibuganRnd");
					ParseHayupKaRnd = PlayerDetails.Get<int>("HayupKaRnd");
					ParseHUuRnd = PlayerDetails.Get<int>("HUuRnd");
					ParseSalingPusaRnd = PlayerDetails.Get<int>("SalingPusaRnd");
					ParseAngSweetRnd = PlayerDetails.Get<int>("AngSweetRnd");
					ParseUsoYanRnd = PlayerDetails.Get<int>("UsoYanRnd");
					ParseMatikRnd = PlayerDetails.Get<int>("MatikRnd");
					ParsePinoySlangRnd = PlayerDetails.Get<int>("PinoySlangRnd");
					ParsePaskoNaRnd = PlayerDetails.Get<int>("PaskoNaRnd");



						
						
						});
			
			while(!_GetUpdateDetails.IsCompleted)
			{
				yield return null;
			}
			// PlayerPrefs is written only here, after success. PlayerName and PlayerMobile are
			// fetched but not stored locally, so pp_PlayerMobile stays the lookup key.
			if(!_GetUpdateDetails.IsFaulted && !_GetUpdateDetails.IsCanceled)
			{
				Debug.Log("Parse PULLING Of Data Completed!!!");


				PlayerPrefs.SetString ("pp_Registered", ParseRegistered);
				PlayerPrefs.SetString ("pp_PlayerCurrentCoins", ParsePlayerCoins);
				PlayerPrefs.SetString ("pp_PlayerCurrentLife", ParsePlayerLife);
				PlayerPrefs.SetString ("pp_Boosters1Left", ParseBooster1Time);
				PlayerPrefs.SetString ("pp_Boosters2Left", ParseBooster2Remove);
				PlayerPrefs.SetString ("pp_Boosters3Left", ParseBooster3Clue);
				PlayerPrefs.SetString ("pp_Boosters4Left", ParseBooster4Skip);

				PlayerPrefs.SetInt ("pp_categoryDetect", ParsecategoryDetect);
				PlayerPrefs.SetInt ("pp_PnoyKaNgaRnd", ParsePnoyKaNgaRnd);
				PlayerPrefs.SetInt ("pp_ChibuganRnd", ParseChibuganRnd);
				PlayerPrefs.SetInt ("pp_HayupKaRnd", ParseHayupKaRnd);
				PlayerPrefs.SetInt ("pp_HUuRnd", ParseHUuRnd);
				PlayerPrefs.SetInt ("pp_SalangPusaRnd", ParseSalingPusaRnd);
				PlayerPrefs.SetInt ("pp_AngSweetRnd", ParseAngSweetRnd);
				PlayerPrefs.SetInt ("pp_UsoYanRnd", ParseUsoYanRnd);
				PlayerPrefs.SetInt ("pp_MatmatiksRnd", ParseMatikRnd);
				PlayerPrefs.SetInt ("pp_FiestaRnd", ParsePinoySlangRnd);
				PlayerPrefs.SetInt ("pp_PaskoNaRnd", ParsePaskoNaRnd);




				Debug.Log ("Napull na pangalan gamit ang Query:"+ParsePlayerName); // ni check ko lang kung gumagana ang queries ko
			}  else if (_GetUpdateDetails.IsFaulted || _GetUpdateDetails.IsCanceled)
						{
								Debug.Log("Encounterd error on your Internet Connection.");

						}

			
			
			}









/// <summary>
/// Copies local values into the shared fields right away, then starts the push. A pull running at
/// the same time can overwrite these fields before the push sends them.
/// </summary>
public void UpdateDataFromLocal()
			{
			ParsePlayerCoins= PlayerPrefs.GetString("pp_PlayerCurrentCoins");
			ParsePlayerLife= PlayerPrefs.GetString("pp_PlayerCurrentLife");
			ParseBooster1Time= PlayerPrefs.GetString("pp_Boosters1Left");
			ParseBooster2Remove= PlayerPrefs.GetString("pp_Boosters2Left");
			ParseBooster3Clue= PlayerPrefs.GetString("pp_Boosters3Left");
			ParseBooster4Skip= PlayerPrefs.GetString("pp_Boosters4Left");

			ParsecategoryDetect= PlayerPrefs.GetInt("pp_categoryDetect");
			ParsePnoyKaNgaRnd= PlayerPrefs.GetInt("pp_PnoyKaNgaRnd");
			ParseChibuganRnd= PlayerPrefs.GetInt("pp_ChibuganRnd");
			ParseHayupKaRnd= PlayerPrefs.GetInt("pp_HayupKaRnd");
			ParseHUuRnd= PlayerPrefs.GetInt("pp_HUuRnd");
			ParseSalingPusaRnd= PlayerPrefs.GetInt("pp_SalangPusaRnd");
			ParseAngSweetRnd= PlayerPrefs.GetInt("pp_AngSweetRnd");
			ParseUsoYanRnd= PlayerPrefs.GetInt("pp_UsoYanRnd");
			ParsePinoySlangRnd = PlayerPrefs.GetInt ("pp_FiestaRnd");
			ParseMatikRnd= PlayerPrefs.GetInt("pp_MatmatiksRnd");
			ParsePaskoNaRnd= PlayerPrefs.GetInt("pp_PaskoNaRnd");



			StartCoroutine (UpdateDataOnParse());


			}

/// <summary>
/// Fetches the row, sets only the fields listed below on it and saves it; PlayerName, PlayerMobile
/// and Registered on the server are left as they were.
/// </summary>
private IEnumerator UpdateDataOnParse()
		{
			// pull updated details from local
			// then push them on parse
			ParseObject PlayerInfo = null;
			var PullUpdatedQuery = ParseObject.GetQuery("PlayerPrefs").WhereEqualTo("PlayerMobile", PlayerPrefs.GetString("pp_PlayerMobile"));

			var _PullUpdatedDetails = PullUpdatedQuery.FirstAsync().ContinueWith(t => 
				{
				PlayerInfo = t.Result;
				
				PlayerInfo["PlayerCoins"] = ParsePlayerCoins;
				PlayerInfo["PlayerLife"] = ParsePlayerLife;
				PlayerInfo["Booster1Time"] = ParseBooster1Time;
				PlayerInfo["Booster2Remove"] = ParseBooster2Remove;
				PlayerInfo["Booster3Clue"] = ParseBooster3Clue;
				PlayerInfo["Booster4Skip"] = ParseBooster4Skip;

				PlayerInfo["categoryDetect"] = ParsecategoryDetect;
				PlayerInfo["PnoyKaNgaRnd"] = ParsePnoyKaNgaRnd;
				PlayerInfo["ChibuganRnd"] = ParseChibuganRnd;
				PlayerInfo["HayupKaRnd"] = ParseHayupKaRnd;
				PlayerInfo["HUuRnd"] = ParseHUuRnd;
				PlayerInfo["SalingPusaRnd"] = ParseSalingPusaRnd;
				PlayerInfo["AngSweetRnd"] = ParseAngSweetRnd;
				PlayerInfo["UsoYanRnd"] = ParseUsoYanRnd;
				PlayerInfo["PinoySlangRnd"] = ParsePinoySlangRnd;
				PlayerInfo["MatikRnd"] = ParseMatikRnd;
				PlayerInfo["PaskoNaRnd"] = ParsePaskoNaRnd;


				});

			while(!_PullUpdatedDetails.IsCompleted)
			{
				yield return null;
			}

			// PlayerInfo stays null when the query failed, because t.Result throws before the
			// assignment. Not-found and network errors both end here and no row is created.
			if(PlayerInfo == null)
			{
				Debug.Log("Encounterd error on your Internet Connection.");
				yield break;
			}

			// This is a second round trip; a failure here leaves the server row unchanged.
			var _PushUpdatedDetails = PlayerInfo.SaveAsync();


			while(!_PushUpdatedDetails.IsCompleted)
			{
				yield return null;
			}

			if(!_PushUpdatedDetails.IsFaulted && !_PushUpdatedDetails.IsCanceled)
			{
				Debug.Log("Parse Data has been updated");
					
			}  else if (_PushUpdatedDetails.IsFaulted || _PushUpdatedDetails.IsCanceled)
					{
					Debug.Log("Encounterd error on your Internet Connection.");

					}
		}

//CHECKING IF USER ALREADY ON PARSE - thru PlayerPrefs Mobile
			public void CheckIfPlayerAlreadyOnParse()
				{
				// The stored mobile number is read once here and passed in, so later changes to
				// pp_PlayerMobile do not affect this lookup.
				StartCoroutine(CheckOnParse(PlayerPrefs.GetString("pp_PlayerMobile")));
				Debug.Log ("ADDING ON PARSE...WITH MOBILE NUMBER:...." + PlayerPrefs.GetString("pp_PlayerMobile"));
				}

			private IEnumerator CheckOnParse(string RegisteredMobile)
				{
		ParseObject PlayerDetails = null;


		var SearchQuery = ParseObject.GetQuery("PlayerPrefs").WhereEqualTo("PlayerMobile", RegisteredMobile);
		var _SearchMobile = SearchQuery.FirstAsync().ContinueWith(t =>
			{
					
				PlayerDetails = t.Result;
				ParsePlayerName = PlayerDetails.Get<string>("PlayerName");
				ParsePlayerNumber = PlayerDetails.Get<string>("PlayerMobile");
						
						
			
			});

		while(!_SearchMobile.IsCompleted)
		{
					
			yield return null;
		}
		// The continuation's exception wraps the query's own; GetBaseException unwraps it to the
		// ParseException. The ?. yields null for any other exception type, which falls to the
		// generic error branch and leaves UserIsRegistered unchanged.
		if(_SearchMobile.IsFaulted && (_SearchMobile.Exception.GetBaseException() as ParseException)?.Code == ParseException.ErrorCode.ObjectNotFound) // thus user not exist
		{
			Debug.Log ("USER NOT FOUND");
			UserIsRegistered = "NO";
			AddPlayerPrefs();
		} else if(_SearchMobile.IsFaulted || _SearchMobile.IsCanceled) {
Debug.Log("Encounterd error on your Internet Connection.");
		} else {
						//found User!
			Debug.Log("FOUND USER");

			// When the row exists, device values replace server values; nothing is pulled first.
			UserIsRegistered = "YES";
			UpdateDataFromLocal();
		}
}

//ADDING NEW EVENT
	public void LogDetailsOnParse(string strPlayerMobile, string Category, string round, int CoinsBefore, int CoinsAfter)
		{
		// Fire and forget: each call adds one GameEvents row, with the round as a string and both
		// coin counts as ints.
		StartCoroutine(InsertGameEvent( strPlayerMobile,  Category,  round,  CoinsBefore,  CoinsAfter));
		}

		private IEnumerator InsertGameEvent(string strMobile, string strCategory, string strRound, int intCoinsBefore, int intCoinsAfter)
		{
			var InsertGameEvents = new ParseObject("GameEvents");
			//insert action "Details" parse class
			InsertGameEvents["PlayerMobile"] = strMobile;
			InsertGameEvents["Category"] = strCategory;
			InsertGameEvents["Round"] = strRound;
			InsertGameEvents["CoinsBefore"] = intCoinsBefore;
			InsertGameEvents["CoinsAfter"] = intCoinsAfter;



			var saveTask = InsertGameEvents.SaveAsync();

			while(!saveTask.IsCompleted)
			{
				yield return null;
			}

			// A failed event is logged and dropped, not queued for retry.
			if(!saveTask.IsFaulted && !saveTask.IsCanceled)
			{
				Debug.Log("Parse Adding New EVENT Completed!!!");

				Debug.Log ("OBJECTID IS:" + InsertGameEvents.ObjectId);


			} else if (saveTask.IsFaulted || saveTask.IsCanceled) 
			{
				Debug.Log("Encounterd error on your Internet Connection.");

			}
		}//END INSERTGAMEEVENTS 

}
