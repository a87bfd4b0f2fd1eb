/*
 * While LoadingPanl is hidden, Escape first closes an open SettingPanl; otherwise it calls the SDK
 * quit handler and sets isShow, which blocks further presses until Chang_isShow clears it.
 */
using UnityEngine;

public class IntroQuit : MonoBehaviour {
    public GameObject SettingPanl;
    public GameObject LoadingPanl;
    private bool isShow = false;
    void Update()
    {
        if (LoadingPanl.activeSelf)
            return;
        if (Input.GetKeyDown(KeyCode.Escape) && !isShow)
        {
            if (SettingPanl.activeSelf)
            {
                SettingPanl.SetActive(false);
                return;
            }
            isShow = true;
            CytarenSdk.Instance.OnQuitGame();
            Debug.Log(string.Format ("<color=#ff0000>{0}</color>","CytarenSdk.Instance.OnQuitGame();"));
            // Invoke calls by name, so renaming Chang_isShow breaks the reset.
            Invoke("Chang_isShow",0.5f);
        }
    }

    private void Chang_isShow() {
        isShow = false;
    }
}
