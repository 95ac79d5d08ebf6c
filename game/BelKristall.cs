/*
 * Crystal-mining job for the Bel5000: Start sends the parent's NavMeshAgent to the Kristallstein,
 * and touching it starts a round that pulses the sound, waits 60 seconds, takes 10 energy and then
 * adds 2 crystals of one colour before calling Start again. Running out of energy hands over to
 * KristallgetEnergy and stops the rounds.
 */
using UnityEngine;
using System.Collections;

public class BelKristall : MonoBehaviour {
    private Transform Powerstation;
    private Transform kristallstein;
    public AudioSource audio;
    public GameObject RessWeg;
    public int Number;

    public void Start()
    {
        RessWeg.SetActive(false);
        kristallstein = GameObject.FindGameObjectWithTag("Kristallstein").transform;
        transform.parent.GetComponent<UnityEngine.AI.NavMeshAgent>().destination = kristallstein.position;
    }

    public void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.CompareTag("Kristallstein"))
        {
            audio.enabled = true;
            StartCoroutine(collectKristall());
        }
    }

    IEnumerator collectKristall()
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
        // A round waits 60.66 seconds before its energy cost: 0.01 + 4 × 0.15 + 0.05 + 60.
        yield return new WaitForSeconds(60);
        RessWeg.SetActive(true);
        audio.enabled = true;

        spo.Energy -= 10f;

        // StopAllCoroutines also ends this coroutine at its next yield, so on the draining round
        // the 0.5 s wait never finishes and no crystals are added.
        if(spo.Energy <= 0)
        {
            spo.KristallgetEnergy();
            RessWeg.SetActive(false);
            Stopkristall();
        }
        yield return new WaitForSeconds(0.5f);
        StartCoroutine(Kristalle());
    }

    IEnumerator Kristalle()
    {
        PlayerInfo ressorcen = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        KristallSteinBlau kristalle = GameObject.FindWithTag("KristallManager").GetComponent<KristallSteinBlau>();
        yield return new WaitForSeconds(0.01f);
        // Range(1, 3) gives 1 or 2, so each round adds 2 to exactly one colour.
        Number = Random.Range(1, 3);

        if (Number == 1)
        {
            kristalle.BlauKristall += 2;
        }
        if (Number == 2)
        {
            kristalle.LilaKristall += 2;
        }
        Start();
    }

    public void Stopkristall()
    {
        StopAllCoroutines();
    }
}
