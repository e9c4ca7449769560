/*
 * Loads a remote banner image into the RawImage on bannerHolder once at start. It also reads a
 * stored link that redirectPage opens in a new browser window by evaluating JavaScript in the host
 * page.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;

public class BannerAdLoad : MonoBehaviour {

	WWW www;

	string bannerUrl = "http://zalnotia.example/RT/bannerAd.png";
	int forUpdate = 0;
	public GameObject bannerHolder;
	string bannerLink;

	RawImage img;

	void Start(){
		StartCoroutine (changeBanner ());
		bannerLink = PlayerPrefs.GetString ("pp_bannerURL");
	}

	IEnumerator changeBanner(){

		www = new WWW(bannerUrl);

		while (!www.isDone) {
			yield return www;
			img = bannerHolder.GetComponent<RawImage> ();

			if (!string.IsNullOrEmpty (www.error)) {
				Debug.Log (www.error);
			} else {
				img.texture = www.texture;
			}

		}
	}

	public void hideBanner(){
		bannerHolder.SetActive (false);
	}

	public void showBanner(){
		bannerHolder.SetActive (true);
	}

	public void redirectPage(){
		// Backslashes are doubled before quotes are escaped, so the added escapes are not doubled
		// again. A null stored link becomes empty.
		string safeLink = (bannerLink ?? string.Empty).Replace ("\\", "\\\\").Replace ("'", "\\'");
		string url =  "window.open('" + safeLink + "', 'Zalnotia')";  
		Application.ExternalEval (url);
		Debug.Log (url);
	}

}
