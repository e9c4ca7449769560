/*
 * Checks connectivity once at start by pinging a fixed address and records success in the
 * pp_connected preference, which is reset to 0 on quit. GetHtmlFromUri separately fetches a short
 * prefix of a page synchronously.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DetectInternet : MonoBehaviour {

	// Use this for initialization
	void Start () {
		StartCoroutine(CheckForConnection());
	}
	IEnumerator CheckForConnection()
	{
		Debug.Log ("Checking Net");
		Ping png = new Ping ("8.8.8.8");
		float startTime = Time.time;
		// The wait always runs the full five seconds before the ping is checked. A failed or
		// unfinished ping leaves pp_connected as it was.
		while (Time.time < startTime+5f) {
			yield return new WaitForSeconds (0.1f);
		}
		if (png.isDone) {
			Debug.Log ("Connected");
			PlayerPrefs.SetInt ("pp_connected", 1);
		} else {
			Debug.Log ("No internet");
		}
	}
	
	void OnApplicationQuit () {
		PlayerPrefs.SetInt ("pp_connected",0);
	}

	public string GetHtmlFromUri(string resource){
		string html = string.Empty;
		System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(resource);
		try{
			using (System.Net.HttpWebResponse resp = (System.Net.HttpWebResponse)req.GetResponse())
			{
				bool isSuccess = (int)resp.StatusCode < 299 && (int)resp.StatusCode >= 200;
				if(isSuccess){
					using(System.IO.StreamReader reader = new System.IO.StreamReader(resp.GetResponseStream()))
					{
						char[] th = new char[80];
						// A single Read returns at most 80 characters, possibly fewer, and Resize
						// trims the buffer to the count actually read.
						System.Array.Resize(ref th, reader.Read(th, 0, th.Length));
						foreach(char c in th)
						{
							html += c;
						}
					}
				}
			}
		}
		catch{
		
			return string.Empty;
		}

		return html;
	}
}
