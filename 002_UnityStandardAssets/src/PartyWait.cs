using UnityEngine;
using UnityEngine.AI;

/// <summary>
/// A party member's waiting: while enabled, the agent stays where it is.
/// </summary>
public class PartyWait : MonoBehaviour
{
    void Update()
    {
        GetComponent<NavMeshAgent>().destination = transform.position;
    }
}
