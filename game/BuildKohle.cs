/*
 * Converts 5 Holz into 1 Kohle on the player's PlayerInfo.
 */
using UnityEngine;

public class BuildKohle : MonoBehaviour
{
    int AddHolz = 5;

    int AddKohle = 1;

    public void ClickBuildKohle()
    {

        PlayerInfo ress = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        ress.Holz -= AddHolz;
        ress.Kohle += AddKohle;


    }
}
