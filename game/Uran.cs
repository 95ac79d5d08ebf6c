/*
 * A collectible uranium pickup: touching the player spawns the SammelRess effect, adds AddUran to
 * the player's Uran and removes the pickup through DestroySaveable. Otherwise it removes itself
 * once timer, one second by default, runs out.
 */
using UnityEngine;

public class Uran : SaveAbleObject
{

    public GameObject SammelRess;


    public float AddUran;

    public float timer = 1f;

    public void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            Instantiate(SammelRess, transform.position, Quaternion.identity);

            PlayerInfo Player = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
            Player.Uran += AddUran;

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
