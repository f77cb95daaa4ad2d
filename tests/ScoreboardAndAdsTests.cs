/*
 * Tests for the score board, the AdMob and Google banner managers and the viewport camera. Each
 * test sets up a scene or a finished game through the GameTest helpers. It then advances simulated
 * time with Host.Wait or Engine.Frame. Finally it checks label text, PlayerPrefs values, which
 * objects are active and what the shared Log captured.
 */
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

public class ScoreboardAndAdsTests : GameTest
{
	[Fact]
	public void ScoreboardShowsTheScoreAndKeepsTheBest()
	{
		// Seeding a stored best of 1, below the score of 3, checks that the higher score replaces
		// it.
		PlayerPrefs.SetInt("best", 1);
		BurnedGame(3);
		Assert.Equal("3", Label("skor"));
		Assert.Equal(3, PlayerPrefs.GetInt("best"));
		// The best label is only checked after one more frame is stepped.
		Engine.Frame(Host.Step);
		Assert.Equal("3", Label("best"));

		// A stored best of 100 above the score of 3 must survive the next updates and show in the
		// label.
		PlayerPrefs.SetInt("best", 100);
		Host.Wait(0.1f);
		Assert.Equal(100, PlayerPrefs.GetInt("best"));
		Assert.Equal("100", Label("best"));
	}

	[Fact]
	public void ScoreboardCountsDownFromTenAndStops()
	{
		BurnedGame(1);
		Assert.Equal("10", Label("gerisayim"));
		// The countdown drops one per second: 10 after setup, 7 after 3 seconds.
		Host.Wait(3);
		Assert.Equal("7", Label("gerisayim"));
		// After 11 seconds in total the shown value is 0.
		Host.Wait(8);
		Assert.Equal("0", Label("gerisayim"));
		// At this point sure has gone below zero but is no longer decreasing: a further second
		// leaves it unchanged.
		var left = scoreboard.sure;
		Host.Wait(1);
		Assert.True(left < 0);
		Assert.Equal(left, scoreboard.sure);
	}

	[Fact]
	public void ScoreboardTryAgainAndSoundButtons()
	{
		BurnedGame(1);
		Do("click on");
		Assert.Equal(1, PlayerPrefs.GetInt("volume"));
		Assert.False(Obj("ses1").activeSelf || Obj("on").activeSelf);
		Assert.True(Obj("off").activeSelf);
		Do("click off");
		Assert.Equal(0, PlayerPrefs.GetInt("volume"));
		Assert.True(Obj("ses1").activeSelf && Obj("on").activeSelf);
		Assert.False(Obj("off").activeSelf);

		// Try again loads howtoplay and leaves oyunekran.sure at 0.
		Do("click tryButton");
		Assert.Equal("howtoplay", Application.loadedLevelName);
		Assert.Equal(0, oyunekran.sure);
	}

	[Fact]
	public void AdMobShowsTheBannerAndTheInterstitialOnceReady()
	{
		Load("menu");
		// Carriage returns are stripped so the two consecutive log lines match whatever the
		// newline style.
		Assert.Contains("AdMob: banner destroyed\nAdMob: banner SmartBanner ANDROID_BANNER_ID at BottomCenter", Log.Replace("\r", ""));
		Assert.Contains("AdMob: interstitial requested ANDROID_INTERSTITIAL_ID", Log);
		Assert.DoesNotContain("interstitial shown", Log);
		// The interstitial is shown only once a second has passed after the request.
		Host.Wait(1);
		Assert.Contains("AdMob: interstitial shown", Log);
	}

	[Fact]
	public void AdMobShowsNothingWithoutFlagsOrAnInterstitialId()
	{
		Host.Start(800, 480);
		var ads = Obj("admob").GetComponent<admobManger>();
		// With an empty interstitial id and the banner flag off, "reklam basti" is still logged
		// after 10 seconds, but no interstitial is shown.
		ads.androidInstertialID = "";
		ads.bannerGoster = false;
		Host.Wait(10);
		Assert.Contains("reklam basti", Log);
		Assert.DoesNotContain("interstitial shown", Log);

		Host.Start(800, 480);
		ads = Obj("admob").GetComponent<admobManger>();
		// With both flags off, the Log holds exactly two banner destroyed entries and one
		// interstitial request, and no banner is created.
		ads.anaSayfaFullBas = ads.bannerGoster = false;
		Host.Wait(1);
		Assert.Equal(2, Log.Split("AdMob: banner destroyed").Length - 1);
		Assert.Single(Log.Split("interstitial requested").Skip(1));
		Assert.DoesNotContain("AdMob: banner SmartBanner", Log);
	}

	[Fact]
	public void GoogleBannerIsLoadedAtTheBottom()
	{
		Load("skorbord");
		Assert.Contains($"Google banner SmartBanner YOUR_ADMOB_BANNER_AD_UNIT_ID at {AdPosition.Bottom}", Log);
	}

	[Fact]
	public void ViewportCameraFitsItsBoundsThroughTheMainCamera()
	{
		Load("oyunekrani");
		var camera = Obj("UI Camera").camera;
		// Bounds at (-4, 3) and (4, -3), through the main camera (size 5) on 800 x 480: (208, 384) to (592, 96).
		Assert.Equal(new Rect(0.26f, 0.2f, 0.48f, 0.6f), camera.rect);
		Assert.Equal(0.6f, camera.orthographicSize, 5);

		camera.rect = new Rect(0, 0, 1, 1);
		camera.orthographicSize = 5;
		// With bottomRight cleared, a frame leaves the camera's rect and size as they were set.
		Obj("UI Camera").GetComponent<UIViewport>().bottomRight = null;
		Engine.Frame(Host.Step);
		Assert.Equal(new Rect(0, 0, 1, 1), camera.rect);
		Assert.Equal(5, camera.orthographicSize);
	}
}
