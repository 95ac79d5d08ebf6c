/*
 * Turns this object's Light on at a "Nacht" trigger and off at a "Tag" trigger, with no power
 * cost.
 */
using UnityEngine;

public class EsWerdeLichtKamin : MonoBehaviour {
    public void OnTriggerEnter(Collider other)
    {

        if (other.CompareTag("Tag"))
        {
            Light PPLight = GetComponent<Light>();
            PPLight.enabled = false;
        }
        if (other.CompareTag("Nacht"))
        {
            Light PPLight = GetComponent<Light>();
            PPLight.enabled = true;
        }
        
    }
	

}
