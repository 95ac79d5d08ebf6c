/*
 * On every frame, hides the bow model under BogenObject once the player's Pfeile count is zero or
 * below, so the bow disappears when the arrows run out.
 */
using UnityEngine;

public class BogenDMG : MonoBehaviour
{
    void Update()
    {

        PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        if (playerInfo.Pfeile <= 0)
        {

            GameObject bogenObject = GameObject.FindGameObjectWithTag("BogenObject");
            GameObject BogenManager = bogenObject.transform.GetChild(0).gameObject;
            BogenManager.gameObject.SetActive(false);


        }
    }
}
