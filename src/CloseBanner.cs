using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Hides the bottom banner as soon as its scene or object starts.
/// </summary>
public class CloseBanner : MonoBehaviour {

	// Use this for initialization
	void Start ()
    {
		CytarenSdk.Instance.CloseBanner();
	}
}
