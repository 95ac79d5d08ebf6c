/*
 * On each contact with the player, enables this object's AudioSource after 0.25 s and disables it
 * 0.25 s later. Every contact runs its own timer.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RobotSaege : MonoBehaviour
{
    public void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            StartCoroutine(Time());
        }
    }
    IEnumerator Time()
    {
        yield return new WaitForSeconds(0.25f);

        AudioSource audio = transform.GetComponent<AudioSource>();

        audio.enabled = true;

        yield return new WaitForSeconds(0.25f);

        audio.enabled = false;
    }
}
