/*
 * Tracks damage to a building. Each collision subtracts an amount set by the other object's tag
 * and spawns a hit particle. Once Health reaches 0, Deakt plays an explosion, drops one to three
 * Platine pickups, hides Bobj and refills Health to 2500. Contact with a SchallGewehrshell keeps
 * costing 100 per physics step for as long as it lasts.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class RobotCityBuildingHealth : MonoBehaviour
{
    public GameObject Bobj;
    /// <summary>
    /// Starts at the Inspector value. After every Deakt it is 2500, which at 20 per MGshell hit
    /// takes 125 hits.
    /// </summary>
    public float Health;
    int Number;

    public void OnCollisionEnter(Collision col)
    {
        // An object has one tag, so each contact applies at most one of these amounts. Tags not
        // listed here do nothing.
        if (col.gameObject.CompareTag("MGshell"))
        {
            Health -= 20f;
            Effect();
            if (Health <= 0)
            {
                Deakt();
            }
        }
        if (col.gameObject.CompareTag("Pshell"))
        {
            Health -= 10f;
            Effect();
            if (Health <= 0)
            {
                Deakt();
            }
        }
        if (col.gameObject.CompareTag("Schwert"))
        {
            Health -= 8f;
            Effect();
            if (Health <= 0)
            {
                Deakt();
            }
        }
        if (col.gameObject.CompareTag("Axt"))
        {
            Health -= 2f;
            Effect();
            if (Health <= 0)
            {
                Deakt();
            }
        }
        if (col.gameObject.CompareTag("Spitzhacke"))
        {
            Health -= 4f;
            Effect();
            if (Health <= 0)
            {
                Deakt();
            }
        }
        if (col.gameObject.CompareTag("DynamitDMG"))
        {
            // At 500 per hit, five DynamitDMG hits bring down a full 2500.
            Health -= 500f;
            Effect();
            if (Health <= 0)
            {
                Deakt();
            }
        }
        if (col.gameObject.CompareTag("Pfeil"))
        {
            Health -= 5f;
            Effect();
            if (Health <= 0)
            {
                Deakt();
            }
        }
        if (col.gameObject.CompareTag("Lasershell"))
        {
            Health -= 50f;
            Effect();
            if (Health <= 0)
            {
                Deakt();
            }
        }
        if (col.gameObject.CompareTag("LaserMGshell"))
        {
            Health -= 50f;
            Effect();
            if (Health <= 0)
            {
                Deakt();
            }
        }
        if (col.gameObject.CompareTag("SaegeBlatt"))
        {
            Health -= 25f;
            Effect();
            if (Health <= 0)
            {
                Deakt();
            }
        }
        if (col.gameObject.CompareTag("SchallGewehrshell"))
        {
            Health -= 100f;
            Effect();
            if (Health <= 0)
            {
                Deakt();
            }
        }
    }
    /// <summary>
    /// Runs on every physics step of contact, so a lingering SchallGewehrshell takes 100 per step
    /// on top of the 100 taken on entry.
    /// </summary>
    public void OnCollisionStay(Collision col)
    {
        if (col.gameObject.CompareTag("SchallGewehrshell"))
        {
            Health -= 100f;
            Effect();
            if (Health <= 0)
            {
                Deakt();
            }
        }
    }
    void Effect()
    {
        GameObject Object = Resources.Load("LaserParticel") as GameObject;
        Instantiate(Object, transform.position, transform.rotation);
    }
    void Deakt()
    {
        // Integer Random.Range excludes the upper bound, so Number is 1, 2 or 3, each equally
        // likely. That many Platine pickups drop.
        Number = Random.Range(1, 4);
        // The explosion particle spawns on every Deakt, before the Platine drops.
        GameObject Object = Resources.Load("ParticelEXPRobotObj") as GameObject;
        Instantiate(Object, transform.position, transform.rotation);
        if (Number == 1)
        {
            GameObject Object1 = Resources.Load("Platine") as GameObject;
            Instantiate(Object1, transform.position, transform.rotation);
        }
        if (Number == 2)
        {
            GameObject Object1 = Resources.Load("Platine") as GameObject;
            Instantiate(Object1, transform.position, transform.rotation);
            GameObject Object11 = Resources.Load("Platine") as GameObject;
            Instantiate(Object11, transform.position, transform.rotation);
        }
        if (Number == 3)
        {
            GameObject Object1 = Resources.Load("Platine") as GameObject;
            Instantiate(Object1, transform.position, transform.rotation);
            GameObject Object11 = Resources.Load("Platine") as GameObject;
            Instantiate(Object11, transform.position, transform.rotation);
            GameObject Object111 = Resources.Load("Platine") as GameObject;
            Instantiate(Object111, transform.position, transform.rotation);
        }
        // Bobj is hidden rather than destroyed, and Health is refilled. If Bobj is shown again, it
        // starts from 2500 rather than the Inspector value.
        this.Bobj.SetActive(false);
        Health = 2500f;
    }

}
