/*
 * Turns this object toward the player every frame, around the vertical axis only.
 */
using UnityEngine;

public class LaserkanoneKop : MonoBehaviour
{
    private GameObject player;
    void Update()
    {
        player = GameObject.FindGameObjectWithTag("Player");
        // Using its own y value keeps the turret level instead of tilting it toward the player's
        // height.
        Vector3 targetPosition = new Vector3(player.transform.position.x, transform.position.y, player.transform.position.z);
        transform.LookAt(targetPosition);

    }


}
