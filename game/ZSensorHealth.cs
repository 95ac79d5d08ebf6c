/*
 * Gives an object a health pool that drops on contact with objects carrying one of several tags,
 * spawning a random blood prefab on each hit. Single hits are taken in OnCollisionEnter and
 * continuous contact is taken per callback in OnCollisionStay. In both, reaching 0 or below leaves
 * a bodyRest copy at the same position and rotation and destroys this object.
 */
using UnityEngine;
using System.Collections;

public class ZSensorHealth : MonoBehaviour
{

    /// <summary>
    /// Starting value for every damage source: with 50, an MGshell kills in 3 hits (30, 10, then
    /// -10) and a Pshell in 5.
    /// </summary>
    public float Health = 50f;

    public GameObject bodyRest;
    public int Number;


    /// <summary>
    /// Number runs from 1 to 4 because the upper bound is exclusive, picking one of Blood1 to
    /// Blood4, loaded by name from Resources on every call.
    /// </summary>
    IEnumerator Time1()
    {
        yield return new WaitForSeconds(0.01f);
        Number = Random.Range(1, 5);
        if (Number == 1)
        {
            Object.Instantiate(Resources.Load("Blood1") as GameObject, transform.position, transform.rotation);
        }
        if (Number == 2)
        {
            Object.Instantiate(Resources.Load("Blood2") as GameObject, transform.position, transform.rotation);
        }
        if (Number == 3)
        {
            Object.Instantiate(Resources.Load("Blood3") as GameObject, transform.position, transform.rotation);
        }
        if (Number == 4)
        {
            Object.Instantiate(Resources.Load("Blood4") as GameObject, transform.position, transform.rotation);
        }
    }





    void OnCollisionEnter(Collision col)
    {
        // At 0 or below the remains are spawned and the removal is pending, so later contacts do
        // nothing.
        if (Health <= 0) return;

        // A GameObject has a single tag, so at most one of these blocks runs per contact.
        if (col.gameObject.CompareTag("MGshell"))
        {
            StartCoroutine(Time1());
            Health = Health - 20;

            // The remains are placed at this object's position and rotation before it is
            // destroyed.
            if (Health <= 0)
            {
                Object.Instantiate(bodyRest, transform.position, transform.rotation);
            }
            if (Health <= 0)
            {
                Object.Destroy(this.gameObject);
            }
        }


        if (col.gameObject.CompareTag("Pshell"))
        {
            StartCoroutine(Time1());
            Health = Health - 10;

            if (Health <= 0)
            {
                Object.Instantiate(bodyRest, transform.position, transform.rotation);
            }
            if (Health <= 0)
            {
                Object.Destroy(this.gameObject);
            }
        }

        if (col.gameObject.CompareTag("Schwert"))
        {
            StartCoroutine(Time1());
            // From 50, a sword needs seven hits: six leave 2, and the seventh gives -6.
            Health = Health - 8;

            if (Health <= 0)
            {
                Object.Instantiate(bodyRest, transform.position, transform.rotation);
            }
            if (Health <= 0)
            {
                Object.Destroy(this.gameObject);
            }
        }

        if (col.gameObject.CompareTag("Axt"))
        {
            StartCoroutine(Time1());
            // 50 / 2 = 25 hits exactly reach 0, which counts as dead.
            Health = Health - 2;

            if (Health <= 0)
            {
                Object.Instantiate(bodyRest, transform.position, transform.rotation);
            }
            if (Health <= 0)
            {
                Object.Destroy(this.gameObject);
            }
        }

        if (col.gameObject.CompareTag("Spitzhacke"))
        {
            StartCoroutine(Time1());
            // 50 / 4 = 12.5, so the thirteenth hit ends at -2.
            Health = Health - 4;

            if (Health <= 0)
            {
                Object.Instantiate(bodyRest, transform.position, transform.rotation);
            }
            if (Health <= 0)
            {
                Object.Destroy(this.gameObject);
            }
        }

        if (col.gameObject.CompareTag("Berenfalle"))
        {
            StartCoroutine(Time1());
            Health = Health - 10;

            if (Health <= 0)
            {
                Object.Instantiate(bodyRest, transform.position, transform.rotation);
            }
            if (Health <= 0)
            {
                Object.Destroy(this.gameObject);
            }
        }

    }
    /// <summary>
    /// Stay is called repeatedly while contact lasts, so these fractional amounts act as damage
    /// over time rather than per hit.
    /// </summary>
    void OnCollisionStay(Collision col)
    {
        if (Health <= 0) return;

        if (col.gameObject.CompareTag("HolzWandDMG"))
        {
            StartCoroutine(Time1());
            // 0.5 per callback takes 100 callbacks to go from 50 to 0.
            Health = Health - 0.5f;

            if (Health <= 0)
            {
                Object.Instantiate(bodyRest, transform.position, transform.rotation);
            }
            if (Health <= 0)
            {
                Object.Destroy(this.gameObject);
            }
        }

        if (col.gameObject.CompareTag("BetonWandDMG"))
        {
            StartCoroutine(Time1());
            // 1.5 per callback: 33 callbacks leave 0.5, and the 34th gives -1.
            Health = Health - 1.5f;

            if (Health <= 0)
            {
                Object.Instantiate(bodyRest, transform.position, transform.rotation);
            }
            if (Health <= 0)
            {
                Object.Destroy(this.gameObject);
            }
        }

    }

}
