/*
 * Offers a one-time coin reward that cannot be claimed on the day of year stored at first launch.
 * OnClaim plays a video and, in its callback, adds 1000 coins, sets HaveGetCiri, which Ciribtn
 * checks to hide its button, and hides both openciribtn and this panel.
 */
using UnityEngine;
using UnityEngine.UI;
public class Cirireward : MonoBehaviour
{
    public GameObject openciribtn;
    public Button cliamBtn;
    public Text claimtxt;
    public GameObject adImage;
    // Start is called before the first frame update
    void Start()
    {
        if (adImage)
        {
            adImage.SetActive(false);
        }
        // GetInt without a default returns 0, so only a launch before firstLoad is set stores
        // today's day of year.
        if (PlayerPrefs.GetInt("firstLoad") == 0)
        {
            PlayerPrefs.SetInt("firestday", System.DateTime.Now.DayOfYear);
            PlayerPrefs.SetInt("firstLoad", 1);
        }
        if (PlayerPrefs.GetInt("firestday") == System.DateTime.Now.DayOfYear)
        {
            cliamBtn.interactable = false;
            claimtxt.text = "明日可领";
            return;
        }
        else
        {
            cliamBtn.interactable = true;
            claimtxt.text = "免费领取";
            if (adImage)
            {
                adImage.SetActive(true);
            }
        }
    }
    public void OnClaim()
    {
        CytarenSdk.PlayVideo(() => {
            World.coinsBar.AddCoins(1000, World.instance.gameCamera.ScreenToWorldPoint(transform.position));
            PlayerPrefs.SetInt("HaveGetCiri", 1);
            openciribtn.SetActive(false);
            gameObject.SetActive(false); 
        });
    }
    public void OnClose()
    {
        gameObject.SetActive(false);
    }
    // Update is called once per frame
    void Update()
    {

    }
}
