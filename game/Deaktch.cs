/*
 * Deaktich briefly hides this object's first child: a coroutine waits 0.01 seconds, deactivates
 * it, then reactivates it 1.01 seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Deaktch : MonoBehaviour
{
    public Deaktch()
    {

    }

    public void Deaktich()
    {
        StartCoroutine(Time());
    }

    System.Collections.IEnumerator Time()
    {
        yield return new WaitForSeconds(0.01f);
        GameObject CH = transform.GetChild(0).gameObject;
        CH.SetActive(false);
        yield return new WaitForSeconds(1.01f);
        CH.SetActive(true);
    }
}
