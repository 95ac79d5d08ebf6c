/*
 * Tracks one lab enemy's health and takes off a fixed amount per hit, set by the tag of whatever
 * touched it. When health reaches zero it runs a one-time death sequence. Collision and trigger
 * callbacks lower Health and start Time1 for a chance of a blood splash, then check Health and
 * call Death. The dead flag in Death lets only the first call start Selten. Selten rolls for loot,
 * counts the kill on the player's PlayerInfo, lowers limitPunkte on the LaborNester's
 * LaborNestLimit and replaces the enemy with a remains prefab. The blood and loot rolls both write
 * Number, so it holds whichever roll ran last.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class LaborEnemyInfo : MonoBehaviour
{
    public int Number;

    /// <summary>
    /// Health starts at 50. Three MGshell hits go 50, 30, 10, -10, and the third one calls Death. A
    /// single SchallGewehrshell or LaserZaun hit is enough on its own.
    /// </summary>
    [HideInInspector] public float Health = 50f;
    bool dead;

    public GameObject HumanRest02;
    public GameObject ZSpinne;
    public GameObject ZBlitz;
    public GameObject Blitzparticel;

    /// <summary>
    /// Spawns a blood prefab 0.01 s after a hit. Random.Range with ints excludes the upper bound,
    /// so Number is 1 to 10 and only 1 to 4 spawn anything, which gives a splash on about 4 of 10
    /// hits.
    /// </summary>
    IEnumerator Time1()
    {
        yield return new WaitForSeconds(.01f);
        Number = Random.Range(1, 11);
        if (Number == 1)
        {
            Instantiate(Resources.Load("Blood1") as GameObject, gameObject.transform.position, gameObject.transform.rotation);
        }
        if (Number == 2)
        {
            Instantiate(Resources.Load("Blood2") as GameObject, gameObject.transform.position, gameObject.transform.rotation);
        }
        if (Number == 3)
        {
            Instantiate(Resources.Load("Blood3") as GameObject, gameObject.transform.position, gameObject.transform.rotation);
        }
        if (Number == 4)
        {
            Instantiate(Resources.Load("Blood4") as GameObject, gameObject.transform.position, gameObject.transform.rotation);
        }
    }
    /// <summary>
    /// More damage can arrive before the object is gone; only the first call starts the loot roll.
    /// </summary>
    void Death()
    {
        if (dead) return;
        dead = true;
        StartCoroutine(Selten());
    }
    /// <summary>
    /// Runs once per enemy. The roll is 1 to 100 and each of the nine listed values drops its own
    /// prefab, so about 9 in 100 deaths drop something. A roll of 80 or any value that is not a
    /// multiple of ten drops nothing.
    /// </summary>
    IEnumerator Selten()
    {
        yield return new WaitForSeconds(.01f);
        Number = Random.Range(1, 101);
        if (Number == 10)
        {
            Instantiate(Resources.Load("MunitionsKisteHandGranate") as GameObject, gameObject.transform.position, gameObject.transform.rotation);
        }
        if (Number == 20)
        {
            Instantiate(Resources.Load("MunitionsKisteTnT") as GameObject, gameObject.transform.position, gameObject.transform.rotation);
        }
        if (Number == 30)
        {
            Instantiate(Resources.Load("MunitionsKisteLaser") as GameObject, gameObject.transform.position, gameObject.transform.rotation);
        }
        if (Number == 40)
        {
            Instantiate(Resources.Load("MunitionsKistePlasma") as GameObject, gameObject.transform.position, gameObject.transform.rotation);
        }
        if (Number == 50)
        {
            Instantiate(Resources.Load("MunitionsKisteSaege") as GameObject, gameObject.transform.position, gameObject.transform.rotation);
        }
        if (Number == 60)
        {
            Instantiate(Resources.Load("MunitionsKisteMunition") as GameObject, gameObject.transform.position, gameObject.transform.rotation);
        }
        if (Number == 70)
        {
            Instantiate(Resources.Load("MunitionsKisteSchall") as GameObject, gameObject.transform.position, gameObject.transform.rotation);
        }
        if (Number == 90)
        {
            Instantiate(Resources.Load("GoldBarren") as GameObject, gameObject.transform.position, gameObject.transform.rotation);
        }
        if (Number == 100)
        {
            // The diamond is placed two units along the enemy's own up axis instead of at its
            // centre.
            Instantiate(Resources.Load("DungeonDiamant") as GameObject, gameObject.transform.position + gameObject.transform.up * 2, gameObject.transform.rotation);
        }

        // Both lookups run on every death. A Player-tagged object with PlayerInfo and a
        // LaborNester-tagged object with LaborNestLimit must therefore be present in the scene.
        PlayerInfo ressorcen = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        ressorcen.Kills++;

        LaborNestLimit nestlimit = GameObject.FindWithTag("LaborNester").GetComponent<LaborNestLimit>();
        // LaborZombieSpawn adds one to limitPunkte for each spawn, and this line takes one away
        // for each death.
        nestlimit.limitPunkte--;

        // Destroy takes effect at the end of the frame, so the transform read on the next line is
        // still valid.
        Destroy(gameObject);
        Instantiate(Resources.Load("HumanRestEinzel") as GameObject, gameObject.transform.position, gameObject.transform.rotation);
    }
    /// <summary>
    /// Hides the lightning effect one second after it was shown. Each hit starts its own timer.
    /// </summary>
    IEnumerator Time2()
    {
        yield return new WaitForSeconds(1);

        ZBlitz.SetActive(false);
    }
    /// <summary>
    /// Each tag is checked on its own and subtracts its fixed damage. The death check runs once,
    /// after all the tag checks.
    /// </summary>
    public void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.CompareTag("MGshell"))
        {
            StartCoroutine(Time1());
            Health -= 20f;
        }
        if (col.gameObject.CompareTag("Pshell"))
        {
            StartCoroutine(Time1());
            Health -= 10f;
        }
        if (col.gameObject.CompareTag("Schwert"))
        {
            StartCoroutine(Time1());
            Health -= 8f;
        }
        if (col.gameObject.CompareTag("Axt"))
        {
            StartCoroutine(Time1());
            Health -= 2f;
        }
        if (col.gameObject.CompareTag("Spitzhacke"))
        {
            StartCoroutine(Time1());
            Health -= 4f;
        }
        if (col.gameObject.CompareTag("Berenfalle"))
        {
            StartCoroutine(Time1());
            Health -= 10f;
        }
        if (col.gameObject.CompareTag("Pfeil"))
        {
            StartCoroutine(Time1());

            Health -= 5f;
        }
        // A Ball removes the enemy at once without calling Death. No loot, kill count or
        // limitPunkte decrement happens.
        if (col.gameObject.CompareTag("Ball"))
        {
            Destroy(gameObject);
        }
        if (col.gameObject.CompareTag("DynamitDMG"))
        {
            StartCoroutine(Time1());
            Health -= 100f;
        }
        if (col.gameObject.CompareTag("Koffer"))
        {
            StartCoroutine(Time1());
            Health -= 20f;
        }
        if (col.gameObject.CompareTag("Lasershell"))
        {
            StartCoroutine(Time1());

            Health -= 30f;

            Instantiate(Blitzparticel, transform.position, transform.rotation);

            ZBlitz.SetActive(true);
            StartCoroutine(Time2());
        }
        if (col.gameObject.CompareTag("LaserMGshell"))
        {
            StartCoroutine(Time1());
            Health -= 30f;
        }
        if (col.gameObject.CompareTag("SchallGewehrshell"))
        {
            StartCoroutine(Time1());
            Health -= 500f;
        }
        // Besides dealing a lethal 500 damage, each contact with the fence costs the player 0.1
        // Strom.
        if (col.gameObject.CompareTag("LaserZaun"))
        {
            StartCoroutine(Time1());
            PlayerInfo ressorcen2 = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
            ressorcen2.Strom -= .1f;
            Health -= 500f;
        }
        if (Health <= 0)
        {
            Death();
        }
    }
    /// <summary>
    /// This runs every physics step while contact lasts, so these values are damage rates. A
    /// SaegeBlatt removes the full 50 health in 10 steps and drains 0.05 Strom per step.
    /// </summary>
    public void OnCollisionStay(Collision col)
    {
        if (col.gameObject.CompareTag("HolzWandDMG"))
        {
            StartCoroutine(Time1());
            Health -= 0.5f;
        }
        if (col.gameObject.CompareTag("SaegeBlatt"))
        {
            StartCoroutine(Time1());
            PlayerInfo ressorcen2 = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
            ressorcen2.Strom -= .05f;
            Health -= 5f;
        }
        if (col.gameObject.CompareTag("BetonWandDMG"))
        {
            StartCoroutine(Time1());
            Health -= 1.5f;
        }
        if (col.gameObject.CompareTag("Propeller"))
        {
            StartCoroutine(Time1());
            Health -= 10f;
        }
        if (Health <= 0)
        {
            Death();
        }
    }

    public void OnTriggerEnter(Collider other)
    {
        // Entering a LaborAus trigger removes the enemy without calling Death, so it is not
        // counted as a kill.
        if (other.CompareTag("LaborAus"))
        {
            Destroy(gameObject);
        }

        if (other.CompareTag("ZSpinne"))
        {
            // Nothing in this class turns ZSpinne off again.
            ZSpinne.SetActive(true);
        }

        // Lightning deals damage through a trigger rather than a collision, so it needs its own
        // death check here.
        if (other.CompareTag("Blitz"))
        {
            ZBlitz.SetActive(true);

            Instantiate(Blitzparticel, transform.position, transform.rotation);

            StartCoroutine(Time2());

            Health -= 30f;
            if (Health <= 0)
            {
                Death();
            }
        }
    }
}
