/*
 * Button handlers that give the Bel5000 a job: each Craft method activates and starts the child
 * for its resource (children 1, 2 and 3 are wood, stone and crystal) and stops and hides the other
 * two. Time1 then clears the power station's pause counters, shows one of two reaction objects for
 * a second, closes belP and opens jobsir.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class BelCom : MonoBehaviour {

    public int Number;

    public GameObject belP;
    public GameObject ys;
    public GameObject aff;
    public GameObject jobsir;

    public void CraftWood()
    {
        GameObject Bel = GameObject.FindGameObjectWithTag("Bel5000");

        GameObject wood = Bel.transform.GetChild(1).gameObject;
        BelWood bw = wood.GetComponent<BelWood>();
        wood.SetActive(true);
        bw.Start();

        GameObject stone = Bel.transform.GetChild(2).gameObject;
        BelStone bs = stone.GetComponent<BelStone>();
        bs.Stopstone();
        stone.SetActive(false);

        GameObject kristall = Bel.transform.GetChild(3).gameObject;
        BelKristall bk = kristall.GetComponent<BelKristall>();
        bk.Stopkristall();
        kristall.SetActive(false);

        StartCoroutine(Time1());
    }

    public void CraftStone()
    {
        GameObject Bel = GameObject.FindGameObjectWithTag("Bel5000");

        GameObject stone = Bel.transform.GetChild(2).gameObject;
        BelStone bs = stone.GetComponent<BelStone>();
        stone.SetActive(true);
        // Unity runs Start on its own only once per component, so it is called here to hide
        // RessWeg again and send the parent's NavMeshAgent to the SteinBrocken each time stone is
        // picked.
        bs.Start();

        GameObject wood = Bel.transform.GetChild(1).gameObject;
        BelWood bw = wood.GetComponent<BelWood>();
        bw.Stopwood();
        wood.SetActive(false);

        GameObject kristall = Bel.transform.GetChild(3).gameObject;
        BelKristall bk = kristall.GetComponent<BelKristall>();
        bk.Stopkristall();
        kristall.SetActive(false);

        StartCoroutine(Time1());
    }

    public void CraftKristall()
    {
        GameObject Bel = GameObject.FindGameObjectWithTag("Bel5000");

        GameObject kristall = Bel.transform.GetChild(3).gameObject;
        BelKristall bk = kristall.GetComponent<BelKristall>();
        // Same pattern as stone: Start re-aims the agent at the Kristallstein and hides RessWeg.
        kristall.SetActive(true);
        bk.Start();

        GameObject wood = Bel.transform.GetChild(1).gameObject;
        BelWood bw = wood.GetComponent<BelWood>();
        bw.Stopwood();
        wood.SetActive(false);

        GameObject stone = Bel.transform.GetChild(2).gameObject;
        BelStone bs = stone.GetComponent<BelStone>();
        bs.Stopstone();
        stone.SetActive(false);

        StartCoroutine(Time1());
    }

    IEnumerator Time1()
    {
        yield return new WaitForSeconds(0.01f);
        PowerStation ps = GameObject.FindWithTag("Powerstation").GetComponent<PowerStation>();
        ps.pauseWood = 0;
        ps.pauseStone = 0;
        ps.pauseKristall = 0;
        // Integer Range excludes 3, so Number is 1 or 2 and exactly one of ys and aff shows.
        Number = Random.Range(1, 3);

        if (Number == 1)
        {
            ys.SetActive(true);
        }
        if (Number == 2)
        {
            aff.SetActive(true);
        }
        yield return new WaitForSeconds(1);
        ys.SetActive(false);
        aff.SetActive(false);
        belP.SetActive(false);
        jobsir.SetActive(true);
    }
}
