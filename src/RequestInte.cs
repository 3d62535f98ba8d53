/*
 * Loads one interstitial ad at start. Update shows it on the first frame it reports loaded, and
 * the shown flag stops it from showing again.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class RequestInte : MonoBehaviour {
	bool shown;
	InterstitialAd interstitial;

	// Use this for initialization
	void Start () {
		RequestInterstitial ();
	}

	void Update(){
		if (interstitial.IsLoaded () && !shown) {
			Debug.Log("AD SHOW!");
			shown = true;
			interstitial.Show();
		}
	}

	void RequestInterstitial(){
		Debug.Log("AD Load");
		string idinte="YOUR_AD_UNIT_ID";

		interstitial = new InterstitialAd (idinte);

		AdRequest request = new AdRequest.Builder ()
			.Build ();
		interstitial.LoadAd (request);
	}
}
