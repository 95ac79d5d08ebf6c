/*
 * Each time a Zombie-tagged object collides with this object, the player's Strom drops by
 * AddStrom, which is 0.5 by default.
 */
using UnityEngine;

public class StromFresserZombie : MonoBehaviour
{
    public float AddStrom = 0.5f;

    public void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.CompareTag("Zombie"))
        {
          
            PlayerInfo Player = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
            Player.Strom -= AddStrom;
           
        }
    }
}
