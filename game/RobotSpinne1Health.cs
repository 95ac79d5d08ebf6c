/*
 * Health of a robot spider. Collisions subtract by tag, wall contacts subtract on every physics
 * step, and every hit starts Time1, which may drop a blood prefab. At 0 Health, Death counts a
 * kill once and leaves SpinnenRest. Time2 then rolls an egg drop and destroys the spider.
 * OberWeltAus and LaborAn triggers destroy it with no kill and no remains.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class RobotSpinne1Health : MonoBehaviour
{
    public float Health = 50f;
    int Number;
    bool dead;
    /// <summary>
    /// Remains prefab that Death spawns at the spider's position.
    /// </summary>
    public GameObject SpinnenRest;


    IEnumerator Time1()
    {

        yield return new WaitForSeconds(0.01f);
        // Number is 1 to 5. Values 1 and 2 pick one of two blood prefabs, so 2 in 5 hits leave
        // blood.
        Number = Random.Range(1, 6);
        if (Number == 1)
        {
            GameObject Object = Resources.Load("SpinnenBlood1") as GameObject;
            Instantiate(Object, transform.position, transform.rotation);
        }
        if (Number == 2)
        {
            GameObject Object = Resources.Load("SpinnenBlood2") as GameObject;
            Instantiate(Object, transform.position, transform.rotation);
        }
    }

    /// <summary>
    /// Each branch checks Health at once. From 50, five Pshell hits or one DynamitDMG hit kills.
    /// </summary>
    public void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.CompareTag("MGshell"))
        {
            StartCoroutine(Time1());
            Health -= 20f;
            if (Health <= 0)
            {
                Death();
            }
        }
        if (col.gameObject.CompareTag("Pshell"))
        {
            StartCoroutine(Time1());
            Health -= 10f;
            if (Health <= 0)
            {
                Death();
            }
        }
        if (col.gameObject.CompareTag("Schwert"))
        {
            StartCoroutine(Time1());
            Health -= 8f;
            if (Health <= 0)
            {
                Death();
            }
        }
        if (col.gameObject.CompareTag("Axt"))
        {
            StartCoroutine(Time1());
            Health -= 2f;
            if (Health <= 0)
            {
                Death();
            }
        }
        if (col.gameObject.CompareTag("Spitzhacke"))
        {
            StartCoroutine(Time1());
            Health -= 4f;
            if (Health <= 0)
            {
                Death();
            }
        }
        if (col.gameObject.CompareTag("Berenfalle"))
        {
            StartCoroutine(Time1());
            Health -= 10f;
            if (Health <= 0)
            {
                Death();
            }
        }
        if (col.gameObject.CompareTag("Pfeil"))
        {
            StartCoroutine(Time1());
            Health -= 5f;
            if (Health <= 0)
            {
                Death();
            }
        }
        if (col.gameObject.CompareTag("DynamitDMG"))
        {
            StartCoroutine(Time1());
            Health -= 100f;
            if (Health <= 0)
            {
                Death();
            }
        }
        if (col.gameObject.CompareTag("Lasershell"))
        {
            StartCoroutine(Time1());
            Health -= 50f;
            if (Health <= 0)
            {
                Death();
            }
        }
        if (col.gameObject.CompareTag("LaserMGshell"))
        {
            StartCoroutine(Time1());
            Health -= 50f;
            if (Health <= 0)
            {
                Death();
            }
        }
        if (col.gameObject.CompareTag("SchallGewehrshell"))
        {
            StartCoroutine(Time1());
            Health -= 500f;
            if (Health <= 0)
            {
                Death();
            }
        }
        if (col.gameObject.CompareTag("SaegeBlatt"))
        {
            StartCoroutine(Time1());
            Health -= 100f;
            if (Health <= 0)
            {
                Death();
            }
        }
        if (col.gameObject.CompareTag("LaserZaun"))
        {
            StartCoroutine(Time1());
            // Besides 500 damage, a LaserZaun contact drains 0.25 Strom from the player.
            PlayerInfo info = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
            info.Strom -= 0.25f;
            Health -= 500f;
            if (Health <= 0)
            {
                Death();
            }
        }
    }
    public void OnCollisionStay(Collision col)
    {
        // These run on every physics step of contact. From 50, a HolzWandDMG at 0.5 per step takes
        // 100 steps and a BetonWandDMG at 1.5 takes 34.
        if (col.gameObject.CompareTag("HolzWandDMG"))
        {
            // Time1 also runs on every step here, so blood can pile up while the spider pushes
            // against a wall.
            StartCoroutine(Time1());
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
        if (other.CompareTag("OberWeltAus"))
        {
            // Destroys the spider directly and skips Death: no kill, no SpinnenRest and no egg
            // roll.
            Destroy(gameObject);
        }
        if (other.CompareTag("LaborAn"))
        {
            Destroy(gameObject);
        }
    }
    /// <summary>
    /// The kill and the remains happen at once, on the first call only. The egg roll and the removal
    /// follow after two short waits.
    /// </summary>
    void Death()
    {
        // Hits and wall steps can reach Death again during Time2's waits, before Destroy runs.
        // Without this flag, each call would add a kill and another SpinnenRest.
        if (dead) return;
        dead = true;
        PlayerInfo info = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        info.Kills += 1;
        StartCoroutine(Time2());
        Instantiate(SpinnenRest, transform.position, transform.rotation);
    }

    IEnumerator Time2()
    {

        yield return new WaitForSeconds(0.01f);
        // Number is 1 to 10, and only 5 drops SpinnenEiSammeln, a 1 in 10 chance.
        Number = Random.Range(1, 11);
        if (Number == 5)
        {
            GameObject Object = Resources.Load("SpinnenEiSammeln") as GameObject;
            Instantiate(Object, transform.position, transform.rotation);
        }
        yield return new WaitForSeconds(0.01f);

        Destroy(gameObject);
    }
}
