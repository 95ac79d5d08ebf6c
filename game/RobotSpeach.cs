/*
 * Plays random robot chatter. Every 11 s a roll picks a number from 1 to 5. For 1, 2 or 3 the
 * matching AudioSource is enabled for 10 s; 4 and 5 stay silent. That gives a 3 in 5 chance of
 * speech per roll.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RobotSpeach : MonoBehaviour
{
    public AudioSource SoundEffect1;
    public AudioSource SoundEffect2;
    public AudioSource SoundEffect3;
    public int Number;

    public void Start()
    {
        StartCoroutine(Time());
    }
    IEnumerator Time()
    {
        yield return new WaitForSeconds(10f);
        Number = Random.Range(1, 6);
        yield return new WaitForSeconds(1f);
        // The next run starts here, before this run's sound plays, so runs overlap. A new roll
        // comes every 11 s while an earlier sound may still have up to 10 s left.
        StartCoroutine(Time());

        if (Number == 1)
        {
            SoundEffect1.GetComponent<AudioSource>().enabled = true;
            yield return new WaitForSeconds(10f);
            SoundEffect1.GetComponent<AudioSource>().enabled = false;
        }
        if (Number == 2)
        {
            SoundEffect2.GetComponent<AudioSource>().enabled = true;
            yield return new WaitForSeconds(10f);
            SoundEffect2.GetComponent<AudioSource>().enabled = false;
        }
        if (Number == 3)
        {
            SoundEffect3.GetComponent<AudioSource>().enabled = true;
            yield return new WaitForSeconds(10f);
            SoundEffect3.GetComponent<AudioSource>().enabled = false;
        }
    }
}
