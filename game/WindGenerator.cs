/*
 * Adds AddStrom to the player's Strom every 10 seconds, starting 10 seconds after Start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class WindGenerator : MonoBehaviour
{
    public float AddStrom;
    private void Start()
    {
        StartCoroutine(Time());
    }
    IEnumerator Time()
    {
        yield return new WaitForSeconds(10f);

        PlayerInfo Strom = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        Strom.Strom += AddStrom;
        // Each pass starts the next one, which keeps the cycle going.
        StartCoroutine(Time());
    }
}
