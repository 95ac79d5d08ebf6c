/*
 * A collectible cloth pickup: touching the player spawns the SammelRess effect, adds AddStoff to
 * the player's Stoff and removes the pickup through DestroySaveable. Otherwise it removes itself
 * once timer, one second by default, runs out.
 */
using UnityEngine;

public class Stoff : SaveAbleObject
{

    public GameObject SammelRess;


    public float AddStoff;

    public float timer = 1f;

    public void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            Instantiate(SammelRess, transform.position, Quaternion.identity);

            PlayerInfo Player = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
            Player.Stoff += AddStoff;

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
