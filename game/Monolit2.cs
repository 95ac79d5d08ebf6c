/*
 * A dynamite hit lights feuer and sets monolit2 on the parent's SpecificMoorRTZ for 3 seconds;
 * Time then turns both off.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


 public class Monolit2 : MonoBehaviour {
   
   
    public GameObject feuer;

   public void OnCollisionEnter(Collision col)
	{   
        if (col.gameObject.CompareTag("DynamitDMG"))
        {
            feuer.SetActive(true);
            SpecificMoorRTZ monortz = transform.parent.GetComponent<SpecificMoorRTZ>();
            monortz.monolit2 = true;
            // Another hit within 3 s adds a timer, but the earliest timer clears the flag first.
            StartCoroutine(Time());
        }
    }


    IEnumerator Time()
	{
        
        yield return new WaitForSeconds(3);
        feuer.SetActive(false);
          SpecificMoorRTZ monortz = transform.parent.GetComponent<SpecificMoorRTZ>();
            monortz.monolit2 = false;
    }   
   } 
