/*
 * On Start, loads a big native ad and sets CanShowInterstitialInGameScene to 0 for
 * BackShowinterstitial; Update shows the bottom banner once, when more than two seconds have
 * passed.
 */
using UnityEngine;

public class LoadBanner : MonoBehaviour
{
    private bool Canshow = true;
    // Use this for initialization
    float timer = 0f;
    void Start()
    {
        CytarenSdk.Instance.LoadBigNativeNormal();
        PlayerPrefs.SetInt("CanShowInterstitialInGameScene", 0);
    }
    void ShowBanner()
    {

        CytarenSdk.Instance.ShowBannerBottom();
    }
    // Update is called once per frame
    void Update()
    {

        timer += Time.deltaTime;
        if (timer > 2f)
        {
            if (Canshow)
            {
                Canshow = false;
                CytarenSdk.Instance.ShowBannerBottom();

            }
        }
    }
}
