/*
 * Shows Stein while any collider is inside this trigger and hides it when the last one leaves.
 */
using UnityEngine;

public class SteinActive : MonoBehaviour
{
    public GameObject Stein;
    /// <summary>
    /// Example: two enter, one exits, and the count of 1 keeps Stein active.
    /// </summary>
    int inside;

    public void OnTriggerEnter()
    {
        inside++;
        Stein.SetActive(true);
    }


    public void OnTriggerExit()
    {
        if (--inside == 0)
        {
            Stein.SetActive(false);
        }
    }
}
