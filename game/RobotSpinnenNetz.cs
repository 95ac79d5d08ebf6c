/*
 * Web trap. When the player enters, it disables its SelfDestruct component and its first child.
 * After 0.01 s it sets walkSpeed on the player's HelliSteuerung and HelliSteuerung2 to 0.5. After
 * another 10.01 s it sets both to 3.5 and destroys itself.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RobotSpinnenNetz : MonoBehaviour
{
    public void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            SelfDestruct selfDestruct = transform.GetComponent<SelfDestruct>();
            selfDestruct.enabled = false;
            GameObject Collider = transform.GetChild(0).gameObject;
            Collider.SetActive(false);

            StartCoroutine(Time());
        }
    }
    IEnumerator Time()
    {
        yield return new WaitForSeconds(0.01f);

        HelliSteuerung hl1 = GameObject.FindWithTag("Player").GetComponent<HelliSteuerung>();
        hl1.walkSpeed = 0.5f;

        HelliSteuerung2 hl2 = GameObject.FindWithTag("Player").GetComponent<HelliSteuerung2>();
        hl2.walkSpeed = 0.5f;

        yield return new WaitForSeconds(10.01f);

        // Both speeds are set to 3.5 outright, not to a saved earlier value. The coroutine runs on
        // this object, so the reset happens only if the web lasts the full wait.
        hl1.walkSpeed = 3.5f;
        hl2.walkSpeed = 3.5f;

        Destroy(gameObject);
        
    }
}
