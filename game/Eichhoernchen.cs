/*
 * Sends this object's NavMeshAgent to one of four targets picked at random every four seconds, and
 * runs its Animator only while inside a "SeeArea" trigger.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;

public class Eichhoernchen : MonoBehaviour {
    public int Number;
    public Transform target01;
    public Transform target02;
    public Transform target03;
    public Transform target04;

    void Start () {

        // Time starts the next run of itself after each pick, so this single call begins a loop
        // that repeats until coroutines on this object stop.
        StartCoroutine(Time());
        Animator anim = GetComponent<Animator>();
        anim.enabled = false;

    }
    IEnumerator Time()
    {


        yield return new WaitForSeconds(3);

        // Random.Range with int bounds excludes the upper one, so Number is 1 to 4, each with a
        // one-in-four chance, matching the four branches below.
        Number = Random.Range(1, 5);


        yield return new WaitForSeconds(1);
        StartCoroutine(Time());

        if (Number == 1)
        {
                transform.GetComponent<NavMeshAgent>().destination = target01.position;
        }

        if (Number == 2)
        {
                transform.GetComponent<NavMeshAgent>().destination = target02.position;
        }

        if (Number == 3)
        {
                transform.GetComponent<NavMeshAgent>().destination = target03.position;
        }

        if (Number == 4)
        {
                transform.GetComponent<NavMeshAgent>().destination = target04.position;

        }
    }
    public void OnTriggerEnter(Collider other)
    {

        if (other.CompareTag("SeeArea"))
        {
            Animator anim = GetComponent<Animator>();
            anim.enabled = true;
        }


    }
    public void OnTriggerExit(Collider other)
    {

        if (other.CompareTag("SeeArea"))
        {
            Animator anim = GetComponent<Animator>();
            anim.enabled = false;
        }


    }


}
