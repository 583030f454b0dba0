/*
 * Loads an interstitial and a top banner ad at start, then shows them according to integer flags
 * stored in PlayerPrefs.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;

public class adcallernewscript : MonoBehaviour
{
	private InterstitialAd interstitial;
	private BannerView banner;

	void RequestAds()
	{
		string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
		string bannerAdUnitId = "YOUR_BANNER_AD_UNIT_ID";
		this.interstitial = new InterstitialAd(adUnitId);
		AdRequest request = new AdRequest.Builder().Build();
		this.interstitial.LoadAd(request);
		this.banner = new BannerView(bannerAdUnitId, AdSize.Banner, AdPosition.Top);
		this.banner.LoadAd(request);
	}

	void Start()
	{
		this.RequestAds();
		// A missing key reads as 0, so the banner shows on first run, and the stored 1 stops it
		// from showing on later starts.
		if (PlayerPrefs.GetInt("OnceInAGame") == 0)
		{
			this.banner.Show();
			PlayerPrefs.SetInt("OnceInAGame", 1);
		}
		if (Application.loadedLevel == 0 && this.interstitial.IsLoaded())
		{
			this.interstitial.Show();
		}
	}

	void Update()
	{
		// Each branch flips its flag after showing, so one flag change gives one display rather
		// than one per frame.
		if (PlayerPrefs.GetInt("GameOver") == 0 && this.interstitial.IsLoaded())
		{
			this.interstitial.Show();
			PlayerPrefs.SetInt("GameOver", 1);
		}
		if (PlayerPrefs.GetInt("Pause") == 1 && this.interstitial.IsLoaded())
		{
			this.interstitial.Show();
			PlayerPrefs.SetInt("Pause", 0);
		}
	}
}
