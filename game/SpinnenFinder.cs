/*
 * Drives a spider between nests and the player. Every 60 seconds the coroutine restarts itself and
 * sends the NavMeshAgent to a target chosen by Number. A SeeArea trigger shows the first child
 * while the spider is inside it, and reaching SpinnenBossNest destroys the spider.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SpinnenFinder : MonoBehaviour
{
    public int Number;
    private Transform target01;
    private Transform target02;
    private Transform target03;
    private Transform target04;
    private Transform target05;
    private Transform target06;

    private void Start()
    {
        StartCoroutine(Time());
        // Child 0 starts hidden and is shown only while the spider is inside a SeeArea.
        GameObject SeeAreaCollider = transform.GetChild(0).gameObject;
        SeeAreaCollider.SetActive(false);
    }

    IEnumerator Time()
    {
        // Random.Range with ints excludes the upper bound, so this draws 1 to 10.
        Number = UnityEngine.Random.Range(1, 11);

        yield return new WaitForSeconds(60f);

        // StartCoroutine runs the new coroutine up to its first yield at once, so the new call
        // draws a fresh Number before the checks below. The destination therefore follows that new
        // draw, not the one made 60 seconds earlier.
        StartCoroutine(Time());

        if (Number == 1)
        {
            target01 = GameObject.FindGameObjectWithTag("SpinnenNest1").transform;
            transform.transform.GetComponent<UnityEngine.AI.NavMeshAgent>().destination = target01.position;
        }
        if (Number == 2)
        {
            target02 = GameObject.FindGameObjectWithTag("SpinnenNest2").transform;
            transform.transform.GetComponent<UnityEngine.AI.NavMeshAgent>().destination = target02.position;
        }
        if (Number == 3)
        {
            target03 = GameObject.FindGameObjectWithTag("SpinnenNest3").transform;
            transform.transform.GetComponent<UnityEngine.AI.NavMeshAgent>().destination = target03.position;
        }
        if (Number == 4)
        {
            target04 = GameObject.FindGameObjectWithTag("SpinnenNest4").transform;
            transform.transform.GetComponent<UnityEngine.AI.NavMeshAgent>().destination = target04.position;
        }
        if (Number == 5)
        {
            // Draws 5, 7, 8, 9 and 10 all lead to the boss nest, a 5 in 10 chance. Draws 1 to 4
            // and 6 each have a 1 in 10 chance.
            target05 = GameObject.FindGameObjectWithTag("SpinnenBossNest").transform;
            transform.transform.GetComponent<UnityEngine.AI.NavMeshAgent>().destination = target05.position;
        }
        if (Number == 6)
        {
            // The player's position is read once per cycle, so the spider walks to where the
            // player was at that moment.
            target06 = GameObject.FindGameObjectWithTag("Player").transform;
            transform.transform.GetComponent<UnityEngine.AI.NavMeshAgent>().destination = target06.position;
        }
        if (Number == 7)
        {
            target05 = GameObject.FindGameObjectWithTag("SpinnenBossNest").transform; 
            transform.transform.GetComponent<UnityEngine.AI.NavMeshAgent>().destination = target05.position;
        }
        if (Number == 8)
        {
            target05 = GameObject.FindGameObjectWithTag("SpinnenBossNest").transform;
            transform.transform.GetComponent<UnityEngine.AI.NavMeshAgent>().destination = target05.position;
        }
        if (Number == 9)
        {
            target05 = GameObject.FindGameObjectWithTag("SpinnenBossNest").transform;
            transform.transform.GetComponent<UnityEngine.AI.NavMeshAgent>().destination = target05.position;
        }
        if (Number == 10)
        {
            target05 = GameObject.FindGameObjectWithTag("SpinnenBossNest").transform;
            transform.transform.GetComponent<UnityEngine.AI.NavMeshAgent>().destination = target05.position;
        }
    }
    public void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("SeeArea"))
        {
             GameObject SeeAreaCollider = transform.GetChild(0).gameObject;
            SeeAreaCollider.SetActive(true);
        }
        // Reaching the boss nest destroys this spider, which also ends the timer coroutine running
        // on it.
        if (other.CompareTag("SpinnenBossNest"))
        {
            Destroy(gameObject);
        }
    }
    public void OnTriggerExit(Collider other)
    {
        if (other.CompareTag("SeeArea"))
        {
            GameObject SeeAreaCollider = transform.GetChild(0).gameObject;
            SeeAreaCollider.SetActive(false);
        }
    }
}
