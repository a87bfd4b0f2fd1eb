// Stand-in for the ad SDK, which can't be had here: it shows no ad, logs each call and keeps what would show.
using System;
using UnityEngine;

public class CytarenSdk {
	public static CytarenSdk Instance = new CytarenSdk ();
	public bool BannerShowing, BigNativeShowing, BigNativeLoaded;

	void Ad (string call) { Debug.Log ("ad: " + call); }

	public void ShowBannerBottom () { Ad ("ShowBannerBottom"); BannerShowing = true; }
	public void CloseBanner () { Ad ("CloseBanner"); BannerShowing = false; }
	public void LoadBigNativeNormal () { Ad ("LoadBigNativeNormal"); BigNativeLoaded = true; }
	public void ShowBigNativeBottom () { Ad ("ShowBigNativeBottom"); BigNativeShowing = true; BigNativeLoaded = false; }
	public void CloseBigNative () { Ad ("CloseBigNative"); BigNativeShowing = false; }
	public void OnQuitGame () { Ad ("OnQuitGame"); Application.Quit (); }

	// The video is watched to its end, then the reward runs.
	public static void PlayVideo (Action onEnd) { Debug.Log ("ad: PlayVideo watched to its end"); onEnd (); }
}
