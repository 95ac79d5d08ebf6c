/*
 * While raetzelPunkte is exactly 2, Update starts a coroutine every frame that enables the door
 * animator and the quake audio; nothing here turns them off again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RaetzelTuer : MonoBehaviour
{
    public int raetzelPunkte;
    public Animator animator;
    public AudioSource beben;

    // Update is called once per frame
    void Update()
    {
        if (raetzelPunkte == 2)
            StartCoroutine(Time());

    }
    public void AddraetzelPunkte(float raetzelPunkte)
    {
        this.raetzelPunkte += (int)raetzelPunkte;
    }
    IEnumerator Time()
    {
        yield return new WaitForSeconds(0.01f);
        animator.enabled = true;
        beben.enabled = true;
    }
}
