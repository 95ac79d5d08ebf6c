/*
 * Drives a wood-gathering unit. On start it sends the parent's NavMeshAgent to the object tagged
 * Baum, and touching that tree starts a timed collection cycle. Each cycle adds 10 Holz to the
 * player's PlayerInfo and takes 10 from the parent's SpecificObjectBel5000 Energy. The cycle then
 * either restarts through Start or, once Energy reaches zero, calls WoodgetEnergy and stops.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class BelWood : MonoBehaviour
{
    Transform Powerstation;
    Transform Baum;
    public AudioSource audio;
    /// <summary>
    /// Shown after each finished collection and hidden again by Start, which the cycle calls to
    /// head back to the tree.
    /// </summary>
    public GameObject RessWeg;


    public void Start()
    {
        RessWeg.SetActive(false);

        Baum = GameObject.FindGameObjectWithTag("Baum").transform;
        transform.parent.GetComponent<UnityEngine.AI.NavMeshAgent>().destination =  Baum.position;
    }


    public void OnTriggerEnter( Collider col)
    {
        if (col.gameObject.CompareTag("Baum"))
        {
            audio.enabled = true;
            StartCoroutine(collectWood());

        }
    }


    IEnumerator collectWood()
    {
        PlayerInfo ressorcen = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        SpecificObjectBel5000 spo = transform.parent.GetComponent<SpecificObjectBel5000>();


        UnityEngine.AI.NavMeshAgent nav = transform.parent.GetComponent<UnityEngine.AI.NavMeshAgent>();
        nav.enabled = false;
        yield return new WaitForSeconds(.01f);
        nav.enabled = true;

        yield return new WaitForSeconds(.15f);
        audio.enabled = false;

        yield return new WaitForSeconds(.15f);
        audio.enabled = true;

        yield return new WaitForSeconds(.15f);
        audio.enabled = false;

        yield return new WaitForSeconds(.15f);
        audio.enabled = true;

        yield return new WaitForSeconds(.05f);
        audio.enabled = false;

        // This 60-second wait is the actual gathering time; the short waits above only switch the
        // audio on and off.
        yield return new WaitForSeconds(60f);
        audio.enabled = true;

        ressorcen.Holz += 10f;
        

        RessWeg.SetActive(true);
        nav.enabled = true;

        spo.Energy -= 10f;
        // With Energy at 30, for example, the third cycle brings it to 0 and ends collecting after
        // 30 Holz.
        if (spo.Energy <= 0f)
        {
            spo.WoodgetEnergy();
            RessWeg.SetActive(false);
            // Stops this coroutine at its next yield, so the Start call below is not reached.
            Stopwood();
        }
        
        yield return new WaitForSeconds(.5f);

       
        Start();
    }

    public void Stopwood()
    {
        StopAllCoroutines();
    }
}
