/*
 * Handles a Blei pickup: touching the player spawns the SammelRess effect, adds AddBlei to
 * PlayerInfo.Blei and removes itself via DestroySaveable, and if untouched it expires when timer
 * runs out.
 */
using UnityEngine;

public class Blei : SaveAbleObject
{
    public GameObject SammelRess;

    public float AddBlei;
    /// <summary>
    /// Lifetime in seconds, counted down by Update.
    /// </summary>
    public float timer = 1;


    public void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            Instantiate(SammelRess, transform.position, Quaternion.identity);

            PlayerInfo ress = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
            ress.Blei += AddBlei;
            DestroySaveable();

        }
    }



    void Update()
    {
        timer -= Time.deltaTime;
        if (timer <= 0)
        {

            DestroySaveable();
        }

    }
}
