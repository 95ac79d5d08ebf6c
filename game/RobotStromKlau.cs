using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RobotStromKlau : MonoBehaviour
{
    Transform WindGenerator;
    public int Number;

    /// <summary>
    /// Picks 1 or 2 equally. 1 uses Finder. 2 heads for WindGenerator if one exists and otherwise
    /// falls back to Finder. Each run of Start also starts a 120 s timer that runs it again.
    /// </summary>
    void Start()
    {

        Finder find = transform.GetComponent<Finder>();
        StartCoroutine (Time ());
        Number = Random.Range(1, 3);

        if (Number == 1)
        {
            find.enabled = true;
        }
        if (Number == 2)
        {
            if (GameObject.Find("WindGenerator"))
            {
                WindGenerator = GameObject.Find("WindGenerator").transform;
                transform.GetComponent<UnityEngine.AI.NavMeshAgent>().destination = WindGenerator.position;
            }
            else
            {
                find.enabled = true;
            }
        }
    }
    public void OnCollisionStay(Collision col)
    {
        if (col.gameObject.CompareTag("WindGRO"))
        {
            PlayerInfo info = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
            info.Strom -= 0.1f;
            // Touching the generator drains 0.1 Strom per physics step. Once Strom is at 2 or
            // below, the target is chosen again, and the running timer is replaced by a new one.
            if (info.Strom <= 2f)
            {
                StopAllCoroutines();
                Start();
            }
        }
    }
    IEnumerator Time()
    {
        yield return new WaitForSeconds(120f);
        Finder finder = transform.GetComponent<Finder>();
        finder.enabled = false;
        Start();
    }
}
