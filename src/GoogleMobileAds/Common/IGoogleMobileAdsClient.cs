using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    internal interface IGoogleMobileAdsBannerClient
    {
        // Creates a banner view.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        // Loads an ad.
        void LoadAd(AdRequest request);

        // Shows a banner that was previously hidden.
        void ShowBannerView();

        // Hides a banner on the screen.
        void HideBannerView();

        // Destroys a banner view.
        void DestroyBannerView();
    }

    internal interface IGoogleMobileAdsInterstitialClient
    {
        // Creates an interstitial ad.
        void CreateInterstitialAd(string adUnitId);

        // Loads an ad.
        void LoadAd(AdRequest request);

        // Returns true if an ad is loaded.
        bool IsLoaded();

        // Shows the ad.
        void ShowInterstitial();

        // Destroys the interstitial.
        void DestroyInterstitial();
    }

    // The ad event listener interface describes an event handler
    // each ad type can register for each ad event.
    internal interface IAdListener
    {
        // Called when an ad request loaded an ad.
        void FireAdLoaded();

        // Called when an ad request failed to load.
        void FireAdFailedToLoad(string message);

        // Called when an ad opened an overlay that covers the screen.
        void FireAdOpened();

        // Called when an ad is closing.
        void FireAdClosing();

        // Called when an ad returned from the overlay.
        void FireAdClosed();

        // Called when an ad left the application (e.g. when the Play Store is opened).
        void FireAdLeftApplication();
    }
}
