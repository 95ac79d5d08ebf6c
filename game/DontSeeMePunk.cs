/*
 * Keeps a character dormant outside any "SeeArea" trigger: the first child model is hidden and the
 * PartyWait, NavMeshAgent and Animator components on this object are disabled at Start and on
 * exit, and all four are turned back on at entry.
 */
using UnityEngine;
using UnityEngine.AI;

public class DontSeeMePunk : MonoBehaviour {

    public void Start()
    {
        GameObject DontSeeMeModel = transform.GetChild(0).gameObject;
        DontSeeMeModel.SetActive(false);

        // All three components must sit on this object; a missing one leaves GetComponent with
        // null and stops the method at that line, skipping the steps after it.
        PartyWait partyWait = GetComponent<PartyWait>();
        partyWait.enabled = false;
        NavMeshAgent nav = GetComponent<NavMeshAgent>();
        nav.enabled = false;
        Animator Anim = GetComponent<Animator>();
        Anim.enabled = false;
    }

    public void OnTriggerEnter(Collider other)
    {

        if (other.CompareTag("SeeArea"))
        {
            GameObject DontSeeMeModel = transform.GetChild(0).gameObject;
            DontSeeMeModel.SetActive(true);

            PartyWait partyWait = GetComponent<PartyWait>();
            partyWait.enabled = true;
            NavMeshAgent nav = GetComponent<NavMeshAgent>();
            nav.enabled = true;
            Animator Anim = GetComponent<Animator>();
            Anim.enabled = true;

        }


    }
    public void OnTriggerExit(Collider other)
    {

        if (other.CompareTag("SeeArea"))
        {

            GameObject DontSeeMeModel = transform.GetChild(0).gameObject;
            DontSeeMeModel.SetActive(false);

            PartyWait partyWait = GetComponent<PartyWait>();
            partyWait.enabled = false;
            NavMeshAgent nav = GetComponent<NavMeshAgent>();
            nav.enabled = false;
            Animator Anim = GetComponent<Animator>();
            Anim.enabled = false;
        }


    }

}
