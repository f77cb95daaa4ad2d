// Stand-in for the Google Mobile Ads plugin's banner (compiled with src/, beside the plugin's AdPosition):
// no network; LoadAd writes the banner that it shows to the log.
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public class AdSize
	{
		public static readonly AdSize SmartBanner = new AdSize();
		public override string ToString() => "SmartBanner";
	}

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() => new AdRequest();
		}
	}

	public class BannerView
	{
		readonly string adUnitId;
		readonly AdSize adSize;
		readonly AdPosition position;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
			this.adSize = adSize;
			this.position = position;
		}

		public void LoadAd(AdRequest request) => Debug.Log("Google banner " + adSize + " " + adUnitId + " at " + position);
	}
}
