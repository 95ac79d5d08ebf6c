/*
 * When the player enters this trigger, the parent switches from its ZDocFinder component to its
 * Finder component. Nothing here switches it back.
 */
using UnityEngine;
using UnityEngine.UI;

public class LaborSensor : MonoBehaviour
{


    public void OnTriggerEnter(Collider col)
    {

        if (col.gameObject.CompareTag("Player"))
        {
            ZDocFinder zDocFinder = transform.parent.GetComponent<ZDocFinder>();
            zDocFinder.enabled = false;

            Finder finder = transform.parent.GetComponent<Finder>();
            finder.enabled = true;
        }

    }

}
