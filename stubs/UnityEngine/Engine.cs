// The engine's part of the Unity stand-in, driven by the host (example/, tests/): it lays out
// scenes, presses keys, taps buttons and runs frames in Unity's order.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.UI;

namespace UnityEngine {
	public static class Engine {
		public static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<(MonoBehaviour behaviour, string method, float due)> invokes = new List<(MonoBehaviour, string, float)> ();
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode> ();
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action> ();
		internal static string pending;
		internal static bool inFrame;
		public static bool quit { get; internal set; }

		public static void Scene (string name, Action build) { scenes [name] = build; }

		// The key is down for the next frame.
		public static void Press (KeyCode key) { keys.Add (key); }

		// Runs the button on the active object of that name, when it is interactable.
		public static bool Tap (string name) {
			Button button = GameObject.Find (name)?.GetComponent<Button> ();
			if (!button || !button.interactable) return false;
			button.onClick.Invoke ();
			return true;
		}

		public static void Frame (float deltaTime) {
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			inFrame = true;
			Each (b => { if (!b.awake) { b.awake = true; Call (b, "Awake"); Switch (b); } });
			Each (b => { if (b.awake && !b.started) { b.started = true; Call (b, "Start"); } });
			Each (b => { if (b.started) Call (b, "Update"); });
			foreach (var i in invokes.Where (i => i.due <= Time.time).ToList ()) {
				invokes.Remove (i);
				if (!i.behaviour.destroyed) Call (i.behaviour, i.method);
			}
			keys.Clear ();
			inFrame = false;
			if (pending != null) LoadPending ();
		}

		// Ends every object that DontDestroyOnLoad did not keep, then lays out the scene.
		internal static void LoadPending () {
			string name = pending;
			pending = null;
			End (objects.Where (o => !o.kept).ToList ());
			scenes [name] ();
		}

		// For a test: no objects, no time, no keys.
		public static void Reset () {
			End (objects.ToList ());
			invokes.Clear ();
			keys.Clear ();
			pending = null;
			Time.time = 0;
			quit = false;
		}

		static void End (List<GameObject> ended) {
			foreach (GameObject o in ended) {
				objects.Remove (o);
				o.destroyed = true;
				o.components.ForEach (c => c.destroyed = true);
			}
			Behaviours (ended).ForEach (Switch);
		}

		static List<MonoBehaviour> Behaviours (List<GameObject> list) {
			return list.SelectMany (o => o.components.OfType<MonoBehaviour> ()).ToList ();
		}

		// Each live behaviour on an object active in the hierarchy, as it stands when its turn comes.
		static void Each (Action<MonoBehaviour> step) {
			foreach (MonoBehaviour b in Behaviours (objects))
				if (!b.destroyed && b.gameObject.activeInHierarchy) step (b);
		}

		internal static void Sync () { Behaviours (objects).ForEach (Switch); }

		// Calls OnEnable or OnDisable when an awake behaviour's state changed.
		static void Switch (MonoBehaviour b) {
			bool on = b.awake && !b.destroyed && b.gameObject.activeInHierarchy;
			if (on != b.on) {
				b.on = on;
				Call (b, on ? "OnEnable" : "OnDisable");
			}
		}

		static void Call (MonoBehaviour b, string method) {
			b.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				?.Invoke (b, BindingFlags.DoNotWrapExceptions, null, null, null);
		}
	}
}
