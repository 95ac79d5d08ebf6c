/*
 * A saveable object with health that drops while a Zombie-tagged body touches it and on each
 * dynamite hit. At zero or below, TimeDead spawns DestroyFX after 0.1 seconds and removes the
 * object, while a Buldozer trigger removes it at once. Save and Load carry speed, strength and
 * health as underscore-joined text next to the base class's data.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SpecificObject : SaveAbleObject
{

    [SerializeField]
    private float speed;
    [SerializeField]
    private float strength;

    public GameObject DestroyFX;
    [SerializeField]
    public float Health = 100;
    bool dead;

    public void OnCollisionStay(Collision col)
    {
        if (col.gameObject.CompareTag("Zombie"))
        {
            // This runs on every physics step of contact, so from the starting 100 it takes 2000
            // steps of zombie contact to reach zero.
            Health -= 0.05f;

            if (Health <= 0)
            {
                StartCoroutine(TimeDead());
            }
        }
    }
    private void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.CompareTag("DynamitDMG"))
        {
            Health -= 25f;

            if (Health <= 0)
            {
                StartCoroutine(TimeDead());
            }
        }
    }
    public void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Buldozer"))
        {
            DestroySaveable();
        }
    }
    IEnumerator TimeDead()
    {
        // Contact at or below 0 goes on until the object is gone; only the first call destroys it.
        if (dead) yield break;
        dead = true;
        yield return new WaitForSeconds(0.1f);
        Instantiate(DestroyFX, transform.position, Quaternion.identity);
        DestroySaveable();
    }

    public override void Save(int id)
    {
        // For speed 2, strength 5 and health 87.5 this gives "2_5_87.5", and Load reads the same
        // order from entries 4, 5 and 6.
        saveStats = speed + "_" + strength + "_" + Health;
        base.Save(id);
    }
    public override void Load(string[] values)
    {
        speed = float.Parse(values[4]);
        strength = float.Parse(values[5]);
        Health = float.Parse(values[6]);
        base.Load(values);
    }
}
