using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The animal world: counts play time and goes back to the intro.
/// </summary>
public class World : MonoBehaviour {
	public static World instance;
	public static CoinsBar coinsBar;
	public Camera gameCamera;

	void Awake () {
		instance = this;
	}

	void Update () {
		CalneNor.SavedData.total_play_time += Time.deltaTime;
	}

	public void Back () {
		SceneManager.LoadScene ("Intro");
	}
}
