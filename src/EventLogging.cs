/*
 * Sends player and game events as JSON to logging endpoints, either one at a time or from a queue
 * kept in the pp_EventLogs preference. The Save methods append comma-terminated event objects to
 * that queue. The batch methods wrap the queue in an array and post it, and a successful batch
 * post clears it so events are sent once. Debug output has the stored identity token replaced by
 * asterisks.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Text;

public class EventLogging : MonoBehaviour {
	
	public EventLogging()
	{
	}

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

	}

	/// <summary>
	/// Replaces every occurrence of the stored token; with no token or empty text the input comes
	/// back unchanged.
	/// </summary>
	string MaskIdentityToken(string text)
	{
		string token = PlayerPrefs.GetString ("pp_IdentityToken");
		if (string.IsNullOrEmpty (token) || string.IsNullOrEmpty (text)) {
			return text;
		}
		return text.Replace (token, "***");
	}

	public void LogPlayerEventsSingle(string eventType, string logdetails)
	{

		var encoding = new UTF8Encoding();

		string URL = "http://brironex.example/api/event/player/log/";		//logger

		// Local time with its UTC offset, which the zzz specifier writes as a signed
		// hours-and-minutes suffix.
		string TimeStampNow = System.DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");

		#region JSONFORMAT
		// The JSON is built by concatenation. logdetails is inserted raw, so it must already be a
		// valid JSON value, and the other fields must not contain quotes or backslashes.
		string postData = "{\"eventName\":\"" + eventType + "\",\"identityToken\":\"" + (PlayerPrefs.GetString ("pp_IdentityToken")) + "\",\"eventTimestamp\":\"" + TimeStampNow + "\",\"details\":{\"value\":" + logdetails + "}}";
		#endregion

		Debug.Log (MaskIdentityToken (postData));

		Dictionary<string, string> headers = new Dictionary<string, string> ();
		headers.Add ("Content-Type", "application/json");
		WWW www = new WWW (URL, encoding.GetBytes (postData), headers);
		// Passing false keeps the queued events, since this post does not include them.
		StartCoroutine (WaitForLogPlayerEvent (www, false));

	}


	// Only a batch sends the queued events, so only a batch clears the queue when it is sent.
	IEnumerator WaitForLogPlayerEvent(WWW www, bool sentQueue = true)
	{
		yield return www;

		// On error the queue is kept, so the next batch resends the same events along with newer
		// ones.
		if (string.IsNullOrEmpty (www.error)) {
			Debug.Log("No Error: "+www.text);
			if (sentQueue)
				PlayerPrefs.SetString ("pp_EventLogs", string.Empty);
		}
		else {
			Debug.Log ("May Error: " + www.text);
		}

	}


	public void LogGameEvents(string TimeStampNow, string logdetails, string eventType)
	{
		var encoding = new UTF8Encoding();
		string URL = "http://brironex.example/api/event/game/log/";		//logger

		#region JSONFORMAT
		string postData = "{\"eventName\":\"" + eventType + "\",\"eventTimestamp\":\"" + TimeStampNow + "\",\"details\":{\"value\":" + logdetails + "}}";
		#endregion

		Debug.Log (postData);

		Dictionary<string, string> headers = new Dictionary<string, string> ();
		headers.Add ("Content-Type", "application/json");
		// Constructing the WWW starts the POST; nothing here waits on it or reads its reply.
		WWW www = new WWW (URL, encoding.GetBytes (postData), headers);
	}

	public void LogPlayerEventsBatch()
	{

		string eventLogs = PlayerPrefs.GetString ("pp_EventLogs");

		// A length above 5 skips an empty queue. Every entry ends in a comma, so dropping the last
		// character turns "{a},{b}," into the valid array body "{a},{b}".
		if (eventLogs.Length > 5) {
		
			var encoding = new UTF8Encoding();

			string URL = "http://brironex.example/api/event/player/log/batch/";		//logger

			string postData = "{\"events\": [" + eventLogs.Substring (0, eventLogs.Length - 1) + "]}";

			Debug.Log (MaskIdentityToken (postData));

			Dictionary<string, string> headers = new Dictionary<string, string> ();
			headers.Add ("Content-Type", "application/json");
			WWW www = new WWW (URL, encoding.GetBytes (postData), headers);
			StartCoroutine (WaitForLogPlayerEvent (www));

		}

	}

	/// <summary>
	/// Reads the same queue as the player batch and clears it on success.
	/// </summary>
	public void LogGameEventsBatch()
	{

		string eventLogs = PlayerPrefs.GetString ("pp_EventLogs");

		if (eventLogs.Length > 5) {

			var encoding = new UTF8Encoding();

			string URL = "http://brironex.example/api/event/game/log/batch/";		//logger

			string postData = "{\"events\": [" + eventLogs.Substring (0, eventLogs.Length - 1) + "]}";

			Debug.Log (MaskIdentityToken (postData));

			Dictionary<string, string> headers = new Dictionary<string, string> ();
			headers.Add ("Content-Type", "application/json");
			WWW www = new WWW (URL, encoding.GetBytes (postData), headers);
			StartCoroutine (WaitForLogPlayerEvent (www));
		}

	}

	public void SaveButtonEvents(string eventType){

		// Entries made while logged in carry the identity token and a value of 0; other entries
		// carry only the app name.
		if(PlayerPrefs.GetInt("pp_CurrentlyLogin") == 1){
			//OFFLINE

			string logdetails = "0";

			string AddupLog ="{\"eventName\":\"" + eventType + "\",\"identityToken\":\"" + (PlayerPrefs.GetString ("pp_IdentityToken")) +"\",\"eventTimestamp\":\"" + System.DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz") + "\",\"details\":{\"value\":" + logdetails + "}},";

			// The queue grows with each save until a batch post succeeds.
			string AfterAddLogs = PlayerPrefs.GetString ("pp_EventLogs") + AddupLog;

			PlayerPrefs.SetString ("pp_EventLogs",AfterAddLogs);
		
		}else{
			//OFFLINE

			string appName = "TextManalo";

			string AddupLog ="{\"eventName\":\"" + eventType + "\",\"eventTimestamp\":\"" + System.DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz") + "\",\"details\":{\"AppName\":\"" + appName + "\"}},";

			string AfterAddLogs = PlayerPrefs.GetString ("pp_EventLogs") + AddupLog;

			PlayerPrefs.SetString ("pp_EventLogs",AfterAddLogs);

		}

		Debug.Log ("ButtonEvent" + MaskIdentityToken (PlayerPrefs.GetString ("pp_EventLogs")));
		
	}

	public void SaveNONButtonEvents(string eventType, string strValue){
	
		// While logged in, strValue goes in unquoted and must be a JSON value; otherwise it is
		// wrapped in quotes as a string.
		if(PlayerPrefs.GetInt("pp_CurrentlyLogin") == 1){
			//OFFLINE

			string AddupLog ="{\"eventName\":\"" + eventType + "\",\"identityToken\":\"" + (PlayerPrefs.GetString ("pp_IdentityToken")) +"\",\"eventTimestamp\":\"" + System.DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz") + "\",\"details\":{\"value\":" + strValue + "}},";

			string AfterAddLogs = PlayerPrefs.GetString ("pp_EventLogs") + AddupLog;

			PlayerPrefs.SetString ("pp_EventLogs",AfterAddLogs);

		}else{
			//OFFLINE

			string appName = "TextManalo";

			string AddupLog ="{\"eventName\":\"" + eventType + "\",\"eventTimestamp\":\"" + System.DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz") + "\",\"details\":{\"AppName\":\"" + appName + "\",\"value\":\"" + strValue + "\"}},";

			string AfterAddLogs = PlayerPrefs.GetString ("pp_EventLogs") + AddupLog;

			PlayerPrefs.SetString ("pp_EventLogs",AfterAddLogs);

		}

		Debug.Log ("NON-Button Event:" + MaskIdentityToken (PlayerPrefs.GetString ("pp_EventLogs")));

	}
}
