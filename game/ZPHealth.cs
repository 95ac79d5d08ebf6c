/*
 * Loses one health point per contact callback while touching anything tagged Zombie, spawning a
 * blood effect each time. At zero it spawns one of Z01 to Z04 in its place, then destroys itself
 * shortly after.
 */
using UnityEngine;
using System.Collections;


public class ZPHealth : MonoBehaviour
{

    public GameObject bloodParticel;
    public float maxSpeed = 5f;
    public float Health = 50f;
    public GameObject bodyRest;
    public int Number;

    public GameObject Z01;
    public GameObject Z02;
    public GameObject Z03;
    public GameObject Z04;
    void Start()
    {
    }


    IEnumerator Time1()
    {
        yield return new WaitForSeconds(0.5f);
        // Integer Random.Range excludes the upper bound, so Number is 1 to 4 and exactly one
        // prefab is spawned.
        Number = Random.Range(1, 5);
        if (Number == 1)
        {
            Object.Instantiate(Z01, transform.position, transform.rotation);
        }
        if (Number == 2)
        {
            Object.Instantiate(Z02, transform.position, transform.rotation);
        }
        if (Number == 3)
        {
            Object.Instantiate(Z03, transform.position, transform.rotation);
        }
        if (Number == 4)
        {
            Object.Instantiate(Z04, transform.position, transform.rotation);
        }
    }


    IEnumerator Time2()
    {
        // 0.6 s outlasts Time1's 0.5 s wait, so the prefab appears before destruction ends this
        // object's coroutines.
        yield return new WaitForSeconds(0.6f);
        Object.Destroy(this.gameObject);
    }


    void OnCollisionStay(Collision col)
    {
        if (col.gameObject.CompareTag("Zombie"))
        {
            Object.Instantiate(bloodParticel, transform.position, transform.rotation);
            Health--;
            // Exact equality is reached because Health falls in whole steps: from the default 50,
            // after 50 callbacks.
            if (Health == 0)
            {
                StartCoroutine(Time1());
            }
            if (Health <= 0)
            {
                StartCoroutine(Time2());
            }
        }

    }

}
