/*
 * Freezes scaled game time as soon as this object starts.
 */
using UnityEngine;

public class StartPause : MonoBehaviour
{
    void Start()
    {
        Time.timeScale = 0;
    }
}
