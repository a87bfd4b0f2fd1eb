using UnityEngine;

/// <summary>
/// Empty component except for a method that sets a one-shot flag.
/// </summary>
public class BackDontShowAd : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

	public void OnceTimeNoAd(){
		// Flag is read and reset to 0 by BackShowinterstitial.Start.
		PlayerPrefs.SetInt("onceJumpInterstitial",1);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
