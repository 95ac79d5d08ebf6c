/*
 * Throws a spider egg on click. It spends one SpinnenEier, sets the player's Werfen animation and
 * adjusts Wasser, Essen and WC. After 0.2 seconds it activates the player's child at index 11 and
 * switches it off again at least one frame later, which gives a brief pulse.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SpinnenEiAttack : MonoBehaviour
{
    public void ClickAttack()
    {
        PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        StartCoroutine(Time());
        playerInfo.SpinnenEier -= 1;
        Animator playerAnimator = GameObject.FindWithTag("Player").GetComponent < Animator>();
        playerAnimator.SetBool("Werfen", true);
        playerInfo.Wasser -= 0.2f;
        playerInfo.Essen -= 0.2f;
        playerInfo.WC += 0.1f;
    }

     IEnumerator Time()
    {
        yield return new WaitForSeconds(0.2f);
        GameObject player = GameObject.FindGameObjectWithTag("Player");
        GameObject SpinnenEierManager = player.transform.GetChild(11).gameObject;
        SpinnenEierManager.SetActive(true);
        // The second coroutine is started only after activation, so the switch-off always comes
        // after the switch-on.
        StartCoroutine(Time1());
    }
    IEnumerator Time1()
    {
        yield return new WaitForSeconds(0.001f);
        GameObject player = GameObject.FindGameObjectWithTag("Player");
        GameObject SpinnenEierManager = player.transform.GetChild(11).gameObject;
        SpinnenEierManager.SetActive(false);
    }
}
