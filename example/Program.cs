// The Unity player's part: lays out the scenes, then reads one command a line
// (back, wait S, tap NAME, show) and runs frames of 0.1 s after it, as after the first.
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

Scenes.Register ();
SceneManager.LoadScene ("Intro");
Engine.Frame (0.1f);
string line;
while (!Engine.quit && (line = Console.ReadLine ()) != null) {
	string [] words = line.Split (' ', 2);
	int frames = 1;
	switch (words [0]) {
	case "back":
		Engine.Press (KeyCode.Escape);
		break;
	case "wait":
		frames = (int) Math.Round (float.Parse (words [1], CultureInfo.InvariantCulture) * 10);
		break;
	case "tap":
		if (!Engine.Tap (words [1])) Console.WriteLine ("nothing to tap: " + words [1]);
		break;
	case "show":
		foreach (GameObject o in Engine.objects) {
			Text text = o.GetComponent<Text> ();
			if (o.activeInHierarchy) Console.WriteLine (text ? o.name + ": " + text.text : o.name);
		}
		break;
	}
	for (int i = 0; i < frames; i++) Engine.Frame (0.1f);
}
