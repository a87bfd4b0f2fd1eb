using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the saved coins in the Text on its object.
/// </summary>
public class CoinsBar : MonoBehaviour {

	void Awake () {
		World.coinsBar = this;
	}

	// from is where the coins come from on screen; nothing animates them here.
	public void AddCoins (int coins, Vector3 from) {
		CalneNor.SavedData.coins += coins;
		GetComponent<Text> ().text = CalneNor.SavedData.coins.ToString ();
	}
}
