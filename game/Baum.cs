/*
 * Tracks the health of a SaveAbleObject. Each collision with a "Ball"-tagged object removes 1, so
 * the default 200 lasts 200 hits before DestroySaveable runs. Save and Load pass speed, strength
 * and Health as one string joined by "_".
 */
using UnityEngine;

public class Baum : SaveAbleObject {
    [SerializeField]
    private float speed = 0;
    [SerializeField]
	private float strength = 0;

    [SerializeField]
	public float Health = 200;

    public void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == "Ball")
        {
            Health = Health - 1.0f;
            if (Health <= 0.0f)
            {
                this.DestroySaveable();
            }
        }
    }

    public override void Save(int id)
    {
        this.saveStats = speed.ToString() + "_" + strength.ToString() + "_" + Health.ToString();
        base.Save(id);
    }

    public override void Load(string[] values)
    {
        // Reads the stats from indices 4 to 6, in the order Save joins them.
        speed = float.Parse(values[4]);
        strength = float.Parse(values[5]);
        Health = float.Parse(values[6]);
        base.Load(values);
    }
}
