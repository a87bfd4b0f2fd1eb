/*
 * While LoadingPanl is hidden, Escape closes the first active panel in Panls order, or calls
 * World.instance.Back when none is open; isShow blocks repeats for half a second through Invoke.
 */
using UnityEngine;

public class OnGameQuit : MonoBehaviour
{
    public GameObject[] Panls;
    public GameObject LoadingPanl;
    private bool isShow = false;
    bool isQuit=true;
    void Update()
    {
        if (LoadingPanl.activeSelf)
            return;
        if (Input.GetKeyDown(KeyCode.Escape)&&!isShow)
        {
            for (int i = 0; i < Panls.Length;i++)
            {
                if (Panls[i].activeSelf)
                {
                    Panls[i].SetActive(false);
                    isQuit=false;
                    return;
                }
            }
            // After a panel closes, isQuit is false, so the next Escape with no panel open only
            // resets it and the one after calls Back.
            if (isQuit)
            {
                isShow = true;
                World.instance.Back();
                Debug.Log(string.Format ("<color=#ff0000>{0}</color>","CytarenSdk.Instance.OnQuitGame();"));
                Invoke("Chang_isShow",0.5f);
            }else{
                isQuit=true;
            }


        }
    }

    private void Chang_isShow() {
        isShow = false;
    }
}
