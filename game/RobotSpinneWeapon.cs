/*
 * Fires while the player is inside the trigger. After 0.01 s the loop turns the audio off and
 * picks 1 or 2 with equal chance. For 1 it waits 10.3 s and flashes bullet1; for 2 it waits 2.5 s
 * and flashes bullet2. Each flash lasts about one frame with the audio back on, then the loop
 * repeats. Leaving the trigger switches both bullets off and stops the loop.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RobotSpinneWeapon : MonoBehaviour
{
    public int Number;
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
            StopAllCoroutines();
        }
    }

    IEnumerator Time()
    {
        yield return new WaitForSeconds(0.01f);
        audio.enabled = false;

        // Number is 1 or 2. The average gap between shots is about (10.3 + 2.5) / 2 = 6.4 s, plus
        // the 0.01 s wait.
        Number = Random.Range(1, 3);
        if (Number == 1)
        {
            StartCoroutine(Time1());
        }
        if (Number == 2)
        {
            StartCoroutine(Time2());
        }
    }
    IEnumerator Time1()
    {
        yield return new WaitForSeconds(10.3f);

        audio.enabled = true;
        bullet1.SetActive(true);

        yield return new WaitForSeconds(0.001f);

        bullet1.SetActive(false);
        StartCoroutine(Time());
    }

    IEnumerator Time2()
    {
        yield return new WaitForSeconds(2.5f);

        audio.enabled = true;
        bullet2.SetActive(true);

        yield return new WaitForSeconds(0.001f);

        bullet2.SetActive(false);
        StartCoroutine(Time());
    }

}
