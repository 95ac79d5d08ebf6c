/*
 * A carrier robot that drops off wood, stone or kristall at the power station. Each getEnergy
 * method hides its cargo object, raises the matching pause counter on the PowerStation found by
 * tag, enables that station's capsule collider and sends this NavMeshAgent to the station. Zombie
 * contact and dynamite hits lower Health. At zero, health is clamped and BelDead sends the robot
 * to the station with its wood and stone cargo hidden. Save and Load keep speed, strength and
 * health as in the other saveable objects.
 */
using UnityEngine;

public class SpecificObjectBel5000 : SaveAbleObject
{
    public GameObject woodC;
    public GameObject stoneC;
    public GameObject kristallC;
    private Transform Powerstation;

    [SerializeField]
    private float speed;
    [SerializeField]
    private float strength;

    public float Energy = 100;
    [SerializeField]
    public float Health = 100;

    public void WoodgetEnergy()
    {
        woodC.SetActive(false);
        PowerStation powerstation = GameObject.FindWithTag("Powerstation").GetComponent < PowerStation > ();
        powerstation.pauseWood += 1;
        // This collider belongs to the station's GameObject, not to this robot.
        CapsuleCollider collider = powerstation.GetComponent<CapsuleCollider>();
        collider.enabled = true;
        // The station is looked up again by the same tag to get the position that the agent walks
        // to.
        Powerstation = GameObject.FindGameObjectWithTag("Powerstation").transform;
        transform.GetComponent<UnityEngine.AI.NavMeshAgent>().destination = Powerstation.position;
    }
    public void StonegetEnergy()
    {
        stoneC.SetActive(false);
        PowerStation powerstation = GameObject.FindWithTag("Powerstation").GetComponent < PowerStation > ();
        powerstation.pauseStone += 1;
        CapsuleCollider collider = powerstation.GetComponent<CapsuleCollider>();
        collider.enabled = true;
        Powerstation = GameObject.FindGameObjectWithTag("Powerstation").transform;
        transform.GetComponent<UnityEngine.AI.NavMeshAgent>().destination = Powerstation.position;
    }
    public void KristallgetEnergy()
    {
        kristallC.SetActive(false);
        PowerStation powerstation = GameObject.FindWithTag("Powerstation").GetComponent < PowerStation > ();
        powerstation.pauseKristall += 1;
        CapsuleCollider collider = powerstation.GetComponent<CapsuleCollider>();
        collider.enabled = true;
        Powerstation = GameObject.FindGameObjectWithTag("Powerstation").transform;
        transform.GetComponent<UnityEngine.AI.NavMeshAgent>().destination = Powerstation.position;
    }
    public void OnCollisionStay(Collision col)
    {
        if (col.gameObject.CompareTag("Zombie"))
        {
            Health -= 0.05f;
            if (Health <= 0)
            {
                // With contact still going on, health drops to -0.05 on each step and is clamped
                // back to 0, so BelDead runs again every step and sets the same destination again.
                Health = 0;
                BelDead();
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
                Health = 0;
                BelDead();
            }
        }
    }
    public void BelDead()
    {
        // Death hides only the wood and stone cargo, and kristallC keeps whatever state it had.
        woodC.SetActive(false);
        stoneC.SetActive(false);
        Powerstation = GameObject.FindGameObjectWithTag("Powerstation").transform;
        transform.GetComponent<UnityEngine.AI.NavMeshAgent>().destination = Powerstation.position;
    }
    public override void Save(int id)
    {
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
