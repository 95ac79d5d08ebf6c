/*
 * Steers this object's NavMeshAgent toward a random spider nest or the player every 60 seconds,
 * and toggles its first child while it is inside a SeeArea trigger. Start begins the repeating
 * Time coroutine and hides child 0. The trigger handlers show or hide that child, and destroy the
 * object when it enters the SpinnenBossNest trigger.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;

public class ZDocFinder : MonoBehaviour
{
    /// <summary>
    /// Random pick from 1 to 10. Values 1 to 5 select the four nests and the boss nest, and 6 to 10
    /// select the player, so the player is chosen half the time.
    /// </summary>
    public int Number;
    private Transform target01;
    private Transform target02;
    private Transform target03;
    private Transform target04;
    private Transform target05;
    private Transform target06;
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine(Time());
        GameObject changeAi = transform.GetChild(0).gameObject;
        changeAi.SetActive(false);
    }
    IEnumerator Time()
    {
        
        Number = Random.Range(1, 11);
        
        // No destination is set for the first 60 seconds after Start.
        yield return new WaitForSeconds(60f);
        // The new coroutine runs up to its own wait immediately and draws a fresh Number, so the
        // checks below use that new value, not the one drawn before this wait.
        StartCoroutine(Time());

        if (Number == 1)
        {
            target01 = GameObject.FindGameObjectWithTag("SpinnenNest1").transform;
            // The nest is looked up by tag each time; if no object carries the tag, this throws.
            transform.GetComponent<NavMeshAgent>().destination = target01.position;
        }
        if (Number == 2)
        {
            target02 = GameObject.FindGameObjectWithTag("SpinnenNest2").transform;
            transform.GetComponent<NavMeshAgent>().destination = target02.position;
        }
        if (Number == 3)
        {
            target03 = GameObject.FindGameObjectWithTag("SpinnenNest3").transform;
            transform.GetComponent<NavMeshAgent>().destination = target03.position;
        }
        if (Number == 4)
        {
            target04 = GameObject.FindGameObjectWithTag("SpinnenNest4").transform;
            transform.GetComponent<NavMeshAgent>().destination = target04.position;
        }
        if (Number == 5)
        {
            target05 = GameObject.FindGameObjectWithTag("SpinnenBossNest").transform;
            transform.GetComponent<NavMeshAgent>().destination = target05.position;
        }
        if (Number == 6)
        {
            target06 = GameObject.FindGameObjectWithTag("Player").transform;
            transform.GetComponent<NavMeshAgent>().destination = target06.position;
        }
        if (Number == 7)
        {
            target06 = GameObject.FindGameObjectWithTag("Player").transform;
            transform.GetComponent<NavMeshAgent>().destination = target06.position;
        }
        if (Number == 8)
        {
            target06 = GameObject.FindGameObjectWithTag("Player").transform;
            transform.GetComponent<NavMeshAgent>().destination = target06.position;
        }
        if (Number == 9)
        {
            target06 = GameObject.FindGameObjectWithTag("Player").transform;
            transform.GetComponent<NavMeshAgent>().destination = target06.position;
        }
        if (Number == 10)
        {
            target06 = GameObject.FindGameObjectWithTag("Player").transform;
            transform.GetComponent<NavMeshAgent>().destination = target06.position;
        }
    }
    
    public void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("SeeArea"))
        {
            GameObject changeAi = transform.GetChild(0).gameObject;
            changeAi.SetActive(true);
        }
        if (other.CompareTag("SpinnenBossNest"))
        {
            // Destroying the object also ends its running Time coroutine.
            Destroy(gameObject);
        }
    }
    public void OnTriggerExit(Collider other)
    {
        if (other.CompareTag("SeeArea"))
        {
            GameObject changeAi = transform.GetChild(0).gameObject;
            changeAi.SetActive(false);
        }
    }
}
