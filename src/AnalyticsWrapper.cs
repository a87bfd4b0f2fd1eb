/*
 * Keeps one instance alive across scene loads and counts saved play time in five-minute steps.
 * Later copies destroy their own component in Start, and Update raises the counter by at most one
 * step per frame.
 */
using UnityEngine;

public class AnalyticsWrapper : MonoBehaviour {
	private static AnalyticsWrapper instance;
	
	private int last_minutes_tracked = 0;
	private const int MINUTES_TRACK_INTERVAL = 5;

	// Use this for initialization
	void Start () {

		if (instance == null) {

			instance = this;
			DontDestroyOnLoad(instance);

			instance.Init ();

		} else {
			DestroyImmediate (this);
		}

	}

	void Init () {
		// Rounds play minutes down to a multiple of five: 1000 gives 1000/60 = 16.x, then /5
		// floors to 3, and times 5 gives 15.
		last_minutes_tracked = (int)System.Math.Floor(CalneNor.SavedData.total_play_time/60/MINUTES_TRACK_INTERVAL) * MINUTES_TRACK_INTERVAL;
	}

	public static void TrackEventOnce(string key, string action = null, string label = null, int value = int.MinValue){
	}

	void Update () {
		if( (CalneNor.SavedData.total_play_time / 60) >= last_minutes_tracked + MINUTES_TRACK_INTERVAL){
			last_minutes_tracked += MINUTES_TRACK_INTERVAL;
		}
	}
}
