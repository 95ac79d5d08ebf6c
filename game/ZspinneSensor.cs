/*
 * Destroys its parent object when a Zombie-tagged collider enters this trigger.
 */
using UnityEngine;

public class ZspinneSensor : MonoBehaviour
{
    Transform parent;
    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.CompareTag("Zombie"))
        {
            Object.Destroy(transform.parent.gameObject);
        }

    }
}
