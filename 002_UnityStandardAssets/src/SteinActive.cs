using UnityEngine;

/// <summary>
/// Shows Stein while anything is inside the trigger, with no tag filter.
/// </summary>
public class SteinActive : MonoBehaviour
{
    public GameObject Stein;

    public void OnTriggerEnter()
    {
        Stein.SetActive(true);
    }


    public void OnTriggerExit()
    {
        Stein.SetActive(false);
    }
}
