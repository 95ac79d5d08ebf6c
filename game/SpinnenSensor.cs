/*
 * Switches the parent's chasing behaviour by player proximity: while a Player-tagged collider is
 * inside this trigger, the parent's Finder runs instead of its SpinnenFinder, and leaving switches
 * them back.
 */
using UnityEngine;

public class SpinnenSensor : MonoBehaviour
{
    public void OnTriggerEnter(Collider col)
    {
        if(col.gameObject.CompareTag ("Player"))
        {
            // Both components are looked up on the parent at each event, so the parent must carry
            // both.
            SpinnenFinder ZombieF = transform.parent.GetComponent<SpinnenFinder>();
            ZombieF.enabled = false;

            Finder ZombieFi = transform.parent.GetComponent<Finder>();
            ZombieFi.enabled = true;
        }
    }

    public void OnTriggerExit(Collider col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            SpinnenFinder ZombieF = transform.parent.GetComponent<SpinnenFinder>();
            ZombieF.enabled = true;

            Finder ZombieFi = transform.parent.GetComponent<Finder>();
            ZombieFi.enabled = false;
        }
    }
}
