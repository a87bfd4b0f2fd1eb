// Stand-in for Unity's UI: a Text and a Button that the host taps (Engine.Tap).
using System;

namespace UnityEngine.UI {
	public class Text : MonoBehaviour {
		public string text = "";
	}

	public class Button : MonoBehaviour {
		public bool interactable = true;
		public readonly ButtonClickedEvent onClick = new ButtonClickedEvent ();

		public class ButtonClickedEvent {
			Action listeners;
			public void AddListener (Action call) { listeners += call; }
			public void Invoke () { listeners?.Invoke (); }
		}
	}
}
