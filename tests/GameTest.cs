using System;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine stand-in is static: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Each test starts as a new run of the game: cleared PlayerPrefs, no objects, the scenes of example/.
public abstract class GameTest {
	readonly StringWriter log = new StringWriter ();
	protected static CytarenSdk Ads { get { return CytarenSdk.Instance; } }

	protected GameTest () {
		Engine.Reset ();
		PlayerPrefs.DeleteAll ();
		Hud.CanshowBigBanner = false;
		CytarenSdk.Instance = new CytarenSdk ();
		Scenes.Register ();
		Console.SetOut (log);
		Console.SetError (log);
	}

	protected static void Frames (int count, float deltaTime = 0.1f) {
		for (int i = 0; i < count; i++) Engine.Frame (deltaTime);
	}

	protected static void Load (string scene) { SceneManager.LoadScene (scene); Frames (1); }
	protected static void Tap (string name) { Assert.True (Engine.Tap (name), name); Frames (1); }
	protected static void Back () { Engine.Press (KeyCode.Escape); Frames (1); }
	protected static T Get<T> (string name) { return GameObject.Find (name).GetComponent<T> (); }
	protected static bool Shown (string name) { return GameObject.Find (name) != null; }
	protected int Logged (string line) { return Regex.Matches (log.ToString (), "^" + Regex.Escape (line) + "$", RegexOptions.Multiline).Count; }
}
