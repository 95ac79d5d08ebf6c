/*
 * While a Player-tagged collider is inside this trigger, repeats an attack cycle on the parent's
 * Animator: it sets Attack, spawns one of three prefabs loaded by name from Resources, then
 * returns to Walk. Leaving the trigger cancels the cycle and restores walking. An Animator must be
 * on the parent transform, and it is looked up on each use.
 */
using UnityEngine;
using System.Collections;

public class ZSensor : MonoBehaviour
{

    Finder finder;
    Animator animator;
    public int Number;
    void OnTriggerEnter(Collider col)
    {

        if (col.gameObject.CompareTag("Player"))
        {
        StartCoroutine(Time());

        }

    }

    void OnTriggerExit(Collider col)
    {

        if (col.gameObject.CompareTag("Player"))
        {
        // This ends the self-restarting Time loop, which would otherwise keep spawning after the
        // player leaves.
        StopAllCoroutines();
        animator = transform.parent.GetComponent<Animator>();

         animator.SetBool("Attack", false);
         animator.SetBool("Walk", true);
        }

    }

    IEnumerator Time()
    {
        yield return new WaitForSeconds(3);
        animator = transform.parent.GetComponent<Animator>();
        animator.SetBool("Attack", true);
        yield return new WaitForSeconds(1.5f);



        // Upper bound exclusive, so 1 to 3, one value per prefab.
        Number = Random.Range(1, 4);

        if (Number == 1)
        {
            Object.Instantiate(Resources.Load("RattenPack01") as GameObject, transform.position, transform.rotation);
        }

        if (Number == 2)
        {
            Object.Instantiate(Resources.Load("RattenPack02") as GameObject, transform.position, transform.rotation);
        }

        if (Number == 3)
        {
            Object.Instantiate(Resources.Load("RattenPack03") as GameObject, transform.position, transform.rotation);
        }
        animator.SetBool("Attack", false);
        animator.SetBool("Walk", true);
        // Restarting here repeats the cycle every 3 + 1.5 = 4.5 s.
        StartCoroutine(Time());


    }
}
