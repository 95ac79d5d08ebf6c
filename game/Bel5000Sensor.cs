/*
 * Trigger volume under an object carrying Bel5000Select: the Player entering switches that click
 * handler on and leaving switches it off, and each entry may play a short sound.
 */
using UnityEngine;
using System.Collections;

public class Bel5000Sensor : MonoBehaviour {

    public AudioSource audio;
    public int Number;

    public void OnTriggerEnter (Collider col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            Bel5000Select bel = transform.parent.GetComponent<Bel5000Select>();
            bel.enabled = true;

            StartCoroutine(hallo());
        }
    }

    public void OnTriggerExit(Collider col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            Bel5000Select bel = transform.parent.GetComponent<Bel5000Select>();
            bel.enabled = false;
        }
    }

    IEnumerator hallo()
    {
        yield return new WaitForSeconds (0.01f);
        // Range on integers excludes 4, so 2 comes up one time in three and the sound runs for two
        // seconds.
        Number = Random.Range (1, 4);
        if (Number == 2) {
            audio.enabled = true;
        }
        yield return new WaitForSeconds (2f);
        audio.enabled = false;
    }
}
