using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SaegeBlattSound : MonoBehaviour
{
    public AudioSource SoundEffect;
    public void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.CompareTag("Zombie"))
        {
            StopAllCoroutines();
            StartCoroutine(Time());
        }if (col.gameObject.CompareTag("Ratte"))
        {
            StopAllCoroutines();
            StartCoroutine(Time());
        }if (col.gameObject.CompareTag("Baum"))
        {
            StopAllCoroutines();
            StartCoroutine(Time());
        }
    }
    /// <summary>
    /// The sound turns on 0.1 s after a hit and off 0.5 s later. A new hit stops the earlier hit's
    /// coroutine, so the sound runs until 0.6 s after the last hit.
    /// </summary>
    IEnumerator Time()
    {
        yield return new WaitForSeconds(0.1f);
        SoundEffect.GetComponent<AudioSource>().enabled = true;

        yield return new WaitForSeconds(0.5f);
        SoundEffect.GetComponent<AudioSource>().enabled = false;
    }
}
