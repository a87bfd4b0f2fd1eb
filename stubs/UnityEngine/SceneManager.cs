// Stand-in for Unity's scene loading: the host registers a builder for each scene (Engine.Scene).
namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		// A load asked for during a frame takes effect once that frame's updates are done.
		public static void LoadScene (string sceneName) {
			Engine.pending = sceneName;
			if (!Engine.inFrame) Engine.LoadPending ();
		}
	}
}
