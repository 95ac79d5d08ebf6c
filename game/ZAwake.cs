/*
 * Spawns the Zombie05 resource at this object's position and rotation each time the player enters
 * its trigger.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

public class ZAwake : MonoBehaviour
{
    public void OnTriggerEnter(Collider col)
    {

        if (col.gameObject.CompareTag("Player"))
            Instantiate(Resources.Load("Zombie05") as GameObject, transform.position, transform.rotation);
    }
}
