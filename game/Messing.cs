/*
 * A pickup: when the player touches it, it spawns SammelRess, adds AddMessing to
 * PlayerInfo.Messing and removes itself. Update counts timer down, so an uncollected pickup also
 * removes itself after timer seconds, 1 by default.
 */
using UnityEngine;


public class Messing : SaveAbleObject
{


    public GameObject SammelRess;

    public float AddMessing;

    public void OnCollisionEnter(Collision col)
	{
        if (col.gameObject.CompareTag("Player"))
        {
            
            
            Instantiate(SammelRess, transform.position, Quaternion.identity);

               PlayerInfo MessingInfo = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo>();
            MessingInfo.Messing += AddMessing;


            

            DestroySaveable();
        }

    }

    public float timer = 1;

 void Update () {

    timer -= Time.deltaTime;

    if (timer <= 0) {
        
        DestroySaveable();
        
    }
}



}
