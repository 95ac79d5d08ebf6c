/*
 * When a SeeArea-tagged collider enters, shows this region's utilities and hides three others;
 * there is no exit handler, so that state stays until another trigger changes it.
 */
using UnityEngine;

public class Region : MonoBehaviour
{
    public GameObject activeRegionUtilities;
    public GameObject inactivUtilities1;
    public GameObject inactivUtilities2;
    public GameObject inactivUtilities3;

    public void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("SeeArea"))
        {
            activeRegionUtilities.SetActive(true);
            inactivUtilities1.SetActive(false);
            inactivUtilities2.SetActive(false);
            inactivUtilities3.SetActive(false);
        }
    }
}
