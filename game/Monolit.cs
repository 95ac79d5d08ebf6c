/*
 * A dynamite hit lights feuer and sets monolit1 on the parent's SpecificMoorRTZ; Time turns both
 * off after 3 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


 public class Monolit : MonoBehaviour {

    public GameObject feuer;



   public void OnCollisionEnter(Collision col)
	{   
        if (col.gameObject.CompareTag("DynamitDMG"))
        {
            feuer.SetActive(true);
            SpecificMoorRTZ monortz = transform.parent.GetComponent<SpecificMoorRTZ>();
            monortz.monolit1 = true;
            // A second hit inside the window starts another timer, but the first timer still
            // clears the flag 3 s after its own hit.
            StartCoroutine(Time());

        }
    }



    IEnumerator Time()
	{
        
        yield return new WaitForSeconds(3);

        feuer.SetActive(false);

        SpecificMoorRTZ monortz = transform.parent.GetComponent<SpecificMoorRTZ>();
            monortz.monolit1 = false;
        
    }   

   } 
