/*
 * Turns this object's Light off at "Tag" triggers and on at "Nacht" triggers, draining AddStrom
 * from the player's Strom every 10 seconds through the night; "StromAus" switches the light off
 * and "StromAn" restores it from the Tag flag.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EsWerdeLicht : MonoBehaviour {
    
    public float AddStrom;
    public bool Tag;
    public void OnTriggerEnter(Collider other)
    {

        if (other.CompareTag("Tag"))
        {
            Light PPLight = GetComponent<Light>();
            PPLight.enabled = false;
            Tag = true;
            // Ends the pending drain, so power is spent only through the night.
            StopAllCoroutines();
        }
        if (other.CompareTag("Nacht"))
        {
            Light PPLight = GetComponent<Light>();
            PPLight.enabled = true;
            Tag = false;
            // A running loop is stopped first, so repeated night triggers without a day between
            // them keep one drain.
            StopAllCoroutines();
            StartCoroutine(Time());
        }


        

        // Only the light is switched off here; a running drain continues.
        if (other.CompareTag("StromAus"))
        {
            Light PPLight = GetComponent<Light>();
            PPLight.enabled = false;
           
        }
        if (other.CompareTag("StromAn"))
        {
            if (Tag)
            {
                Light PPLight = GetComponent<Light>();
                PPLight.enabled = false;
               
            }

            if (!Tag)
            {
                Light PPLight = GetComponent<Light>();
                PPLight.enabled = true;
               
            }
        }
    }

    /// <summary>
    /// Each run waits 10 seconds, subtracts AddStrom and starts the next; with AddStrom 2, a
    /// 35-second night drains three times, 6 in all.
    /// </summary>
    IEnumerator Time()
    {

            
            yield return new WaitForSeconds(10);
            PlayerInfo Player = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
            Player.Strom = Player.Strom - AddStrom;
            StartCoroutine(Time());

        
        
    }

}
