/*
 * Runs the bed. When the player collides with it, it hides the bed mesh, activates the sleep sound
 * at the player's child 4 and sets the Liegen animator flag, and after 3 seconds it doubles
 * Time.timeScale. The player leaving, or a Zombie touching the bed, undoes all of that: the sound
 * goes off, a pending speed-up is cancelled, timeScale returns to 1, Liegen is cleared and the
 * mesh is shown again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Bett : MonoBehaviour
{
    MeshRenderer mr;
    Animator animator;

    public void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            StartCoroutine(TimeSleep());

            GameObject player = GameObject.FindGameObjectWithTag("Player");
            GameObject SchlafSound = player.transform.GetChild(4).gameObject;
            SchlafSound.SetActive(true);
            Animator playerAnimator = GameObject.FindWithTag("Player").GetComponent<Animator>();
            playerAnimator.SetBool("Liegen", true);
            MeshRenderer mr = GetComponent<MeshRenderer>();
            mr.enabled = false;
        }

        if (col.gameObject.CompareTag("Zombie"))
        {
            GameObject player = GameObject.FindGameObjectWithTag("Player");
            GameObject SchlafSound = player.transform.GetChild(4).gameObject;
            SchlafSound.SetActive(false);
            // Cancels a TimeSleep that is still in its 3-second wait, so the speed-up cannot land
            // after the reset below.
            StopAllCoroutines();
            StartCoroutine(Back());
            Time.timeScale = 1;
            Animator playerAnimator = GameObject.FindWithTag("Player").GetComponent<Animator>();
            playerAnimator.SetBool("Liegen", false);
            MeshRenderer mr = GetComponent<MeshRenderer>();
            mr.enabled = true;
        }

    }


    public void OnCollisionExit(Collision col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            GameObject player = GameObject.FindGameObjectWithTag("Player");
            GameObject SchlafSound = player.transform.GetChild(4).gameObject;
            SchlafSound.SetActive(false);
            StopAllCoroutines();
            StartCoroutine(Back());
            Time.timeScale = 1;
            Animator playerAnimator = GameObject.FindWithTag("Player").GetComponent<Animator>();
            playerAnimator.SetBool("Liegen", false);
            MeshRenderer mr = GetComponent<MeshRenderer>();
            mr.enabled = true;
        }

    }

    /// <summary>
    /// The wait uses scaled time, so at timeScale 1 it lasts 3 real seconds; from then on the game
    /// runs twice as fast until one of the reset paths sets it back.
    /// </summary>
    IEnumerator TimeSleep()
    {

        yield return new WaitForSeconds(3f);

        Time.timeScale = 2;

    }

    /// <summary>
    /// Enables the mesh once more 0.1 s after the immediate enable in the callers.
    /// </summary>
    IEnumerator Back()
    {

        yield return new WaitForSeconds(0.1f);
        {

            MeshRenderer mr = GetComponent<MeshRenderer>();
            mr.enabled = true;
        }

    }
}
