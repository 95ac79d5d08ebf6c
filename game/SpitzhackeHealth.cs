/*
 * Wears down the pickaxe durability kept in PlayerInfo.spitzHackeHealth on collisions and hides
 * the pickaxe model once that value reaches zero or less. Rocks and crystals cost 1 and play a
 * short sound, rats cost 1 and zombies cost 2; the check runs every frame in Update.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SpitzhackeHealth : MonoBehaviour
{
    public AudioSource SoundEffect;

    void Update()
    {
        PlayerInfo Player = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();

        // Example: at 3, a zombie hit leaves 1 and a rock hit then leaves 0, so the next frame
        // hides the model.
        if (Player.spitzHackeHealth <= 0)
        {
            GameObject spitzhackeObj = GameObject.FindGameObjectWithTag("SpitzhackeObject");
            GameObject spitzhacke = spitzhackeObj.transform.GetChild(0).gameObject;
            spitzhacke.gameObject.SetActive(false);
        }
    }

    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.CompareTag("SteinBrocken"))
        {
            PlayerInfo Player = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
            Player.spitzHackeHealth--;
            // The AudioSource is enabled here and disabled by Time1 after 0.15 seconds, so the
            // sound is limited to that window.
            SoundEffect.GetComponent<AudioSource>().enabled = true;
            StartCoroutine(Time1());
        }
        if (col.gameObject.CompareTag("Kristallstein"))
        {
            PlayerInfo Player = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
            Player.spitzHackeHealth--;
            SoundEffect.GetComponent<AudioSource>().enabled = true;
            StartCoroutine(Time1());
        }
        if (col.gameObject.CompareTag("Zombie"))
        {
            PlayerInfo Player = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>(); 
            Player.spitzHackeHealth -= 2.0f;

        }
        if (col.gameObject.CompareTag("Ratte"))
        {
            PlayerInfo Player = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
            Player.spitzHackeHealth--;
        }
    }
    IEnumerator Time1()
    {
        yield return new WaitForSeconds(0.15f);
        SoundEffect.GetComponent<AudioSource>().enabled = false;
    }
}
