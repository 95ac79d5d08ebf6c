/*
 * Fires the rifle. ClickAttack shows the weapon's first child, spends ammunition, starts the
 * attack animation and drains the player's needs. Time and Time1 then briefly show the player's
 * second and third children, and DeactivateAttack hides the weapon child again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GewehrAttack : MonoBehaviour
{
    private Animator animator;
    
    public void DeactivateAttack()
    {
        GameObject gewehrObject = GameObject.FindGameObjectWithTag("GewehrObject");
        GameObject Gm = gewehrObject.transform.GetChild(0).gameObject;
        Gm.gameObject.SetActive(false);
    }
    public void ClickAttack()
    {
        GameObject gewehrObject = GameObject.FindGameObjectWithTag("GewehrObject");
        GameObject Gm = gewehrObject.transform.GetChild(0).gameObject;
        Gm.gameObject.SetActive(true);
        PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        // Each click costs 2 Munition, so 10 rounds allow five shots.
        playerInfo.Munition -= 2;
        StartCoroutine(Time());
        Animator playerAnimator = GameObject.FindWithTag("Player").GetComponent<Animator>();
        playerAnimator.SetBool("GewehrAttacke", true);
        playerInfo.Wasser -= 0.2f;
        playerInfo.Essen -= 0.2f;
        playerInfo.WC += 0.1f;
    }
    IEnumerator Time()
    {
        yield return new WaitForSeconds(0.3f);
        GameObject Player = GameObject.FindGameObjectWithTag("Player");
        // Children are chosen by hierarchy index, so reordering the player's children changes what
        // flashes.
        GameObject Gm = Player.transform.GetChild(1).gameObject;
        Gm.SetActive(true);
        GameObject Gm1 = Player.transform.GetChild(2).gameObject;
        Gm1.SetActive(true);

        StartCoroutine(Time1());
    }
    IEnumerator Time1()
    {
        // WaitForSeconds resumes no sooner than the next frame, so the children stay visible for
        // about one frame.
        yield return new WaitForSeconds(0.001f);
        GameObject Player = GameObject.FindGameObjectWithTag("Player");
        GameObject Gm = Player.transform.GetChild(1).gameObject;
        Gm.SetActive(false);
        GameObject Gm1 = Player.transform.GetChild(2).gameObject;
        Gm1.SetActive(false);
    }
}
