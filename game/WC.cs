/*
 * On every physics step in which the player touches this object, the player's WC value drops by 5.
 */
using UnityEngine;

public class WC : MonoBehaviour
{

    public void OnCollisionStay(Collision col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            PlayerInfo Player = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
            Player.WC -= 5;
        }
    }
}
