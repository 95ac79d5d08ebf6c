/*
 * Runs the boomerang throw for a UI button. ClickAttack sets the Werfen animator flag and costs
 * Wasser, Essen and WC like the bow attack. After 0.1 s it activates the player's child 17 and
 * disables this Button. After another 2.15 s the child is deactivated and the Button enabled
 * again, so the button stays off for the whole throw.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class BoomerrangAttack : MonoBehaviour
{
    Animator animator;
 
    public void ClickAttack()
    {

        StartCoroutine(Time());

        Animator playerAnimator = GameObject.FindWithTag("Player").GetComponent<Animator>();
        playerAnimator.SetBool("Werfen", true);

        PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        playerInfo.Wasser -= .2f;
        playerInfo.Essen -= .2f;
        playerInfo.WC += .1f;


    }
    IEnumerator Time()
    {

        yield return new WaitForSeconds(.1f);
        GameObject player = GameObject.FindGameObjectWithTag("Player");
        GameObject BoomerrangManager = player.transform.GetChild(17).gameObject;
        BoomerrangManager.SetActive(true);
        Button BoomAus = GetComponent<Button>();
        BoomAus.enabled = false;
        StartCoroutine(Time1());
    }
    IEnumerator Time1()
    {

        yield return new WaitForSeconds(2.15f);

        GameObject player = GameObject.FindGameObjectWithTag("Player");
        GameObject BoomerrangManager = player.transform.GetChild(17).gameObject;
        BoomerrangManager.SetActive(false);
        Button BoomAus = GetComponent<Button>();
        BoomAus.enabled = true;

    }
}
