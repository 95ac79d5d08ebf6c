/*
 * A gathering robot that loops between random resources and the HQ. GoStart picks a stone, tree or
 * kristall target for the NavMeshAgent. Entering that resource's trigger starts a coroutine that
 * waits 30 seconds, credits the HQ and calls GoStart again. Tagged hits and ongoing contacts lower
 * Health. At zero, ReturntoBase turns the robot into a kinematic trigger that walks home, and
 * reaching the HQ restores physics, sets health to 1000 and restarts the loop. Save and Load keep
 * speed, strength and health as underscore-joined text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SpecificObjectHel6000 : SaveAbleObject
{

    public int Number;
    private Transform helBase;
    private Transform steinbrocken;
    private Transform Baum;
    private Transform kristallstein;
    public GameObject RessWeg;

    [SerializeField]
    private float speed;
    [SerializeField]
    private float strength;
    [SerializeField]
    public float Health = 100;

    public void GoStart()
    {
        // Random.Range with ints excludes the upper bound, so this draws 1 to 4. Draws 1 to 3 each
        // pick a resource with a 1 in 4 chance.
        Number = UnityEngine.Random.Range(1, 5);
        if (Number == 1)
        {
            steinbrocken = GameObject.FindGameObjectWithTag("SteinBrocken").transform;
            GetComponent<UnityEngine.AI.NavMeshAgent>().destination = steinbrocken.position;
        }
        if (Number == 2)
        {
            Baum = GameObject.FindGameObjectWithTag("Baum").transform;
            GetComponent<UnityEngine.AI.NavMeshAgent>().destination = Baum.position;
        }
        if (Number == 3)
        {
            kristallstein = GameObject.FindGameObjectWithTag("Kristallstein").transform;
            GetComponent<UnityEngine.AI.NavMeshAgent>().destination = kristallstein.position;
        }
        if (Number == 4)
        {
            // A draw of 4 calls StartBase and rolls again, and the recursion ends at the first
            // draw of 1 to 3. For example, draws 4, 4, 2 run StartBase twice and then head for a
            // tree.
            HelHQ ressurcen = GameObject.FindWithTag("HelHQ").GetComponent<HelHQ>();
            ressurcen.StartBase();
            GoStart();
        }
    }
    /// <summary>
    /// Stops gathering, makes the body kinematic with its box collider a trigger, and walks to the
    /// HQ; its arrival there reaches OnTriggerEnter.
    /// </summary>
    private void ReturntoBase()
    {
        // Cancelling coroutines ends any gathering run, so it can no longer credit the HQ or call
        // GoStart while the robot heads home.
        StopAllCoroutines();
        BoxCollider collider = GetComponent<BoxCollider>();
        collider.isTrigger = true;
        Rigidbody rigBody = GetComponent<Rigidbody>();
        rigBody.isKinematic = true;
        helBase = GameObject.FindGameObjectWithTag("HelHQ").transform;
        transform.GetComponent<UnityEngine.AI.NavMeshAgent>().destination = helBase.position;
    }
    public void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.CompareTag("HelHQ"))
        {
            // Touching the HQ directly re-enables the box collider, restores physics and health
            // and sets off again, without changing isTrigger.
            BoxCollider collider = GetComponent<BoxCollider>();
            collider.enabled = true;
            Rigidbody rigBody = GetComponent<Rigidbody>();
            rigBody.isKinematic = false;
            Health = 1000;
            GoStart();
        }

        // A GameObject carries a single tag, so at most one of these branches applies per
        // collision, and the zero test at the end runs once after it.
        if (col.gameObject.CompareTag("MGshell"))
        {
            Effect();
            Health -= 20;
        }
        if (col.gameObject.CompareTag("Pshell"))
        {
            Effect();
            Health -= 10;
        }
        if (col.gameObject.CompareTag("Schwert"))
        {
            Effect();
            Health -= 8;
        }
        if (col.gameObject.CompareTag("Axt"))
        {
            Effect();
            Health -= 2;
        }
        if (col.gameObject.CompareTag("Spitzhacke"))
        {
            Effect();
            Health -= 4;
        }
        if (col.gameObject.CompareTag("Berenfalle"))
        {
            Effect();
            Health -= 10;
        }
        if (col.gameObject.CompareTag("Pfeil"))
        {
            Effect();
            Health -= 5;
        }
        if (col.gameObject.CompareTag("DynamitDMG"))
        {
            Effect();
            Health -= 100;
        }
        // Koffer, LaserMGshell and LaserZaun lower health without spawning the effect.
        if (col.gameObject.CompareTag("Koffer"))
        {
            Health -= 20;
        }
        if (col.gameObject.CompareTag("Lasershell"))
        {
            Effect();
            Health -= 50;
        }
        if (col.gameObject.CompareTag("LaserMGshell"))
        {
            Health -= 50;
        }
        if (col.gameObject.CompareTag("SchallGewehrshell"))
        {
            Effect();
            Health -= 100;
        }
        if (col.gameObject.CompareTag("LaserZaun"))
        {
            Health -= 100;
        }

        // At zero, any later collision, even with an untagged body, calls ReturntoBase again and
        // restarts the trip home. The one exception is HQ contact, which resets health first.
        if (Health <= 0)
        {
            Health = 0;
            ReturntoBase();
        }
    }
    public void OnCollisionStay(Collision col)
    {
        // Damage here applies on every physics step of contact, so a SaegeBlatt at 5 per step
        // takes health from 100 to zero in 20 steps.
        if (col.gameObject.CompareTag("HolzWandDMG"))
        {
            Health -= 0.5f;
        }
        if (col.gameObject.CompareTag("SaegeBlatt"))
        {
            Health -= 5f;
        }
        if (col.gameObject.CompareTag("BetonWandDMG"))
        {
            Health -= 1.5f;
        }
        if (col.gameObject.CompareTag("Propeller"))
        {
            Health -= 10f;
        }
        if (col.gameObject.CompareTag("LaserZaun"))
        {
            Health -= 10f;
        }

        if (Health <= 0)
        {
            Health = 0;
            ReturntoBase();
        }
    }

    /// <summary>
    /// Entering a resource trigger starts its gathering coroutine in place of one already running,
    /// unless the robot is on its way home at zero health; arriving at the HQ restores the robot as
    /// the collision does; the neutron bomb removes the robot outright.
    /// </summary>
    public void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.CompareTag("HelHQ"))
        {
            BoxCollider collider = GetComponent<BoxCollider>();
            // Turning off isTrigger makes the box collide again, and a non-kinematic body lets
            // physics move the robot.
            collider.isTrigger = false;
            Rigidbody rigBody = GetComponent<Rigidbody>();
            rigBody.isKinematic = false;
            Health = 1000;
            GoStart();
        }
        if (col.gameObject.CompareTag("Baum") && Health > 0)
        {
            StopAllCoroutines();
            StartCoroutine(collectwood());
        }
        if (col.gameObject.CompareTag("SteinBrocken") && Health > 0)
        {
            StopAllCoroutines();
            StartCoroutine(collectstein());
        }
        if (col.gameObject.CompareTag("Kristallstein") && Health > 0)
        {
            StopAllCoroutines();
            StartCoroutine(collectkristall());
        }
        if (col.gameObject.CompareTag("NeutronenBombe"))
        {
            DestroySaveable();
        }
    }

    IEnumerator collectwood()
    {
        // Briefly turning the agent off and on interrupts its movement at the resource, and the
        // 30-second wait that follows is the gathering time.
        UnityEngine.AI.NavMeshAgent nav = GetComponent<UnityEngine.AI.NavMeshAgent>();
        nav.enabled = false;
        yield return new WaitForSeconds(0.01f);
        nav.enabled = true;
        yield return new WaitForSeconds(30f);
        // RessWeg is shown for half a second while each batch is credited.
        RessWeg.SetActive(true);
        HelHQ ressorcen = GameObject.FindWithTag("HelHQ").GetComponent<HelHQ>();
        ressorcen.Robotholz += 10;
        yield return new WaitForSeconds(0.5f);
        RessWeg.SetActive(false);
        // Choosing the next target here closes the gathering loop.
        GoStart();
    }
    IEnumerator collectstein()
    {
        UnityEngine.AI.NavMeshAgent nav = GetComponent<UnityEngine.AI.NavMeshAgent>();
        nav.enabled = false;
        yield return new WaitForSeconds(0.01f);
        nav.enabled = true;
        yield return new WaitForSeconds(30f);
        RessWeg.SetActive(true);
        HelHQ ressorcen = GameObject.FindWithTag("HelHQ").GetComponent<HelHQ>();
        // Stone credits 10 Roboteisen and 10 Robotblei, and kristall below credits the same two
        // amounts in the other order, so both give identical totals.
        ressorcen.Roboteisen += 10;
        ressorcen.Robotblei += 10;
        yield return new WaitForSeconds(0.5f);
        RessWeg.SetActive(false);
        GoStart();
    }
    IEnumerator collectkristall()
    {
        UnityEngine.AI.NavMeshAgent nav = GetComponent<UnityEngine.AI.NavMeshAgent>();
        nav.enabled = false;
        yield return new WaitForSeconds(0.01f);
        nav.enabled = true;
        yield return new WaitForSeconds(30f);
        RessWeg.SetActive(true);
        HelHQ ressorcen = GameObject.FindWithTag("HelHQ").GetComponent<HelHQ>();
        ressorcen.Robotblei += 10;
        ressorcen.Roboteisen += 10;
        yield return new WaitForSeconds(0.5f);
        RessWeg.SetActive(false);
        GoStart();
    }
    private void Effect()
    {
        // The prefab is loaded from Resources on each hit and placed at the robot's position and
        // rotation.
        Instantiate(Resources.Load("LaserParticel") as GameObject, transform.position, transform.rotation);
    }
    public override void Save(int id)
    {
        // The field order matches Load, which reads entries 4, 5 and 6.
        saveStats = speed + "_" + strength + "_" + Health;
        base.Save(id);
    }
    public override void Load(string[] values)
    {
        speed = float.Parse(values[4]);
        strength = float.Parse(values[5]);
        Health = float.Parse(values[6]);
        base.Load(values);
    }
}
