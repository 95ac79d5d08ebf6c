/*
 * Tracks an enemy's health, subtracting a fixed amount per hit depending on the tag of what
 * touches it, either once per contact or every physics step while contact lasts. Hits may spawn
 * blood after a short delay, and reaching 0 health runs Death, which counts a kill and spawns a
 * random drop. Some tags remove the enemy without a kill, and lightning hits also show ZBlitz for
 * two seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;

public class EnemyInfo : SaveAbleObject {

    /// <summary>
    /// Number is shared by Time1 and Death; each writes it just before reading it, so neither
    /// depends on the other's value.
    /// </summary>
    public int Number;

    public GameObject HumanRest01;
    public GameObject HumanRest02;

    public GameObject ZSpinne;
    public GameObject ZBlitz;
    public GameObject Blitzparticel;
    /// <summary>
    /// Starting health; at 50, three MGshell hits of 20 each take it to -10, and the third hit
    /// triggers Death.
    /// </summary>
    public float Health = 50;
    bool dead;

    /// <summary>
    /// Runs 0.01 seconds after a hit and rolls 1 to 10; only rolls 1 to 4 spawn one of four blood
    /// prefabs, so about four hits in ten bleed.
    /// </summary>
    IEnumerator Time1()
    {

        yield return new WaitForSeconds(0.01f);


      Number = Random.Range(1, 11);


        if (Number == 1)
        {
            GameObject a = Instantiate(Resources.Load("Blood1") as GameObject, transform.position, transform.rotation);
            
        }

        if (Number == 2)
        {
            GameObject a = Instantiate(Resources.Load("Blood2") as GameObject, transform.position, transform.rotation);
            
        }

        if (Number == 3)
        {
            GameObject a = Instantiate(Resources.Load("Blood3") as GameObject, transform.position, transform.rotation);
            

        }

        if (Number == 4)
        {
            GameObject a = Instantiate(Resources.Load("Blood4") as GameObject, transform.position, transform.rotation);
            

        }
    }


    
    /// <summary>
    /// Counts the kill, spawns one of 15 equally likely drops, then removes the enemy. Contacts
    /// before the removal at the end of the frame call this again; only the first call counts.
    /// </summary>
    void Death()
    {
        if (dead) return;
        dead = true;
        PlayerInfo Player = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        Player.Kills = Player.Kills + 1;

        // Several rolls share a result: 6, 7 and 15 give HumanRest01, 11 and 13 HumanRest02, 8 and
        // 10 Holzbretter, so those drops are two or three times as likely as a single-roll one,
        // and 12 and 14 leave blood instead of an item.
        Number = Random.Range(1, 16);

        if (Number == 1)
        {
            GameObject a = Instantiate(Resources.Load("ZBleiBarren") as GameObject, transform.position, transform.rotation);
        }

        if (Number == 2)
        {
            GameObject a = Instantiate(Resources.Load("ZEisenBarren") as GameObject, transform.position, transform.rotation);
        }

        if (Number == 3)
        {
            GameObject a = Instantiate(Resources.Load("ZMessingBarren") as GameObject, transform.position, transform.rotation);

        }

        if (Number == 4)
        {
            GameObject a = Instantiate(Resources.Load("ZSchwarzPulverBrocken") as GameObject, transform.position, transform.rotation);
            
        }

        if (Number == 5)
        {
            GameObject a = Instantiate(Resources.Load("ZStein") as GameObject, transform.position, transform.rotation);

        }

        if (Number == 6)
        {

            GameObject a = Instantiate(HumanRest01, transform.position, transform.rotation);
            
        }
        if (Number == 7)
        {
            GameObject a = Instantiate(HumanRest01, transform.position, transform.rotation);
           
        }

        if (Number == 8)
        {
            GameObject a = Instantiate(Resources.Load("Holzbretter") as GameObject, transform.position, transform.rotation);
           
        }

        if (Number == 9)
        {
            GameObject a = Instantiate(Resources.Load("Stoff") as GameObject, transform.position, transform.rotation);
          
        }
        if (Number == 10)
        {
            GameObject a = Instantiate(Resources.Load("Holzbretter") as GameObject, transform.position, transform.rotation);

            
        }
        if (Number == 11)
        {
           
            GameObject a = Instantiate(HumanRest02, transform.position, transform.rotation);
           
        }
        if (Number == 12)
        {
            GameObject a = Instantiate(Resources.Load("Blood4") as GameObject, transform.position, transform.rotation);
            
        }
        if (Number == 13)
        {
            GameObject a = Instantiate(HumanRest02, transform.position, transform.rotation);
           
        }
        if (Number == 14)
        {
            GameObject a = Instantiate(Resources.Load("Blood2") as GameObject, transform.position, transform.rotation);
           
        }
        if (Number == 15)
        {
            GameObject a = Instantiate(HumanRest01, transform.position, transform.rotation);
        }
        // Runs after the drop is spawned, since the drop takes this object's position and
        // rotation.
        DestroySaveable();
    }
    /// <summary>
    /// Hides ZBlitz two seconds after a lightning hit shows it; each such hit starts its own timer.
    /// </summary>
    IEnumerator Time2()
    {

        yield return new WaitForSeconds(2);
        ZBlitz.SetActive(false);
    }
    /// <summary>
    /// A collision's object has one tag, so at most one branch below applies per call; the health
    /// check at the end runs after it.
    /// </summary>
    public void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.CompareTag("MGshell"))
        {
            StartCoroutine(Time1());
            Health = Health - 20;
        }

        if (col.gameObject.CompareTag("Pshell"))
        {
            StartCoroutine(Time1());
            Health = Health - 10;
        }

        if (col.gameObject.CompareTag("Schwert"))
        {
            StartCoroutine(Time1());
            Health = Health - 8;
        }

        if (col.gameObject.CompareTag("Axt"))
        {
            StartCoroutine(Time1());
            Health = Health - 2;
        }

        if (col.gameObject.CompareTag("Spitzhacke"))
        {
            StartCoroutine(Time1());
            Health = Health - 4;
        }

        if (col.gameObject.CompareTag("Berenfalle"))
        {
            StartCoroutine(Time1());
            Health = Health - 10;
        }

        if (col.gameObject.CompareTag("Pfeil"))
        {
            StartCoroutine(Time1());
            Health = Health - 5;
        }

        // A "Ball" removes the enemy directly, without Death, so no kill is counted and nothing
        // drops.
        if (col.gameObject.CompareTag("Ball"))
        {
            DestroySaveable();

        }

        // "DynamitDMG" takes 100, twice the starting 50, so one blast kills a fresh enemy.
        if (col.gameObject.CompareTag("DynamitDMG"))
        {
            StartCoroutine(Time1());
            Health = Health - 100;
        }

        if (col.gameObject.CompareTag("Koffer"))
        {
            StartCoroutine(Time1());
            Health = Health - 20;
        }


        // Lasershell and LaserMGshell both take 30, but only Lasershell adds the particle effect
        // and ZBlitz.
        if (col.gameObject.CompareTag("Lasershell"))
        {
            StartCoroutine(Time1());
            Health = Health - 30;
            Instantiate(Blitzparticel, transform.position, transform.rotation);
            ZBlitz.SetActive(true);
            StartCoroutine(Time2());

        }

        if (col.gameObject.CompareTag("LaserMGshell"))
        {
            StartCoroutine(Time1());
            Health = Health - 30;

        }

        // 500 damage here and for LaserZaun is ten times the starting health of 50, so either
        // kills in one hit.
        if (col.gameObject.CompareTag("SchallGewehrshell"))
        {
            StartCoroutine(Time1());
            Health = Health - 500;

        }
        if (col.gameObject.CompareTag("LaserZaun"))
        {
            StartCoroutine(Time1());
            Health = Health - 500;

        }


        if (Health <= 0)
        {
            Death();
        }
    }

    /// <summary>
    /// Called every physics step while touching, so these amounts are per step: HolzWandDMG's 0.5
    /// needs 100 steps to drain 50 health, and each step can also spawn blood.
    /// </summary>
    public void OnCollisionStay(Collision col)
    {
        if (col.gameObject.CompareTag("HolzWandDMG"))
        {
            StartCoroutine(Time1());
            Health = Health - 0.5f;
        }

        if (col.gameObject.CompareTag("SaegeBlatt"))
        {
            StartCoroutine(Time1());
            Health = Health - 5;
        }


        if (col.gameObject.CompareTag("BetonWandDMG"))
        {
            StartCoroutine(Time1());
            Health = Health - 1.5f;
        }
        if (col.gameObject.CompareTag("Propeller"))
        {
            StartCoroutine(Time1());
            Health = Health - 10;
        }



        if (Health <= 0)
        {
            Death();
        }
    }
    /// <summary>
    /// Triggers: "OberWeltAus" removes the enemy with no kill or drop, "ZSpinne" shows the ZSpinne
    /// object, and "Blitz" deals 30 with the lightning effect, checking for death itself since this
    /// method has no shared check.
    /// </summary>
    public void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("OberWeltAus"))
        {

            DestroySaveable();
        }

        if (other.CompareTag("ZSpinne"))
        {
            ZSpinne.SetActive(true);


        }

        if (other.CompareTag("Blitz"))
        {
            ZBlitz.SetActive(true);
            Instantiate(Blitzparticel, transform.position, transform.rotation);
            StartCoroutine(Time2());
            Health = Health - 30;
            if (Health <= 0)
            {
                Death();
            }


        }

    }
}
