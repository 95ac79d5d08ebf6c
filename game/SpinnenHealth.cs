/*
 * Spider health and death. Each tagged hit lowers Health and may splash blood, and wall contacts
 * wear it down on every physics step. Any drop to zero calls Death, which counts a kill once and,
 * after short delays, may drop a collectable egg before swapping the spider for its SpinnenRest
 * remains. Entering an OberWeltAn or LaborAn trigger removes the spider without a kill.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SpinnenHealth : MonoBehaviour
{
    private int Number;
    public GameObject SpinnenRest;

    public float Health = 50;
    bool dead;

    IEnumerator Time1()
    {
        yield return new WaitForSeconds(0.01f);

        // The draw is 1 to 5, and only 1 and 2 spawn blood, so each hit splashes with a 2 in 5
        // chance. Each hit starts its own roll.
        Number = UnityEngine.Random.Range(1, 6);

        if (Number == 1)
        {
            Instantiate(Resources.Load("SpinnenBlood1") as GameObject, transform.position, transform.rotation);
        }
        if (Number == 2)
        {
            Instantiate(Resources.Load("SpinnenBlood2") as GameObject, transform.position, transform.rotation);
        }
    }

    public void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.CompareTag("MGshell"))
        {
            StartCoroutine(Time1());
            // From the starting 50, three MGshell hits reach zero, since 50 - 20 - 20 - 20 gives
            // -10.
            Health -= 20;
            if (Health <= 0)
            {
                Death();
            }
        }
            if (col.gameObject.CompareTag("Pshell"))
        {
            StartCoroutine(Time1());
            Health -= 10;
            if (Health <= 0)
            {
                Death();
            }
        }
        if (col.gameObject.CompareTag("Schwert"))
        {
            StartCoroutine(Time1());
            Health -= 8;
             if (Health <= 0)
            {
                Death();
            }
        }
        if (col.gameObject.CompareTag("Axt"))
        {
            StartCoroutine(Time1());
            Health -= 2;
            if (Health <= 0)
            {
                Death();
            }
        }
        if (col.gameObject.CompareTag("Spitzhacke"))
        {
            StartCoroutine(Time1());
            Health -= 4;
            if (Health <= 0)
            {
                Death();
            }
        }
        if (col.gameObject.CompareTag("Berenfalle"))
        {
            StartCoroutine(Time1());
            Health -= 10;
            if (Health <= 0)
            {
                Death();
            }
        }
        if (col.gameObject.CompareTag("Pfeil"))
        {
            StartCoroutine(Time1());
            Health -= 5;
            if (Health <= 0)
            {
                Death();
            }
        }
        if (col.gameObject.CompareTag("DynamitDMG"))
        {
            StartCoroutine(Time1());
            Health -= 100;
            if (Health <= 0)
            {
                Death();
            }
        }

        if (col.gameObject.CompareTag("Lasershell"))
        {
            StartCoroutine(Time1());
            Health -= 50;
            if (Health <= 0)
            {
                Death();
            }
        }
        if (col.gameObject.CompareTag("LaserMGshell"))
        {
            StartCoroutine(Time1());
            Health -= 50;
            if (Health <= 0)
            {
                Death();
            }
        }
        if (col.gameObject.CompareTag("SchallGewehrshell"))
        {
            StartCoroutine(Time1());
            // A single SchallGewehrshell or LaserZaun hit at 500 kills from full health.
            Health -= 500;
            if (Health <= 0)
            {
                Death();
            }
        }
        if (col.gameObject.CompareTag("SaegeBlatt"))
        {
            StartCoroutine(Time1());
            Health -= 100;
            if (Health <= 0)
            {
                Death();
            }
        }
        if (col.gameObject.CompareTag("LaserZaun"))
        {
            StartCoroutine(Time1());
            // Each spider that hits the LaserZaun costs the player 0.25 Strom.
            PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
            playerInfo.Strom -= 0.25f;
            Health -= 500;
            if (Health <= 0)
            {
                Death();
            }
        }
    }
    public void OnCollisionStay(Collision col)
    {
        if (col.gameObject.CompareTag("HolzWandDMG"))
        {
            StartCoroutine(Time1());
            // On every physics step of contact, 0.5 per step brings full health to zero in 100
            // steps.
            Health -= 0.5f;
            if (Health <= 0)
            {
                Death();
            }
        }
        if (col.gameObject.CompareTag("BetonWandDMG"))
        {
            StartCoroutine(Time1());
            Health -= 1.5f;
            if (Health <= 0)
            {
                Death();
            }
        }
    }
    public void OnTriggerEnter(Collider other)
    {
        // These removals skip Death, so no kill is counted and no remains are left.
        if (other.CompareTag("OberWeltAn"))
        {
            Destroy(gameObject);
        }
        if (other.CompareTag("LaborAn"))
        {
            Destroy(gameObject);
        }
    }
    /// <summary>
    /// The kill is counted at once, on the first call only; the egg roll and corpse follow after
    /// short delays.
    /// </summary>
    void Death()
    {
        if (dead) return;
        dead = true;
        PlayerInfo player = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        player.Kills += 1;
        StartCoroutine(Time2());
    }
    IEnumerator Time2()
    {
        yield return new WaitForSeconds(0.01f);
        // The draw is 1 to 10, and only a 5 drops a SpinnenEiSammeln, a 1 in 10 chance.
        Number = UnityEngine.Random.Range(1, 11);
        if (Number == 5)
        {
            Instantiate(Resources.Load("SpinnenEiSammeln") as GameObject, transform.position, transform.rotation);
        }
        yield return new WaitForSeconds(0.01f);
        // Destroy takes effect at the end of the frame, so the transform is still valid for
        // placing the remains on the next line.
        Destroy(gameObject);
        Instantiate(SpinnenRest, transform.position, transform.rotation);
    }
}
