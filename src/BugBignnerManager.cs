using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Alternates a bottom banner and a big native ad, closable only after two seconds.
/// </summary>
public class BugBignnerManager : MonoBehaviour
{
    public Text LoadingText;
    public GameObject RotaObj;
    public bool CanClose;
    private float timer;
    private string loadingLabel;
    void Start()
    {
        // First start per static lifetime shows only the banner and hides this panel.
        if (!Hud.CanshowBigBanner)
        {
            CytarenSdk.Instance.ShowBannerBottom();
            Hud.CanshowBigBanner = true;
            this.gameObject.SetActive(false);
            return;
        }
        else {
            CytarenSdk.Instance.CloseBanner();
            CytarenSdk.Instance.ShowBigNativeBottom();
        }
    }
    public void Close()
    {
        // Ignores taps during the first two seconds, matching when Update enables closing.
        if (timer <= 2f)
            return;
        // Resets the timer and the loading look so a reopened panel waits two seconds again.
        timer = 0;
        CanClose = false;
        LoadingText.text = loadingLabel;
        RotaObj.SetActive(true);
        CytarenSdk.Instance.CloseBigNative();
        // Loads the next big native ad before this panel is shown again.
        CytarenSdk.Instance.LoadBigNativeNormal();
        CytarenSdk.Instance.ShowBannerBottom();
        this.gameObject.SetActive(false);
    }
    void Update()
    {
        timer += Time.deltaTime;
        // CanClose makes this switch run once per opening; the timer keeps counting afterwards.
        if (timer >= 2f && !CanClose)
        {
            loadingLabel = LoadingText.text;
            LoadingText.text = "点击继续";
            RotaObj.SetActive(false);
            CanClose = true;
        }
    }
}
