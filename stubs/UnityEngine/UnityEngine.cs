// Stand-in for the Unity engine, which can't be had here: the objects, components and
// services that the game's scripts call. Engine.cs runs the frames.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class Object {
		public string name;
		internal bool destroyed;

		static bool Alive (Object o) { return !(o is null) && !o.destroyed; }
		// As in Unity, a destroyed object equals null.
		public static bool operator == (Object a, Object b) { return Alive (a) || Alive (b) ? ReferenceEquals (a, b) : true; }
		public static bool operator != (Object a, Object b) { return !(a == b); }
		public static implicit operator bool (Object o) { return Alive (o); }
		public override bool Equals (object o) { return base.Equals (o); }
		public override int GetHashCode () { return base.GetHashCode (); }

		// Keeps the whole object of a component across scene loads.
		public static void DontDestroyOnLoad (Object o) { ((o as Component)?.gameObject ?? (GameObject) o).kept = true; }

		// Removes just that component.
		public static void DestroyImmediate (Object o) {
			// Given a GameObject, this marks only that object as destroyed and leaves it in
			// Engine.objects with live components; Unity destroys the object together with its
			// components.
			o.destroyed = true;
			(o as Component)?.gameObject.components.Remove ((Component) o);
		}
	}

	public class ScriptableObject : Object { }

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T> () { return gameObject.GetComponent<T> (); }
	}

	public class MonoBehaviour : Component {
		internal bool awake, on, started;
		public void Invoke (string methodName, float time) { Engine.invokes.Add ((this, methodName, Time.time + time)); }
	}

	public class GameObject : Object {
		internal readonly List<Component> components = new List<Component> ();
		internal bool kept;
		public Transform transform { get; }
		public bool activeSelf { get; private set; } = true;
		public bool activeInHierarchy { get { return activeSelf && (transform.parent is null || transform.parent.gameObject.activeInHierarchy); } }

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform> ();
			Engine.objects.Add (this);
		}

		public void SetActive (bool value) {
			activeSelf = value;
			Engine.Sync ();
		}

		/// <summary>
		/// Unity runs Awake and OnEnable at once for a component added to an active object; here
		/// they wait for the next Engine.Frame.
		/// </summary>
		public T AddComponent<T> () where T : Component, new() {
			T c = new T { gameObject = this };
			components.Add (c);
			return c;
		}

		public T GetComponent<T> () { return components.OfType<T> ().FirstOrDefault (); }

		public static GameObject Find (string name) { return Engine.objects.FirstOrDefault (o => o.name == name && o.activeInHierarchy); }
	}

	public class Transform : Component {
		public Vector3 position;
		public Transform parent { get; private set; }
		public void SetParent (Transform p) { parent = p; }
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public class Camera : MonoBehaviour {
		/// <summary>
		/// Returns the point unchanged, where Unity projects it through the camera.
		/// </summary>
		public Vector3 ScreenToWorldPoint (Vector3 position) { return position; }
	}

	public class HideInInspector : Attribute { }

	public static class Time {
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
	}

	public enum KeyCode { Escape }

	public static class Input {
		public static bool GetKeyDown (KeyCode key) { return Engine.keys.Contains (key); }
	}

	public static class Debug {
		public static void Log (object message) { Console.WriteLine (message); }
		public static void LogError (object message) { Console.Error.WriteLine (message); }
	}

	public static class Random {
		static readonly System.Random random = new System.Random ();
		public static int Range (int min, int max) { return random.Next (min, max); }
	}

	public static class Application {
		/// <summary>
		/// Only raises Engine.quit, which ends the host's loop; Unity closes the player.
		/// </summary>
		public static void Quit () { Engine.quit = true; }
	}
}
