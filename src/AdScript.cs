/*
 * Loads one interstitial ad at scene start and, once the game manager reports a loss, shows it
 * three seconds later if loading has finished.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using GoogleMobileAds.Api;

public class AdScript : MonoBehaviour {

	public GameObject gameMenager;
	private GameMenager gm;
	InterstitialAd interstitial;

	/// <summary>
	/// Latched on the first frame that sees a loss, so only one show is scheduled.
	/// </summary>
	bool hasShownAdOneTime = false;

	void Start() {
		this.gm = gameMenager.gameObject.GetComponent<GameMenager>();
		this.RequestInterstitialAds ();
	}

	void Update() {
		if (gm.lost && !hasShownAdOneTime) {
			hasShownAdOneTime = true;
			// Invoke looks the method up by name, so renaming it breaks this call.
			Invoke ("showInterstitialAd", 3.0f);
		}
	}

	public void showInterstitialAd(){
		if(interstitial.IsLoaded()) {
			interstitial.Show();
		}
	}

	private void RequestInterstitialAds(){
		string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";

		interstitial = new InterstitialAd (adUnitId);
		AdRequest request = new AdRequest.Builder().Build();
		interstitial.OnAdClosed += Interstitial_OnAdClosed;

			interstitial.LoadAd (request);
	}
	void Interstitial_OnAdClosed (object sender, EventArgs e)
	{
	}

	// The native ad lives outside the scene; it is released with the scene that made it.
	void OnDestroy() {
		interstitial.Destroy();
	}


}
