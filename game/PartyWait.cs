using UnityEngine;
using UnityEngine.AI;

/// <summary>
/// A party member's waiting: while enabled, and while no PartyFinder leads the member, the agent
/// stays where it is.
/// </summary>
public class PartyWait : MonoBehaviour
{
    void Update()
    {
        PartyFinder partyFinder = GetComponent<PartyFinder>();
        if (partyFinder == null || !partyFinder.enabled)
        {
            GetComponent<NavMeshAgent>().destination = transform.position;
        }
    }
}
