/*
 * Fires two bullet objects while the player stays inside the trigger. The loop waits 1 s and turns
 * the audio off, then waits 0.3 s twice. It turns the audio on, activates both bullets for about
 * one frame, and restarts, so shots come roughly every 1.6 s.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RobotSensor : MonoBehaviour
{
    public GameObject bullet1;
    public GameObject bullet2;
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
            // Leaving the trigger turns both bullets off and ends the chain; the audio keeps its
            // current state.
            StopAllCoroutines();
        }
    }

    IEnumerator Time()
    {
        yield return new WaitForSeconds(1f);

        audio.enabled = false;

        yield return new WaitForSeconds(0.3f);
        StartCoroutine(Time1());
    }
    IEnumerator Time1()
    {
        yield return new WaitForSeconds(0.3f);
        audio.enabled = true;
        bullet1.SetActive(true);
        bullet2.SetActive(true);
        StartCoroutine(Time2());
    }

    IEnumerator Time2()
    {
        yield return new WaitForSeconds(0.001f);

        bullet1.SetActive(false);
        bullet2.SetActive(false);
        StartCoroutine(Time());
    }
}
