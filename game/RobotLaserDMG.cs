/*
 * Robot laser projectile. Hitting the player costs 5 Health, spawns Blood3 at the projectile and
 * calls Dead once Health is 0 or below. Hitting the player, a wooden or concrete wall, or an
 * untagged object destroys the projectile. Other tags leave it flying.
 */
using UnityEngine;

public class RobotLaserDMG : MonoBehaviour
{
    public void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            PlayerInfo info = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
            GameObject Object = Resources.Load("Blood3") as GameObject;
            Instantiate(Object, transform.position, transform.rotation);
            info.Health -= 5f;
            if (info.Health <= 0)
            {
                info.Dead();
            }
            Destroy(gameObject);
        }
        if (col.gameObject.CompareTag("HolzWandDMG"))
        {
            Destroy(gameObject);
        }
        if (col.gameObject.CompareTag("BetonWandDMG"))
        {
            Destroy(gameObject);
        }
        if (col.gameObject.CompareTag("Untagged"))
        {
            Destroy(gameObject);
        }
    }

}
