// Stand-in for the AdMob plugin: no network; it acts as an Android phone and writes each call to the log.
using UnityEngine;

public enum AdMobBanner { SmartBanner }

public enum AdMobLocation { BottomCenter }

public static class AdMob
{
	static bool interstitialReady;

	public static void init(string androidPublisherId, string iosPublisherId) => Debug.Log("AdMob: init " + androidPublisherId);

	public static void createBanner(string iosBannerId, string androidBannerId, AdMobBanner type, AdMobLocation location) =>
		Debug.Log("AdMob: banner " + type + " " + androidBannerId + " at " + location);

	public static void destroyBanner() => Debug.Log("AdMob: banner destroyed");

	// An interstitial with an ad unit id is ready; one with an empty id never is.
	public static void requestInterstital(string androidInterstitialId, string iosInterstitialId)
	{
		interstitialReady = !string.IsNullOrEmpty(androidInterstitialId);
		Debug.Log("AdMob: interstitial requested " + androidInterstitialId);
	}

	public static bool isInterstitalReady() => interstitialReady;

	public static void displayInterstital() => Debug.Log("AdMob: interstitial shown");
}
