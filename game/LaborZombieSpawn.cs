/*
 * Spawns one of four zombie prefabs at this object's position every 61 seconds. Each spawn adds
 * one to limitPunkte on laborNester's LaborNestLimit. A LaborAn trigger restarts the timer from
 * zero.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class LaborZombieSpawn : MonoBehaviour
{

    public int Number;

    public GameObject laborNester;

    void Start()
    {
        // Start is also called from the trigger, which stops the running spawn loop first, so
        // there is one loop.
        StartCoroutine(Time());
    }


    public void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("LaborAn"))
        {
            // Cancels the pending cycle, including one still waiting out its 60 s, so the restart
            // begins a full new wait.
            StopAllCoroutines();
            Start();
        }
    }

    

    /// <summary>
    /// Number is 1 to 4 because the int upper bound is excluded, so every cycle spawns exactly one
    /// prefab. The next cycle is started before spawning, 61 s after this one began, so a failure
    /// below does not end the loop.
    /// </summary>
    IEnumerator Time()
    {
        yield return new WaitForSeconds(60f);
        Number = Random.Range(1, 5);


        yield return new WaitForSeconds(1f);

        StartCoroutine(Time());

        if (Number == 1)
        {
            Instantiate(Resources.Load("ZombieDoc") as GameObject, gameObject.transform.position, gameObject.transform.rotation);

            LaborNestLimit nestlimit = laborNester.GetComponent<LaborNestLimit>();
            nestlimit.limitPunkte ++;

        }

        if (Number == 2)
        {
            Instantiate(Resources.Load("ZombieDoc2") as GameObject, gameObject.transform.position, gameObject.transform.rotation);

            LaborNestLimit nestlimit = laborNester.GetComponent<LaborNestLimit>();
            nestlimit.limitPunkte ++;
        }

        if (Number == 3)
        {
            Instantiate(Resources.Load("ZombieDoc3") as GameObject, gameObject.transform.position, gameObject.transform.rotation);

            LaborNestLimit nestlimit = laborNester.GetComponent<LaborNestLimit>();
            nestlimit.limitPunkte ++;
        }

        if (Number == 4)
        {
            Instantiate(Resources.Load("ZombieDoc4") as GameObject, gameObject.transform.position, gameObject.transform.rotation);

            LaborNestLimit nestlimit = laborNester.GetComponent<LaborNestLimit>();
            nestlimit.limitPunkte ++;
        }
    }
}
