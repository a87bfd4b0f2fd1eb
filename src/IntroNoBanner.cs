/*
 * OnEnable only reads Loading's active state; OnDisable does nothing.
 */
using UnityEngine;

public class IntroNoBanner : MonoBehaviour
{
    public GameObject Loading;

    void OnEnable()
    {
        _ = Loading.activeSelf;
    }

    void OnDisable()
    {
    }
}
