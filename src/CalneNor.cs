using UnityEngine;

public static class CalneNor {

	/// <summary>
	/// The saved data, kept in PlayerPrefs.
	/// </summary>
	public static class SavedData {
		// Play time in seconds.
		public static float total_play_time {
			get { return PlayerPrefs.GetFloat ("total_play_time"); }
			set { PlayerPrefs.SetFloat ("total_play_time", value); }
		}

		public static int coins {
			get { return PlayerPrefs.GetInt ("coins"); }
			set { PlayerPrefs.SetInt ("coins", value); }
		}
	}
}
