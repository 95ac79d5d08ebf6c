/*
 * Turns 10 Gold and 10 Eisen into AddPlatinen Platinen, 5 by default and adjustable in the
 * Inspector.
 */
using UnityEngine;

public class BuildPlatine : MonoBehaviour
{
    int AddGold = 10;
    int AddEisen = 10;

    public int AddPlatinen = 5;

    public void ClickBuildPlatinen()
    {

        PlayerInfo ress = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        ress.Gold -= AddGold;
        ress.Eisen -= AddEisen;

        ress.Platinen += AddPlatinen;


    }
}
