/*
 * Volley launcher, active while the player is inside its trigger. A coroutine loop waits 1 s and
 * turns the audio off. It then waits 10.3 s and another 0.3 s, turns the audio on and switches all
 * eight bullet objects on for about one frame, then starts over. That gives a volley roughly every
 * 11.6 s. Leaving the trigger switches the bullets off and stops the loop.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RobotRocket : MonoBehaviour
{
    public GameObject bullet1;
    public GameObject bullet2;
    public GameObject bullet3;
    public GameObject bullet4;
    public GameObject bullet5;
    public GameObject bullet6;
    public GameObject bullet7;
    public GameObject bullet8;
    public AudioSource audio;

    public void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            StartCoroutine(Time());
        }
    }
    public void OnTriggerExit(Collider col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            bullet1.SetActive(false);
            bullet2.SetActive(false);
            bullet3.SetActive(false);
            bullet4.SetActive(false);
            bullet5.SetActive(false);
            bullet6.SetActive(false);
            bullet7.SetActive(false);
            bullet8.SetActive(false);
            // Stops the whole Time, Time1, Time2 chain. The audio stays enabled or disabled as it
            // was.
            StopAllCoroutines();
        }
    }

    IEnumerator Time()
    {
        yield return new WaitForSeconds(1f);

        audio.enabled = false;

        yield return new WaitForSeconds(10.3f);
        StartCoroutine(Time1());
    }
    IEnumerator Time1()
    {
        yield return new WaitForSeconds(0.3f);
        
        // The audio is enabled together with the bullets, so it comes on only at firing time.
        audio.enabled = true;

        bullet1.SetActive(true);
        bullet2.SetActive(true);
        bullet3.SetActive(true);
        bullet4.SetActive(true);
        bullet5.SetActive(true);
        bullet6.SetActive(true);
        bullet7.SetActive(true);
        bullet8.SetActive(true);
        StartCoroutine(Time2());
    }

    IEnumerator Time2()
    {
        yield return new WaitForSeconds(0.001f);

        bullet1.SetActive(false);
        bullet2.SetActive(false);
        bullet3.SetActive(false);
        bullet4.SetActive(false);
        bullet5.SetActive(false);
        bullet6.SetActive(false);
        bullet7.SetActive(false);
        bullet8.SetActive(false);
        // Time2 restarts Time, which closes the loop.
        StartCoroutine(Time());
    }
}
