/*
 * Holds the bow attack handlers for UI. ClickAttack shows the bow model under BogenObject, spends
 * one Pfeil, lowers Wasser and Essen by 0.2 each and raises WC by 0.1. It also sets the
 * BogenAttacke animator flag and, after 0.3 s, activates the player's child 9, which Time1
 * switches off again. DeactivateAttack only hides the bow model.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BogenAttack : MonoBehaviour
{




    public void DeactivateAttack()
    {

        GameObject bogenObject = GameObject.FindGameObjectWithTag("BogenObject");
        GameObject BogenManager = bogenObject.transform.GetChild(0).gameObject;
        BogenManager.gameObject.SetActive(false);
    }

    public void ClickAttack()
    {

        GameObject bogenObject = GameObject.FindGameObjectWithTag("BogenObject");
        GameObject BogenManager = bogenObject.transform.GetChild(0).gameObject;
        BogenManager.gameObject.SetActive(true);



        PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        playerInfo.Pfeile -= 1f;


        StartCoroutine(ShootArrow());

        Animator playerAnimator = GameObject.FindWithTag("Player").GetComponent<Animator>();
        playerAnimator.SetBool("BogenAttacke", true);


        playerInfo.Wasser -= .2f;
        playerInfo.Essen -= .2f;
        playerInfo.WC += .1f;


    }
    IEnumerator ShootArrow()
    {

        yield return new WaitForSeconds(.3f);

        GameObject player = GameObject.FindGameObjectWithTag("Player");
        GameObject PfeilManager = player.transform.GetChild(9).gameObject;
        PfeilManager.SetActive(true);
        // Time1 waits 0.001 s, and since WaitForSeconds resumes on a later frame, the child stays
        // active for about one frame.
        StartCoroutine(Time1());
    }
    IEnumerator Time1()
    {

        yield return new WaitForSeconds(.001f);

        GameObject player = GameObject.FindGameObjectWithTag("Player");
        GameObject PfeilManager = player.transform.GetChild(9).gameObject;
        PfeilManager.SetActive(false);
    }
}
