// A plain stand-in for the Google Mobile Ads plug-in.
using System;

namespace GoogleMobileAds.Api
{
	public enum AdSize { Banner }

	public enum AdPosition { Top }

	public class AdRequest
	{
		public class Builder { public AdRequest Build() => new AdRequest(); }
	}

	public class InterstitialAd
	{
		private string adUnitId;
		private bool loaded;

		public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }

		/// <summary>
		/// Loads at once here, unlike the plug-in, which loads asynchronously.
		/// </summary>
		public void LoadAd(AdRequest request) { loaded = true; }

		public bool IsLoaded() => loaded;

		public void Show() { Console.WriteLine("ad shown: " + adUnitId); }
	}

	public class BannerView : InterstitialAd
	{
		public BannerView(string adUnitId, AdSize size, AdPosition position) : base(adUnitId) { }
	}
}
