/*
 * Spawns a Z01 copy at spawnPositionZ01 on every physics step the player stays in contact.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

public class Z01Spawn : MonoBehaviour
{
    public GameObject Z01;
    public Transform spawnPositionZ01;
    

    void OnCollisionStay(Collision col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            GameObject temp = Instantiate(Z01);
            // The clone is deactivated, moved, then reactivated, so its enable logic runs again at
            // the spawn point.
            temp.SetActive(false);
            temp.transform.position = spawnPositionZ01.position;
            temp.SetActive(true);
        }
    }
}
