/*
 * Switches between two blade objects when a collider enters the trigger: StromAus shows blattAus,
 * and StromAn shows blattAn.
 */
using UnityEngine;

public class SaegeGrube : MonoBehaviour
{
    public GameObject blattAn;
    public GameObject blattAus;

    public void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("StromAus"))
        {
            blattAn.SetActive(false);
            blattAus.SetActive(true);
        }
        if (other.CompareTag("StromAn"))
        {
            blattAn.SetActive(true);
            blattAus.SetActive(false);
        }
    }
}
