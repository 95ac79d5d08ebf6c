/*
 * Spawns spider prefabs from Resources at this object's position in a repeating cycle: after 60
 * seconds a number is drawn, after one more second the next cycle starts, and the drawn number
 * decides which prefabs appear.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SpinnenSpawn : MonoBehaviour
{
    public int Number;

    void Start()
    {
        StartCoroutine(Time());
    }

    public void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("OberWeltAus"))
        {
            // Each call starts another timer chain beside any chain already running.
            Start();
        }
    }
    IEnumerator Time()
    {
        yield return new WaitForSeconds(60);
        // The integer overload excludes the upper bound, so Number is 1 to 5; 1 gives one Spinne1,
        // and 2 to 4 each give one Spinne2.
        Number = Random.Range(1, 6);
        yield return new WaitForSeconds(1);       
        // The next cycle is started before spawning, and this coroutine ends after this pass.
        StartCoroutine(Time());

        if (Number == 1)
        {
            GameObject spinne1 = Instantiate(Resources.Load("Spinne1") as GameObject, transform.position, transform.rotation);
        }
        if (Number == 2)
        {
            GameObject spinne2 = Instantiate(Resources.Load("Spinne2") as GameObject, transform.position, transform.rotation);
        }
        if (Number == 3)
        {
            GameObject spinne3 = Instantiate(Resources.Load("Spinne2") as GameObject, transform.position, transform.rotation);
        }
        if (Number == 4)
        {
            GameObject spinne4 = Instantiate(Resources.Load("Spinne2") as GameObject, transform.position, transform.rotation);
        }
        if (Number == 5)
        {
            // Number 5 places two Spinne1 and three Spinne2 on the same point.
            GameObject spinne1 = Instantiate(Resources.Load("Spinne1") as GameObject, transform.position, transform.rotation);
            GameObject spinne11 = Instantiate(Resources.Load("Spinne1") as GameObject, transform.position, transform.rotation);
            GameObject spinne2 = Instantiate(Resources.Load("Spinne2") as GameObject, transform.position, transform.rotation);
            GameObject spinne22 = Instantiate(Resources.Load("Spinne2") as GameObject, transform.position, transform.rotation);
            GameObject spinne222 = Instantiate(Resources.Load("Spinne2") as GameObject, transform.position, transform.rotation);
        }

    }
}
