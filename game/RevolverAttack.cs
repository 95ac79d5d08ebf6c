/*
 * Fires a revolver shot. ClickAttack turns on the hit collider under the object tagged
 * RevolverObject, spends one Munition, starts the attack animation and charges the player's needs.
 * DeactivateAttack turns that collider off again. A coroutine chain switches the player's first
 * child on about 0.3 s after the click and off again shortly after.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RevolverAttack : MonoBehaviour
{
    Animator animator;

    public void DeactivateAttack()
    {
        GameObject Object = GameObject.FindGameObjectWithTag("RevolverObject");

        // The hit collider is taken to be the first child of the tagged revolver object.
        GameObject Collider = Object.transform.GetChild(0).gameObject;

        Collider.gameObject.SetActive(false);
    }

    public void ClickAttack()
    {
        GameObject Object = GameObject.FindGameObjectWithTag("RevolverObject");

        GameObject Collider = Object.transform.GetChild(0).gameObject;

        Collider.gameObject.SetActive(true);

        PlayerInfo info = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        info.Munition -= 1;

        StartCoroutine(Time());

        Animator animator1 = GameObject.FindWithTag("Player").GetComponent<Animator>();
        animator1.SetBool("RevolverAttacke", true);

        // Every shot also costs 0.2 Wasser and 0.2 Essen and adds 0.1 WC.
        info.Wasser -= 0.2f;
        info.Essen -= 0.2f;
        info.WC += 0.1f;
    }
    IEnumerator Time()
    {
        yield return new WaitForSeconds(0.3f);
        GameObject player = GameObject.FindGameObjectWithTag("Player");
        GameObject PshellManager = player.transform.GetChild(0).gameObject;

        // The player's first child stays active only until Time1 resumes. With a 0.001 s wait,
        // that is the next frame or soon after.
        PshellManager.SetActive(true);
        StartCoroutine(Time1());
    }

    IEnumerator Time1()
    {
        yield return new WaitForSeconds(0.001f);
        GameObject player = GameObject.FindGameObjectWithTag("Player");
        GameObject PshellManager = player.transform.GetChild(0).gameObject;

        PshellManager.SetActive(false);
    }
}
