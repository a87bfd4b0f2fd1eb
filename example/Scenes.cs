// The editor's part: lays out each scene as its objects would stand in it, fields wired.
using System;
using Spine.Unity;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Builders for the game's scenes, registered by name with Engine.Scene; the engine runs one each
/// time SceneManager.LoadScene asks for that scene, after it has ended the old scene's objects.
/// </summary>
public static class Scenes {

	public static void Register () {
		Engine.Scene ("Intro", Intro);
		Engine.Scene ("World", World);
		Engine.Scene ("MiniGame", MiniGame);
	}

	/// <summary>
	/// A null parent leaves the object at the root. An object made inactive gets no Awake or Start
	/// until it and its parents are active in the hierarchy.
	/// </summary>
	static GameObject Make (string name, GameObject parent = null, bool active = true) {
		GameObject o = new GameObject (name);
		o.transform.SetParent (parent?.transform);
		o.SetActive (active);
		return o;
	}

	static Button Button (GameObject o, Action onClick) {
		Button button = o.AddComponent<Button> ();
		button.onClick.AddListener (onClick);
		return button;
	}

	static Text Text (GameObject o) { return o.AddComponent<Text> (); }

	static void Load (string scene) { SceneManager.LoadScene (scene); }

	static void Intro () {
		// Each load of Intro makes a new Analytics object; AnalyticsTests expects only the first
		// AnalyticsWrapper to remain after a return to the intro.
		Make ("Analytics").AddComponent<AnalyticsWrapper> ();
		GameObject intro = Make ("Intro");
		GameObject settings = Make ("Settings", active: false);
		GameObject loading = Make ("Loading", active: false);
		IntroQuit quit = intro.AddComponent<IntroQuit> ();
		// IntroQuit and IntroNoBanner share the same hidden loading panel, so showing it affects
		// both.
		quit.SettingPanl = settings;
		quit.LoadingPanl = loading;
		intro.AddComponent<IntroNoBanner> ().Loading = loading;
		intro.AddComponent<LoadBanner> ();
		// The lambdas close over this load's panels, so a button acts only on the objects built
		// with it.
		Button (Make ("SettingsButton"), () => settings.SetActive (true));
		Button (Make ("Play"), () => Load ("World"));
	}

	static void World () {
		GameObject world = Make ("World");
		// global:: is needed because inside this method the name World means the method itself,
		// not the class.
		global::World w = world.AddComponent<global::World> ();
		world.AddComponent<BackShowinterstitial> ();
		OnGameQuit quit = world.AddComponent<OnGameQuit> ();
		w.gameCamera = Make ("Camera").AddComponent<Camera> ();
		Text (Make ("Coins")).gameObject.AddComponent<CoinsBar> ();

		GameObject open = Make ("OpenCiri");
		GameObject panel = Make ("CiriPanel", active: false);
		Button (open, () => panel.SetActive (true));
		open.AddComponent<Ciribtn> ();
		Cirireward ciri = panel.AddComponent<Cirireward> ();
		ciri.openciribtn = open;
		// OnClaim and OnClose are bound to this Cirireward instance as the scene is built.
		ciri.cliamBtn = Button (Make ("Claim", panel), ciri.OnClaim);
		ciri.claimtxt = Text (Make ("ClaimText", panel));
		ciri.adImage = Make ("AdImage", panel);
		Button (Make ("CloseCiri", panel), ciri.OnClose);

		GameObject big = Make ("BigBanner");
		BugBignnerManager manager = big.AddComponent<BugBignnerManager> ();
		manager.LoadingText = Text (Make ("BigBannerText", big));
		manager.RotaObj = Make ("Spinner", big);
		Button (Make ("CloseBigBanner", big), manager.Close);

		// BackKeyTests shows that when both panels are open, a back press closes CiriPanel before
		// BigBanner.
		quit.Panls = new [] { panel, big };
		quit.LoadingPanl = Make ("Loading", active: false);

		GameObject animal = Make ("Animal");
		animal.AddComponent<AnimalBehaviour> ().skeletonAnimation = animal.AddComponent<SkeletonAnimation> ();
		AnimalAnimationsList list = animal.AddComponent<AnimalAnimationsList> ();
		// Every public field whose name ends in Ref gets an asset named after the field without
		// that suffix, so a field XRef gets an asset named X. AnimalTests checks these names on
		// the handles that Init builds.
		foreach (var field in typeof (AnimalAnimationsList).GetFields ()) {
			if (field.Name.EndsWith ("Ref")) {
				field.SetValue (list, new AnimationReferenceAsset { name = field.Name [..^3] });
			}
		}
		Button (Make ("MiniGame"), () => Load ("MiniGame"));
	}

	// Stands for the mini-games that return to the world.
	static void MiniGame () {
		// AdTests expects the bottom banner to be off once this scene has loaded.
		Make ("MiniGame").AddComponent<CloseBanner> ();
		GameObject home = Make ("Home");
		BackDontShowAd noAd = home.AddComponent<BackDontShowAd> ();
		// OnceTimeNoAd runs before the world loads. AdTests shows that this return skips the
		// interstitial, while a return through Done counts.
		Button (home, () => { noAd.OnceTimeNoAd (); Load ("World"); });
		Button (Make ("Done"), () => Load ("World"));
	}
}
