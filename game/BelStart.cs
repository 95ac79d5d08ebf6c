/*
 * On start, hides the first child of Busch01, shows the first child of RobotCity and sets belp to
 * 1 on the fourth BauManagers child. After 1.05 seconds it moves itself onto the Powerstation and
 * sets its NavMeshAgent destination there.
 */
using UnityEngine;
using System.Collections;

public class BelStart : MonoBehaviour {

    private GameObject steinWand;
    private GameObject rcity;
    private Transform Powerstation;
    private GameObject bauManager;

    void Start()
    {
        // The coroutine's first step is a wait, so the rest of Start runs before the move.
        StartCoroutine(Time());
        steinWand = GameObject.FindGameObjectWithTag("Busch01");
        GameObject wandsteine = steinWand.transform.GetChild(0).gameObject;
        wandsteine.SetActive(false);

        rcity = GameObject.FindGameObjectWithTag("RobotCity");
        GameObject ys = rcity.transform.GetChild(0).gameObject;
        ys.SetActive(true);

        bauManager = GameObject.Find("BauManagers");
        ButtonMNG4 mng4 = bauManager.transform.GetChild(3).GetComponent<ButtonMNG4>();
        mng4.belp = 1;
    }

    IEnumerator Time()
    {
        yield return new WaitForSeconds(1.05f);
        Powerstation = GameObject.FindGameObjectWithTag("Powerstation").transform;
        transform.position = Powerstation.position;
        transform.GetComponent<UnityEngine.AI.NavMeshAgent>().destination = Powerstation.position;
    }
}
