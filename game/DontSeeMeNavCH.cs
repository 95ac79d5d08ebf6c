/*
 * Hides the first child model and turns off the NavMeshAgent until this object enters a "SeeArea"
 * trigger, then restores both and hides them again on exit, so the character neither shows nor
 * follows its path while outside.
 */
using UnityEngine;
using UnityEngine.AI;

public class DontSeeMeNavCH : MonoBehaviour {

    public void Start()
    {
        GameObject DontSeeMeModel = transform.GetChild(0).gameObject;
        DontSeeMeModel.SetActive(false);

        // Requires a NavMeshAgent on this object.
        NavMeshAgent nav = GetComponent<NavMeshAgent>();
        nav.enabled = false;


    }

    public void OnTriggerEnter(Collider other)
    {

        if (other.CompareTag("SeeArea"))
        {
            GameObject DontSeeMeModel = transform.GetChild(0).gameObject;
            DontSeeMeModel.SetActive(true);
            NavMeshAgent nav = GetComponent<NavMeshAgent>();
            nav.enabled = true;
        }


    }
    public void OnTriggerExit(Collider other)
    {

        if (other.CompareTag("SeeArea"))
        {

            GameObject DontSeeMeModel = transform.GetChild(0).gameObject;
            DontSeeMeModel.SetActive(false);
            NavMeshAgent nav = GetComponent<NavMeshAgent>();
            nav.enabled = false;
        }


    }

}
