using UnityEngine;
using GoogleMobileAds.Api;

public class Reklamm : MonoBehaviour {

	// Use this for initialization
	void Start () {

		//banner

		BannerView bannerView = new BannerView("YOUR_ADMOB_BANNER_AD_UNIT_ID", AdSize.SmartBanner, AdPosition.Bottom);

		AdRequest request = new AdRequest.Builder().Build();
		// The banner is requested once at start and never destroyed by this script.
		bannerView.LoadAd(request);

	}
	
	// Update is called once per frame
	void Update () {



	
	}
}
