/*
 * An iron pickup: touching the player spawns the SammelRess effect, adds AddEisen to the player's
 * iron and removes the object, which otherwise removes itself once timer runs out.
 */
using UnityEngine;

public class Eisen : SaveAbleObject {

    public GameObject SammelRess;
    public float AddEisen;
    public float timer = 1;
    public void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            Instantiate(SammelRess, transform.position, Quaternion.identity);
            PlayerInfo Player = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
            Player.Eisen = Player.Eisen + AddEisen;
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
