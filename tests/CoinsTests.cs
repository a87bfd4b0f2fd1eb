/*
 * Checks the world's free-coins panel: locked on the first day, claimable for 1000 coins once the
 * saved day differs, and hidden after a claim, also on a later load.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CoinsTests : GameTest {
	[Fact]
	public void Free_coins_open_on_another_day_and_are_claimed_once () {
		Load ("World");
		Tap ("OpenCiri");
		Assert.Equal ("明日可领", Get<Text> ("ClaimText").text);
		Assert.False (Engine.Tap ("Claim"));
		Assert.False (Shown ("AdImage"));
		Tap ("CloseCiri");
		Assert.False (Shown ("CiriPanel"));

		// Saves a value one past today's day of year, with 365 wrapping to 1, so it never equals
		// today's.
		PlayerPrefs.SetInt ("firestday", DateTime.Now.DayOfYear % 365 + 1);
		Load ("World");
		Tap ("OpenCiri");
		Assert.Equal ("免费领取", Get<Text> ("ClaimText").text);
		Assert.True (Shown ("AdImage"));
		Tap ("Claim");
		Assert.Equal (1000, CalneNor.SavedData.coins);
		Assert.Equal ("1000", Get<Text> ("Coins").text);
		Assert.Equal (1, PlayerPrefs.GetInt ("HaveGetCiri"));
		Assert.False (Shown ("CiriPanel"));
		Assert.False (Shown ("OpenCiri"));

		Load ("World");
		Assert.False (Shown ("OpenCiri"));
	}
}
