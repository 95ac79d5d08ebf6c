/*
 * Drains AddStrom from the player's Strom every 10 seconds from Start onward. Each pass starts a
 * fresh coroutine to wait for the next one.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class StromFresser : MonoBehaviour 
{
    public float AddStrom;

    public void Start()
    {
        StartCoroutine(Time());
    }

    IEnumerator Time()
    {

        yield return new WaitForSeconds(10);

            PlayerInfo Player = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
            Player.Strom -= AddStrom;

        StartCoroutine(Time());

    }

   
}
