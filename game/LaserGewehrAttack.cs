/*
 * Fires the laser rifle. ClickAttack shows the first child of the LaserGewehrObject-tagged object,
 * spends one LaserMunition plus some Wasser and Essen, raises WC and sets the GewehrAttacke
 * animator flag. After 0.3 s, Time turns on the player's children 13 and 14, and Time1 turns them
 * off again about a frame later, so they are active only briefly. DeactivateAttack hides the first
 * child again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LaserGewehrAttack : MonoBehaviour
{
    private Animator animator;

    public void DeactivateAttack()
    {
        GameObject LaserGewehrObject = GameObject.FindGameObjectWithTag("LaserGewehrObject");
        GameObject LaserGewehrAttackStart = LaserGewehrObject.transform.GetChild(0).gameObject;
        LaserGewehrAttackStart.gameObject.SetActive(false);
    }

    public void ClickAttack()
    {
        GameObject LaserGewehrObject = GameObject.FindGameObjectWithTag("LaserGewehrObject");
        GameObject LaserGewehrAttackStart = LaserGewehrObject.transform.GetChild(0).gameObject;
        LaserGewehrAttackStart.gameObject.SetActive(true);

        PlayerInfo ressorcen = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        ressorcen.LaserMunition -= 1;

        StartCoroutine(Time());

        Animator animatorWaffenOutfit = GameObject.FindWithTag("Player").GetComponent<Animator>();
        animatorWaffenOutfit.SetBool("GewehrAttacke", true);

        ressorcen.Wasser -= .2f;
        ressorcen.Essen -= .2f;
        ressorcen.WC += .1f;
    }

    IEnumerator Time()
    {
        yield return new WaitForSeconds(.3f);
        GameObject player = GameObject.FindGameObjectWithTag("Player");
        // Children are found by index, so this depends on the player's hierarchy order: positions
        // 13 and 14 must hold the two shot objects.
        GameObject LaserMGshellManager = player.transform.GetChild(13).gameObject;
        LaserMGshellManager.SetActive(true);

        GameObject LaserMGshellManager2 = player.transform.GetChild(14).gameObject;
        LaserMGshellManager2.SetActive(true);

        StartCoroutine(Time1());
    }
    IEnumerator Time1()
    {
        // WaitForSeconds resumes no sooner than the next frame, so 0.001 s keeps the objects
        // active for about one frame.
        yield return new WaitForSeconds(0.001f);
        GameObject player = GameObject.FindGameObjectWithTag("Player");
        GameObject LaserMGshellManager = player.transform.GetChild(13).gameObject;
        LaserMGshellManager.SetActive(false);

        GameObject LaserMGshellManager2 = player.transform.GetChild(14).gameObject;
        LaserMGshellManager2.SetActive(false);



    }
}
