/*
 * Stone-mining job for the Bel5000, run the same way as the crystal job: Start aims the parent's
 * NavMeshAgent at the SteinBrocken, touching it starts a round of pulsed sound, a 60-second wait
 * and a 10-energy cost, and Stones then grants one resource before Start re-aims the agent.
 * Running out of energy calls StonegetEnergy and stops the rounds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class BelStone : MonoBehaviour {
    private Transform Powerstation;
    private Transform steinbrocken;
    public AudioSource audio;
    public GameObject RessWeg;
    public int Number;

    public void Start()
    {
        RessWeg.SetActive(false);
        steinbrocken = GameObject.FindGameObjectWithTag("SteinBrocken").transform;
        transform.parent.GetComponent<UnityEngine.AI.NavMeshAgent>().destination = steinbrocken.position;
    }

    public void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.CompareTag("SteinBrocken"))
        {
            audio.enabled = true;
            StartCoroutine(collectStone());
        }
    }

    IEnumerator collectStone()
    {
        SpecificObjectBel5000 spo = transform.parent.GetComponent<SpecificObjectBel5000>();
        UnityEngine.AI.NavMeshAgent nav = transform.parent.GetComponent<UnityEngine.AI.NavMeshAgent>();
        nav.enabled = false;
        yield return new WaitForSeconds(0.01f);
        nav.enabled = true;
        yield return new WaitForSeconds(0.15f);
        audio.enabled = false;
        yield return new WaitForSeconds(0.15f);
        audio.enabled = true;
        yield return new WaitForSeconds(0.15f);
        audio.enabled = false;
        yield return new WaitForSeconds(0.15f);
        audio.enabled = true;
        yield return new WaitForSeconds(0.05f);
        audio.enabled = false;
        yield return new WaitForSeconds(60);
        RessWeg.SetActive(true);
        audio.enabled = true;

        spo.Energy -= 10f;

        // Example: 30 energy lasts three rounds; the third reaches 0, and since StopAllCoroutines
        // also ends this coroutine at its next yield, that round grants nothing.
        if (spo.Energy <= 0)
        {
            spo.StonegetEnergy();
            RessWeg.SetActive(false);
            Stopstone();
        }
        yield return new WaitForSeconds(0.5f);
        StartCoroutine(Stones());
    }

    IEnumerator Stones()
    {        
        PlayerInfo ressorcen = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        yield return new WaitForSeconds(0.01f);
        // Range(1, 7) gives 1 to 6 with equal chance; five outcomes add 5 of a resource and the
        // sixth adds only 2 Uran.
        Number = Random.Range(1, 7);

        if (Number == 1)
        {
            ressorcen.Eisen += 5;
        }
        if (Number == 2)
        {
            ressorcen.Blei += 5;
        }
        if (Number == 3)
        {
            ressorcen.Messing += 5;
        }
        if (Number == 4)
        {
            ressorcen.Stein += 5;
        }
        if (Number == 5)
        {
            ressorcen.SchwarzPulver += 5;
        }
        if (Number == 6)
        {
            ressorcen.Uran += 2;
        }
        // Calling Start again hides RessWeg and re-targets the agent, so the next round begins on
        // the next trigger entry.
        Start();
    }

    public void Stopstone()
    {
        StopAllCoroutines();
    }
}
