using UnityEngine;

/// <summary>
/// Hides the bow each frame while the arrow count is zero or below.
/// </summary>
public class BogenDMG : MonoBehaviour
{
    void Update()
    {

        PlayerInfo Pf3 = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        if (Pf3.Pfeile <= 0)
        {

            GameObject player = GameObject.FindGameObjectWithTag("BogenObject");
            GameObject BogenManager = player.transform.GetChild(0).gameObject;
            BogenManager.gameObject.SetActive(false);


        }
    }
}
