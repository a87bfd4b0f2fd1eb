using UnityEngine;

/// <summary>
/// Hides its button for good once the reward flag is saved.
/// </summary>
public class Ciribtn : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Flag is written by Cirireward.OnClaim after the video callback.
        if(PlayerPrefs.GetInt("HaveGetCiri",0) == 1)
        {
            this.gameObject.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
