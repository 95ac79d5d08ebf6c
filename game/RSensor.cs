/*
 * While the player is inside the trigger, shows the raven's flying model in place of its ground
 * model and enables the Finder script on this sensor's parent; exit reverses all three.
 */
using UnityEngine;

public class RSensor : MonoBehaviour
{
    public GameObject RabeBoden, RabeFlug;

    public void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            Finder parentScript = transform.parent.GetComponent<Finder>();
            parentScript.enabled = true;
            RabeBoden.SetActive(false);
            RabeFlug.SetActive(true);
        }
    }

    public void OnTriggerExit(Collider col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            Finder parentScript = transform.parent.GetComponent<Finder>();
            parentScript.enabled = false;
            RabeBoden.SetActive(true);
            RabeFlug.SetActive(false);
        }
    }
}
