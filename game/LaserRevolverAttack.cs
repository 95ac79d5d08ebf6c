/*
 * Fires the laser revolver in the same pattern as the laser rifle, but it spends PlasmaMunition,
 * sets RevolverAttacke and pulses only the player's child 12. ClickAttack shows the first child of
 * the LaserRevolverObject-tagged object and pays the Wasser, Essen and WC costs. Time waits 0.3 s
 * before activating the shot object, and Time1 hides it about one frame later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LaserRevolverAttack : MonoBehaviour
{
    private Animator animator;

    public void DeactivateAttack()
    {
        GameObject LaserRevolverObject = GameObject.FindGameObjectWithTag("LaserRevolverObject");
        GameObject LaserRevolverAttackStart = LaserRevolverObject.transform.GetChild(0).gameObject;
        LaserRevolverAttackStart.gameObject.SetActive(false);
    }

    public void ClickAttack()
    {
        GameObject LaserRevolverObject = GameObject.FindGameObjectWithTag("LaserRevolverObject");
        GameObject LaserRevolverAttackStart = LaserRevolverObject.transform.GetChild(0).gameObject;
        LaserRevolverAttackStart.gameObject.SetActive(true);

        PlayerInfo ressorcen = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        ressorcen.PlasmaMunition -= 1;

        StartCoroutine(Time());

        Animator animatorWaffenOutfit = GameObject.FindWithTag("Player").GetComponent<Animator>();
        animatorWaffenOutfit.SetBool("RevolverAttacke", true);

        ressorcen.Wasser -= .2f;
        ressorcen.Essen -= .2f;
        ressorcen.WC += .1f;
    }

    IEnumerator Time()
    {
        yield return new WaitForSeconds(.3f);
        GameObject player = GameObject.FindGameObjectWithTag("Player");
        // The shot object is found by child index, so the player's child at position 12 must be
        // that object.
        GameObject LasershellManager = player.transform.GetChild(12).gameObject;
        LasershellManager.SetActive(true);

        StartCoroutine(Time1());
    }
    IEnumerator Time1()
    {
        yield return new WaitForSeconds(0.001f);
        GameObject player = GameObject.FindGameObjectWithTag("Player");
        GameObject LasershellManager = player.transform.GetChild(12).gameObject;
        LasershellManager.SetActive(false);
    }

}
