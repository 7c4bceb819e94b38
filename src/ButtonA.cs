/*
 * Menu button handlers: a bottom-right banner ad is requested on start, and each handler plays a
 * click sound before loading scene 1 or opening a web page.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class ButtonA : MonoBehaviour {
	public AudioClip czing;
	AudioSource audioS;
	BannerView bannerAd;


	// Use this for initialization
	void Start () {
		this.audioS = this.gameObject.GetComponent<AudioSource>();
		showBannerAd ();
	}
	
	void showBannerAd () {
		string BannerAd_testUnit = "YOUR_BANNER_AD_UNIT_ID";

		AdRequest request = new AdRequest.Builder().Build();
		bannerAd = new BannerView(BannerAd_testUnit, AdSize.SmartBanner, AdPosition.BottomRight);
		bannerAd.LoadAd (request);
	}

	public void changeScene () {
		// The banner is freed here because only this handler destroys it; opening a web page
		// leaves it showing.
		bannerAd.Hide();
		bannerAd.Destroy();
		
		this.audioS.PlayOneShot (czing);
		SceneManager.LoadScene (1);
		}

	public void loadFacebook ()
	{
		this.audioS.PlayOneShot (czing);
		Application.OpenURL ("https://www.facebook.com/example-page/");
	}
	public void loadMyWebsite ()
	{
		this.audioS.PlayOneShot (czing);
		Application.OpenURL ("http://author-site.example/");
	}
}
