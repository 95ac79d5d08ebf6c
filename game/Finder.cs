using UnityEngine;
using UnityEngine.AI;

/// <summary>
/// An enemy's chase: while enabled, the agent heads for the object tagged "Player". The sensors
/// switch it on when the player comes near and off when he leaves.
/// </summary>
public class Finder : MonoBehaviour
{
    void Update()
    {
        GetComponent<NavMeshAgent>().destination = GameObject.FindWithTag("Player").transform.position;
    }
}
