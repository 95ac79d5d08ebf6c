/*
 * A diamond pickup: when the Player touches it, it spawns SammelRess at its position, adds
 * AddDiamant to PlayerInfo.Diamanten and calls DestroySaveable. Otherwise Update calls
 * DestroySaveable after timer seconds, 1 by default.
 */
using UnityEngine;

public class Diamant : SaveAbleObject
{
    public GameObject SammelRess;
    public float AddDiamant;

    public float timer = 1;
    public void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            Instantiate(SammelRess, transform.position, Quaternion.identity);
            PlayerInfo PlayerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
            PlayerInfo.Diamanten += AddDiamant;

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
