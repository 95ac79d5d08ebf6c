/*
 * Runs a laser turret that fires while the player is inside its trigger. Entering the trigger
 * enables LaserkanoneKop aiming and starts Time. Time flashes bullet on for a frame three times
 * and plays a sound with each shot. Leaving the trigger, or reaching the end of a cycle through
 * Start, disables aiming, hides bullet and stops the cycle.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LaserKanoneSensor : MonoBehaviour
{


    public GameObject bullet;

    void Start()
    {
        bullet.SetActive(false);

        LaserkanoneKop enable = GetComponent<LaserkanoneKop>();
        enable.enabled = false;

        StopAllCoroutines();
    }


    public void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            LaserkanoneKop enable = GetComponent<LaserkanoneKop>();
            enable.enabled = true;

            StartCoroutine(Time());
        }
    }
    public void OnTriggerExit(Collider col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            LaserkanoneKop enable = GetComponent<LaserkanoneKop>();
            enable.enabled = false;

            bullet.SetActive(false);

            StopAllCoroutines();
        }
    }
    /// <summary>
    /// One cycle takes about 4.25 s: 0.5 s, a shot, 3.5 s, a shot, 0.25 s, a shot.
    /// </summary>
    public IEnumerator Time()
    {
        yield return new WaitForSeconds(.5f);

        bullet.SetActive(true);
        GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(.001f);
        bullet.SetActive(false);

        yield return new WaitForSeconds(3.5f);

        bullet.SetActive(true);
        GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(.001f);
        bullet.SetActive(false);

        yield return new WaitForSeconds(.25f);

        bullet.SetActive(true);
        GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(.001f);
        bullet.SetActive(false);

        // Turning the trigger off for a frame and back on lets a player who is still inside be
        // reported as entering again, which starts the next cycle.
        SphereCollider sc = GetComponent<SphereCollider>();
        sc.enabled = false;

        yield return new WaitForSeconds(.001f);
        sc.enabled = true;

        // Resets aiming and bullet. Calling StopAllCoroutines from inside this coroutine ends the
        // coroutine here.
        Start();

    }

}
