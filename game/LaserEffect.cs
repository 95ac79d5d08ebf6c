/*
 * Spawns a LaserParticel effect at this object's position whenever it collides with something
 * tagged Zombie or Ratte.
 */
using UnityEngine;

public class LaserEffect : MonoBehaviour
{

    public void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.CompareTag("Zombie"))
        {
            Instantiate(Resources.Load("LaserParticel") as GameObject, transform.position, transform.rotation);
        }
        if (col.gameObject.CompareTag("Ratte"))
        {
            Instantiate(Resources.Load("LaserParticel") as GameObject, transform.position, transform.rotation);
        }
    }
}
