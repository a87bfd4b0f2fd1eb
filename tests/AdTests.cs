using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class AdTests : GameTest {
	[Fact]
	public void The_interstitial_shows_on_each_return_to_the_world_but_the_first_and_one_skipped () {
		// Logged counts whole log lines, so this must match a logged line exactly.
		const string interstitial = "MIniGameOver CanShowInterstitialInGameScene";
		Load ("Intro");
		Tap ("Play");
		Assert.Equal (0, Logged (interstitial));
		Tap ("MiniGame");
		Tap ("Done");
		Assert.Equal (1, Logged (interstitial));
		Tap ("MiniGame");
		Tap ("Home");
		Assert.Equal (1, Logged (interstitial));
		Tap ("MiniGame");
		Tap ("Done");
		Assert.Equal (2, Logged (interstitial));
	}

	[Fact]
	public void The_intro_preloads_the_big_ad_and_shows_the_banner_once_after_two_seconds () {
		Load ("Intro");
		Assert.True (Ads.BigNativeLoaded);
		// Load's frame and these 18 bring the clock to 1.9 s, short of two seconds; 20 more frames
		// bring it to 3.9 s.
		Frames (18);
		Assert.False (Ads.BannerShowing);
		Frames (20);
		Assert.True (Ads.BannerShowing);
		Assert.Equal (1, Logged ("ad: ShowBannerBottom"));
		Load ("MiniGame");
		Assert.False (Ads.BannerShowing);
	}

	[Fact]
	public void The_big_banner_follows_the_banner_and_closes_after_two_seconds () {
		Load ("Intro");
		Tap ("Play");
		Assert.False (Shown ("BigBanner"));
		Assert.True (Ads.BannerShowing);
		Assert.False (Ads.BigNativeShowing);
		Tap ("MiniGame");
		Tap ("Done");
		Assert.False (Ads.BannerShowing);
		Assert.True (Ads.BigNativeShowing);

		GameObject big = GameObject.Find ("BigBanner");
		// These 17 frames and the tap's own frame still fall within the wait, so this close tap
		// leaves the ad showing.
		Frames (17);
		Tap ("CloseBigBanner");
		Assert.True (Ads.BigNativeShowing);
		Assert.Equal ("", Get<Text> ("BigBannerText").text);
		Assert.True (Shown ("Spinner"));
		Frames (2);
		Assert.Equal ("点击继续", Get<Text> ("BigBannerText").text);
		Assert.False (Shown ("Spinner"));
		Tap ("CloseBigBanner");
		Assert.False (Ads.BigNativeShowing);
		Assert.True (Ads.BigNativeLoaded);
		Assert.True (Ads.BannerShowing);
		Assert.False (Shown ("BigBanner"));

		// Showing the same object again starts the wait over, with empty text and the spinner
		// showing.
		big.SetActive (true);
		Frames (1);
		Assert.Equal ("", Get<Text> ("BigBannerText").text);
		Assert.True (Shown ("Spinner"));
		Frames (20);
		Assert.Equal ("点击继续", Get<Text> ("BigBannerText").text);
	}
}
