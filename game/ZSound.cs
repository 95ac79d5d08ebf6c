/*
 * Every 11 seconds enables one of four AudioSources chosen at random, then disables it again 5
 * seconds later.
 */
using UnityEngine;
using System.Collections;

public class ZSound : MonoBehaviour
{

    public AudioSource SoundEffect1;
    public AudioSource SoundEffect2;
    public AudioSource SoundEffect3;
    public AudioSource SoundEffect4;
    public int Number;

    void Start()
    {

        StartCoroutine(Time());

    }

    IEnumerator Time()
    {
        yield return new WaitForSeconds(10);
        // Upper bound exclusive, so 1 to 4, one value per source.
        Number = Random.Range(1, 5);
        yield return new WaitForSeconds(1);
        // The next round starts before this round's 5 s toggle, so rounds begin every 10 + 1 = 11
        // s regardless of it. Because 5 s is shorter than that, one source is switched off before
        // the next is picked.
        StartCoroutine(Time());
        if (Number == 1)
        {
            SoundEffect1.GetComponent<AudioSource>().enabled = true;
            yield return new WaitForSeconds(5);
            SoundEffect1.GetComponent<AudioSource>().enabled = false;
        }
        if (Number == 2)
        {
            SoundEffect2.GetComponent<AudioSource>().enabled = true;
            yield return new WaitForSeconds(5);
            SoundEffect2.GetComponent<AudioSource>().enabled = false;
        }
        if (Number == 3)
        {
            SoundEffect3.GetComponent<AudioSource>().enabled = true;
            yield return new WaitForSeconds(5);
            SoundEffect3.GetComponent<AudioSource>().enabled = false;
        }
        if (Number == 4)
        {
            SoundEffect4.GetComponent<AudioSource>().enabled = true;
            yield return new WaitForSeconds(5);
            SoundEffect4.GetComponent<AudioSource>().enabled = false;
        }

    }
}
