/*
 * Health of a robot enemy. Collisions subtract by tag, and lasting contacts subtract on every
 * physics step. In both callbacks the damage is applied first and Health is checked once at the
 * end. At 0 Health, Death counts a kill, rolls a loot drop, spawns an explosion and removes the
 * robot through DestroySaveable. Entering an OberWeltAus trigger removes it with no kill and no
 * drop.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class RobotHealth : SaveAbleObject
{
    public float Health = 50f;
    int Number;
    /// <summary>
    /// Set by the first Death call.
    /// </summary>
    bool dead;
    /// <summary>
    /// Spawned on a Lasershell hit in place of the usual LaserParticel.
    /// </summary>
    public GameObject Blitzparticel;

    void Death()
    {
        // Further contacts before the removal at the end of the frame call this again.
        if (dead) return;
        dead = true;
        PlayerInfo info = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        info.Kills += 1;
        // Number is 1 to 20. Values 1 to 9 each drop one item, so a drop has a 9 in 20 chance, and
        // 10 to 20 drop nothing.
        Number = Random.Range(1, 21);
        if (Number == 1)
        {
            GameObject Object = Resources.Load("MunitionsKisteMunition") as GameObject;
            Instantiate(Object, transform.position, transform.rotation);
        }
        if (Number == 2)
        {
            GameObject Object = Resources.Load("ZEisenBarren") as GameObject;
            Instantiate(Object, transform.position, transform.rotation);
        }
        if (Number == 3)
        {
            GameObject Object = Resources.Load("MunitionsKisteLaser") as GameObject;
            Instantiate(Object, transform.position, transform.rotation);
        }
        if (Number == 4)
        {
            GameObject Object = Resources.Load("Uran") as GameObject;
            Instantiate(Object, transform.position, transform.rotation);
        }
        if (Number == 5)
        {
            GameObject Object = Resources.Load("Platine") as GameObject;
            Instantiate(Object, transform.position, transform.rotation);
        }
        if (Number == 6)
        {
            GameObject Object = Resources.Load("MunitionsKisteTnT") as GameObject;
            Instantiate(Object, transform.position, transform.rotation);
        }
        if (Number == 7)
        {
            GameObject Object = Resources.Load("MunitionsKisteHandGranate") as GameObject;
            Instantiate(Object, transform.position, transform.rotation);
        }
        if (Number == 8)
        {
            GameObject Object = Resources.Load("MunitionsKisteSaege") as GameObject;
            Instantiate(Object, transform.position, transform.rotation);
        }
        if (Number == 9)
        {
            GameObject Object = Resources.Load("MunitionsKistePlasma") as GameObject;
            Instantiate(Object, transform.position, transform.rotation);
        }
        // The explosion spawns whether or not loot dropped.
        GameObject Object1 = Resources.Load("ParticelEXPRobot") as GameObject;
        GameObject.Instantiate(Object1, transform.position, transform.rotation);
        DestroySaveable();
    }

    public void OnCollisionEnter(Collision col)
    { 
        if (col.gameObject.CompareTag("MGshell"))
        {
            Effect();
            Health -= 20f;
        }
        if (col.gameObject.CompareTag("Pshell"))
        {
            Effect();
            Health -= 10f;
        }
        if (col.gameObject.CompareTag("Schwert"))
        {
            Effect();
            Health -= 8f;
        }
        if (col.gameObject.CompareTag("Axt"))
        {
            Effect();
            Health -= 2f;
        }
        if (col.gameObject.CompareTag("Spitzhacke"))
        {
            Effect();
            Health -= 4f;
        }
        if (col.gameObject.CompareTag("Berenfalle"))
        {
            Effect();
            Health -= 10f;
        }
        if (col.gameObject.CompareTag("Pfeil"))
        {
            Effect();
            Health -= 5f;
        }
        if (col.gameObject.CompareTag("DynamitDMG"))
        {
            Effect();
            Health -= 100f;
        }
        // Koffer, LaserMGshell and LaserZaun hits do damage without a hit particle.
        if (col.gameObject.CompareTag("Koffer"))
        {
            Health -= 20f;
        }
        if (col.gameObject.CompareTag("Lasershell"))
        {
            Health -= 50f;
            Instantiate(Blitzparticel, transform.position, transform.rotation);
        }
        if (col.gameObject.CompareTag("LaserMGshell"))
        {
            Health -= 50f;
        }
        if (col.gameObject.CompareTag("SchallGewehrshell"))
        {
            Effect();
            Health -= 500f;
        }
        if (col.gameObject.CompareTag("LaserZaun"))
        {
            Health -= 500f;
        }
        // One check covers all the tags above. With the default 50, five Pshell hits or a single
        // DynamitDMG hit kills.
        if (Health <= 0)
        {
            Death();
        }
    }
    public void OnCollisionStay(Collision col)
    {
        // These run on every physics step of contact, so they are rates. From 50, a SaegeBlatt at
        // 5 per step kills in 10 steps, and a HolzWandDMG at 0.5 per step takes 100.
        if (col.gameObject.CompareTag("HolzWandDMG"))
        {
            Health -= 0.5f;
        }
        if (col.gameObject.CompareTag("SaegeBlatt"))
        {
            Health -= 5f;
        }
        if (col.gameObject.CompareTag("BetonWandDMG"))
        {
            Health -= 1.5f;
        }
        if (col.gameObject.CompareTag("Propeller"))
        {
            Health -= 10f;
        }
        // A LaserZaun already took 500 on first contact in OnCollisionEnter; this 10 per step adds
        // to that.
        if (col.gameObject.CompareTag("LaserZaun"))
        {
            Health -= 10f;
        }
        if (Health <= 0)
        {
            Death();
        }
    }
    void Effect()
    {
        GameObject Object = Resources.Load("LaserParticel") as GameObject;
        Instantiate(Object, transform.position, transform.rotation);
    }
    public void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("OberWeltAus"))
        {
            // Calls DestroySaveable directly and skips Death, so Kills and loot are untouched.
            DestroySaveable();
        }
    }
}
