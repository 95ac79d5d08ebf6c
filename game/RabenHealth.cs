/*
 * Tracks a raven's health and applies a fixed damage per tagged hit: one-off hits on collision
 * enter, and small per-step losses while it touches damaging walls. Every hit starts Time1 for a
 * possible blood splatter. A hit that leaves Health at or below zero starts Time, which spawns
 * blood and the RabenRest remains and then destroys the raven.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RabenHealth : MonoBehaviour
{
    public int Number;

    public GameObject RabenRest;

    public float Health = 50;
    bool dead;

    /// <summary>
    /// On death, spawns blood and the raven remains at the current pose, then destroys the raven a
    /// moment later. Lethal hits after the first end here at once.
    /// </summary>
    IEnumerator Time()
    {
        if (dead) yield break;
        dead = true;
        yield return new WaitForSeconds(0.01f);
        Instantiate(Resources.Load("Blood3") as GameObject, transform.position, transform.rotation);

        Instantiate(RabenRest, transform.position, transform.rotation);

        yield return new WaitForSeconds(0.01f);
        Destroy(gameObject);
    }

    IEnumerator Time1()
    {
        yield return new WaitForSeconds(0.01f);

        // Int Random.Range excludes 3, so Number is 1 or 2 and a splatter spawns on about half the
        // hits.
        Number = Random.Range(1, 3);

        if (Number == 2)
        {
            Instantiate(Resources.Load("Blood3") as GameObject, transform.position, transform.rotation);
        }
    }

    /// <summary>
    /// From the starting 50 health, MGshell needs three hits (50 → 30 → 10 → -10), Pfeil ten and
    /// Axt twenty-five; Lasershell, LaserMGshell, SaegeBlatt, DynamitDMG, Propeller and the
    /// 500-point hits kill at once.
    /// </summary>
    public void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.CompareTag("MGshell"))
        {
            StartCoroutine(Time1());
            Health = Health - 20f;
            if (Health <= 0)
            {
                StartCoroutine(Time());
            }
        }
        if (col.gameObject.CompareTag("Lasershell"))
        {
            StartCoroutine(Time1());
            Health = Health - 100f;
            if (Health <= 0)
            {
                StartCoroutine(Time());
            }
        }
        if (col.gameObject.CompareTag("LaserMGshell"))
        {
            StartCoroutine(Time1());
            Health = Health - 100f;
            if (Health <= 0)
            {
                StartCoroutine(Time());
            }
        }
        if (col.gameObject.CompareTag("SchallGewehrshell"))
        {
            StartCoroutine(Time1());
            Health = Health - 500f;
            if (Health <= 0)
            {
                StartCoroutine(Time());
            }
        }
        if (col.gameObject.CompareTag("SaegeBlatt"))
        {
            StartCoroutine(Time1());
            Health = Health - 100f;
            if (Health <= 0)
            {
                StartCoroutine(Time());
            }
        }
        if (col.gameObject.CompareTag("LaserZaun"))
        {
            StartCoroutine(Time1());
            // Each LaserZaun contact also takes 0.25 Strom from the PlayerInfo on the
            // Player-tagged object.
            PlayerInfo PlayerScript = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
            PlayerScript.Strom = PlayerScript.Strom - 0.25f;
            Health = Health - 500f;
            if (Health <= 0)
            {
                StartCoroutine(Time());
            }
        }

        if (col.gameObject.CompareTag("Pshell"))
        {
            StartCoroutine(Time1());
            Health = Health - 10f;
            if (Health <= 0)
            {
                StartCoroutine(Time());
            }
        }
        if (col.gameObject.CompareTag("Schwert"))
        {
            StartCoroutine(Time1());
            Health = Health - 8f;

            if (Health <= 0)
            {
                StartCoroutine(Time());
            }
        }
        if (col.gameObject.CompareTag("Axt"))
        {
            StartCoroutine(Time1());
            Health = Health - 2f;
            if (Health <= 0)
            {
                StartCoroutine(Time());
            }
        }
        if (col.gameObject.CompareTag("Spitzhacke"))
        {
            StartCoroutine(Time1());
            Health = Health - 4f;
            if (Health <= 0)
            {
                StartCoroutine(Time());
            }
        }
        if (col.gameObject.CompareTag("Pfeil"))
        {
            StartCoroutine(Time1());
            Health = Health - 5f;
            if (Health <= 0)
            {
                StartCoroutine(Time());
            }
        }

        if (col.gameObject.CompareTag("DynamitDMG"))
        {
            StartCoroutine(Time1());
            Health = Health - 100f;
            if (Health <= 0)
            {
                StartCoroutine(Time());
            }
        }
        if (col.gameObject.CompareTag("Propeller"))
        {
            StartCoroutine(Time1());
            Health = Health - 100f;
            if (Health <= 0)
            {
                StartCoroutine(Time());
            }
        }
    }

    /// <summary>
    /// Per physics step while touching: from 50 health a wooden wall kills in 100 steps, and a
    /// concrete wall in 34 (50 / 1.5 ≈ 33.3, rounded up). Time1 starts on each of those steps.
    /// </summary>
    public void OnCollisionStay(Collision col)
    {
        if (col.gameObject.CompareTag("HolzWandDMG"))
        {
            StartCoroutine(Time1());
            Health = Health - 0.5f;
            if (Health <= 0)
            {
                StartCoroutine(Time());
            }
        }

        if (col.gameObject.CompareTag("BetonWandDMG"))
        {
            StartCoroutine(Time1());
            Health = Health - 1.5f;
            if (Health <= 0)
            {
                StartCoroutine(Time());
            }
        }
    }
}
