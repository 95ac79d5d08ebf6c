/*
 * Switches the fence's switch objects and lasers together: a StromAus trigger turns both off and a
 * StromAn trigger turns both on.
 */
using UnityEngine;

public class LaserZaun : MonoBehaviour
{
    public GameObject schalters;
    public GameObject lasers;

    public void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("StromAus"))
        {
            schalters.SetActive(false);
            lasers.SetActive(false);
        }

        if (other.CompareTag("StromAn"))
        {
            schalters.SetActive(true);
            lasers.SetActive(true);
        }
    }
}
