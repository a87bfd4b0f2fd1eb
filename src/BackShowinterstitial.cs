/*
 * Start always clears onceJumpInterstitial, which BackDontShowAd sets to 1, logging only when that
 * flag was already 0 and CanShowInterstitialInGameScene was 1.
 */
using UnityEngine;

public class BackShowinterstitial : MonoBehaviour {

	// Use this for initialization
	void Start ()
    {
		if(PlayerPrefs.GetInt("CanShowInterstitialInGameScene",0) == 1)
		{
			if(PlayerPrefs.GetInt("onceJumpInterstitial",0) == 0)
			{
				Debug.LogError("MIniGameOver CanShowInterstitialInGameScene");
				PlayerPrefs.SetInt("onceJumpInterstitial",0);
			}
			else
			{
				PlayerPrefs.SetInt("onceJumpInterstitial",0);
			}
		}

		// Set after the check, so the first Start after LoadBanner resets it to 0 skips the whole
		// branch.
		PlayerPrefs.SetInt("CanShowInterstitialInGameScene",1);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
