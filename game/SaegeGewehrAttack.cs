/*
 * Drives a saw-gun attack. ClickAttack shows the weapon's first child, spends one SaegeMunition
 * and sets the player's SchrottAttacke animation flag. It also drains Wasser and Essen and raises
 * WC. DeactivateAttack hides that child again. Separately, a chain of coroutines turns the
 * player's seventeenth child on 0.3 s after the click and off again shortly after.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SaegeGewehrAttack : MonoBehaviour
{
    private Animator animator;

    public void DeactivateAttack()
    {
        GameObject weapon = GameObject.FindGameObjectWithTag("SaegeGewehrObject");
        GameObject weaponCollider = weapon.transform.GetChild(0).gameObject;
        weaponCollider.gameObject.SetActive(false);
    }

    public void ClickAttack()
    {
        GameObject weapon = GameObject.FindGameObjectWithTag("SaegeGewehrObject");
        GameObject weaponCollider = weapon.transform.GetChild(0).gameObject;
        weaponCollider.gameObject.SetActive(true);
        PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        playerInfo.SaegeMunition--;

        // The coroutine starts waiting at once, so the animation and stat changes below still
        // happen in this same call.
        StartCoroutine(Time());

        Animator playerAnimator = GameObject.FindWithTag("Player").GetComponent<Animator>();
        playerAnimator.SetBool("SchrottAttacke", true); 

        playerInfo.Wasser -= 0.2f;
        playerInfo.Essen -= 0.2f;
        playerInfo.WC += 0.1f;
    }
    IEnumerator Time()
    {
        yield return new WaitForSeconds(0.3f);
        GameObject player = GameObject.FindGameObjectWithTag("Player");
        GameObject SaegeManager = player.transform.GetChild(16).gameObject;
        SaegeManager.SetActive(true);
        StartCoroutine(Time1());
    }
    IEnumerator Time1()
    {
        // WaitForSeconds cannot resume earlier than the next frame, so the child stays active for
        // roughly one frame.
        yield return new WaitForSeconds(0.001f);
        GameObject player = GameObject.FindGameObjectWithTag("Player");
        GameObject SaegeManager = player.transform.GetChild(16).gameObject;
        SaegeManager.SetActive(false);
    }
}
