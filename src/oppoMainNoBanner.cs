/*
 * Awake overwrites the static instance, so the latest-awakened component wins; IsClose starts
 * true.
 */
using UnityEngine;

public class oppoMainNoBanner : MonoBehaviour
{
    public static oppoMainNoBanner instance;
    private void Awake()
    {
        instance = this;
    }
    public bool IsClose=true;
}
