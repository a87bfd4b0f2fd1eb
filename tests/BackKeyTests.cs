/*
 * Presses Escape one frame at a time and checks how the intro and the world answer. While a
 * loading panel shows, a press does nothing; otherwise open panels close first, and then the press
 * quits or leaves the scene.
 */
using UnityEngine;
using Xunit;

public class BackKeyTests : GameTest {
	[Fact]
	public void Back_in_the_intro_closes_settings_first_then_asks_to_quit_once_per_half_second () {
		Load ("Intro");
		GameObject loading = Get<IntroQuit> ("Intro").LoadingPanl;
		Tap ("SettingsButton");
		loading.SetActive (true);
		Back ();
		Assert.True (Shown ("Settings"));
		loading.SetActive (false);
		Back ();
		Assert.False (Shown ("Settings"));
		Assert.Equal (0, Logged ("ad: OnQuitGame"));
		Back ();
		Assert.True (Engine.quit);
		// A press one frame after the quit logs nothing new; after five more frames the next press
		// logs again.
		Back ();
		Assert.Equal (1, Logged ("ad: OnQuitGame"));
		Frames (5);
		Back ();
		Assert.Equal (2, Logged ("ad: OnQuitGame"));
	}

	[Fact]
	public void Back_in_the_world_closes_a_panel_a_press_then_waits_a_press_then_goes_to_the_intro () {
		Load ("World");
		OnGameQuit quit = Get<OnGameQuit> ("World");
		Tap ("OpenCiri");
		quit.Panls [1].SetActive (true);
		quit.LoadingPanl.SetActive (true);
		Back ();
		Assert.True (Shown ("CiriPanel"));
		quit.LoadingPanl.SetActive (false);
		Back ();
		Assert.False (Shown ("CiriPanel"));
		Assert.True (Shown ("BigBanner"));
		Back ();
		Assert.False (Shown ("BigBanner"));
		// With nothing open, the first press only holds and the second loads the intro.
		Back ();
		Assert.True (Shown ("World"));
		Back ();
		Assert.False (Shown ("World"));
		Assert.True (Shown ("Intro"));
	}
}
