/*
 * Gives an object a health pool, 25 by default, that drops by an amount set by the tag of whatever
 * hits it. The object is removed with a blood effect once health is zero or less. Single hits are
 * handled in OnCollisionEnter and continuous contact in OnCollisionStay. Time performs the removal
 * and uses the dead flag so that it runs once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class StandartHealth : MonoBehaviour
{
    public float Health = 25;
    /// <summary>
    /// Only Time sets this, and nothing here clears it.
    /// </summary>
    bool dead;

    public void OnCollisionEnter(Collision col) //Für Physik
    {
        if (col.gameObject.CompareTag("MGshell"))
        {
            // With the default 25, two MGshell hits kill (5, then -15); a Pshell needs three (15,
            // 5, -5), a Schwert four and a Spitzhacke seven.
            Health -= 20;
            if (Health <= 0)
            {
 
                StartCoroutine(Time());
            }
        }
        if (col.gameObject.CompareTag("Pshell"))
        {
            Health -= 10;
            if (Health <= 0)
            {

                StartCoroutine(Time());
            }
        }
        if (col.gameObject.CompareTag("Schwert"))
        {
            Health -= 8;
            if (Health <= 0)
            {
           
                StartCoroutine(Time());
            }
        }
        if (col.gameObject.CompareTag("Axt"))
        {

            // At 2 per hit, an axe needs 13 hits from 25, and the 13th leaves -1.
            Health -= 2;
            if (Health <= 0)
            {
              
                StartCoroutine(Time());
            }

        }
        if (col.gameObject.CompareTag("Spitzhacke"))
        {

            Health -= 4;
            if (Health <= 0)
            {
                StartCoroutine(Time());
            }

        }

        if (col.gameObject.CompareTag("Berenfalle"))
        {
            Health -= 100;
            if (Health <= 0)
            {

                StartCoroutine(Time());
            }
        }

        if (col.gameObject.CompareTag("Ball"))
        {
            // A Ball removes the object at once, without blood and without changing Health.
            Destroy(this.gameObject);
        }
        if (col.gameObject.CompareTag("DynamitDMG"))
        {
            Health -= 100;
            if (Health <= 0)
            {
               
                StartCoroutine(Time());
            }
        }
        if (col.gameObject.CompareTag("Pfeil"))
        {
            Health -= 50;
            if (Health <= 0)
            {
               
                StartCoroutine(Time());
            }
        }
        if (col.gameObject.CompareTag("Lasershell"))
        {
            Health -= 50;
            if (Health <= 0)
            {
               
                StartCoroutine(Time());
            }
        }
        if (col.gameObject.CompareTag("LaserMGshell"))
        {
            Health -= 50;
            if (Health <= 0)
            {
              
                StartCoroutine(Time());
            }
        }
        if (col.gameObject.CompareTag("SaegeBlatt"))
        {
            Health -= 50;
            if (Health <= 0)
            {
              
                StartCoroutine(Time());
            }
        }

        if (col.gameObject.CompareTag("SchallGewehrshell"))
        {
            Health -= 50;
            if (Health <= 0)
            {
              
                StartCoroutine(Time());
            }
        }
        if (col.gameObject.CompareTag("LaserZaun"))
        {
            // Besides the 50 damage, each laser fence contact costs the player 0.25 Strom.
            PlayerInfo Player = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
            Player.Strom -= 0.25f;

            Health -= 50;
            if (Health <= 0)
            {
             
                StartCoroutine(Time());
            }
        }
    }

    public void OnCollisionStay(Collision col) //Für Physik
    {
        // OnCollisionStay runs every physics step during contact, so these amounts apply per step.
        // At Unity's default step of 0.02 seconds, 0.5 per step drains 25 health in 50 steps,
        // which is one second.
        if (col.gameObject.CompareTag("HolzWandDMG"))
        {
            Health -= 0.5f;
            if (Health <= 0)
            {
              
                StartCoroutine(Time());
            }
        }

        if (col.gameObject.CompareTag("SaegeBlatt"))
        {
            // A saw blade already dealt 50 on first contact in OnCollisionEnter and adds 5 per
            // step while touching.
            Health -= 5;
            if (Health <= 0)
            {
               
                StartCoroutine(Time());
            }
        }

        if (col.gameObject.CompareTag("BetonWandDMG"))
        {
            Health -= 1.5f;
            if (Health <= 0)
            {
                
                StartCoroutine(Time());
            }
        }
    }


    /// <summary>
    /// Further lethal hits within these 0.02 seconds call this again; only the first spawns blood.
    /// </summary>
    IEnumerator Time()
    {
        if (dead) yield break;
        dead = true;
        // Both waits use scaled time, so a zero timeScale holds the removal.
        yield return new WaitForSeconds(0.01f);
        GameObject blood = Instantiate(Resources.Load("Blood3") as GameObject, transform.position, transform.rotation);
        yield return new WaitForSeconds(0.01f);
        Destroy(this.gameObject);
    }


}
