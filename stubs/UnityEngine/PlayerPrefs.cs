// Stand-in for Unity's PlayerPrefs: kept in memory and in a plain file in the working folder,
// read on first use and written by Save and at exit, so that a later run sees what was saved.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine {
	public static class PlayerPrefs {
		const string path = "PlayerPrefs.txt";
		static Dictionary<string, string> prefs;

		static Dictionary<string, string> Prefs {
			get {
				if (prefs == null) {
					prefs = File.Exists (path) ? File.ReadAllLines (path).Select (l => l.Split ('\t', 2)).ToDictionary (kv => kv [0], kv => kv [1]) : new Dictionary<string, string> ();
					AppDomain.CurrentDomain.ProcessExit += (sender, e) => Save ();
				}
				return prefs;
			}
		}

		public static int GetInt (string key, int defaultValue = 0) {
			return Prefs.TryGetValue (key, out string v) && int.TryParse (v, CultureInfo.InvariantCulture, out int i) ? i : defaultValue;
		}

		public static float GetFloat (string key, float defaultValue = 0f) {
			return Prefs.TryGetValue (key, out string v) && float.TryParse (v, CultureInfo.InvariantCulture, out float f) ? f : defaultValue;
		}

		public static void SetInt (string key, int value) { Prefs [key] = value.ToString (CultureInfo.InvariantCulture); }
		public static void SetFloat (string key, float value) { Prefs [key] = value.ToString ("R", CultureInfo.InvariantCulture); }
		public static void DeleteAll () { Prefs.Clear (); }
		public static void Save () { File.WriteAllLines (path, Prefs.Select (p => p.Key + "\t" + p.Value)); }
	}
}
