/*
 * Keeps a count of live lab enemies. Each frame it turns the four nest objects on while the count
 * is below 15 and off at 15 or more, and it never lets the count stay under 5.
 */
using UnityEngine;

public class LaborNestLimit : MonoBehaviour
{
    public int limitPunkte;
    public GameObject nest1;
    public GameObject nest2;
    public GameObject nest3;
    public GameObject nest4;

    /// <summary>
    /// Adds to the live enemy count.
    /// </summary>
    public void AddlimitPunkte (float limitPunkte)
    {
        // The float is truncated toward zero: 2.7 adds 2 and -1.5 subtracts 1.
        this.limitPunkte += (int)limitPunkte;
    }

    void Update()
    {

        if (limitPunkte <= 15)
        {
            nest1.SetActive(true);
            nest2.SetActive(true);
            nest3.SetActive(true);
            nest4.SetActive(true);
        }

        // At exactly 15 both tests pass. This one runs second, so the nests end up off.
        if (limitPunkte >= 15)
        {
            nest1.SetActive(false);
            nest2.SetActive(false);
            nest3.SetActive(false);
            nest4.SetActive(false);
        }

        // The clamp runs after the nest checks. A count of 3 still switches the nests on this
        // frame and reads 5 from then on.
        if (limitPunkte <= 5)
        {
            limitPunkte = 5;
        }
    }
}
