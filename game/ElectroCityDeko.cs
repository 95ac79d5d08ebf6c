/*
 * Each player contact costs 1 health, calls Dead once health is at or below 0, and spawns the
 * "DekoBlitz" prefab loaded from Resources.
 */
using UnityEngine;

public class ElectroCityDeko : MonoBehaviour {

    public void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            PlayerInfo Player = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();

            Player.Health = Player.Health - 1;

            if (Player.Health <= 0)
            {
                Player.Dead();
            }

            Instantiate(Resources.Load("DekoBlitz") as GameObject, transform.position, transform.rotation);
        }
    }
}
