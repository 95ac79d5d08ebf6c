/*
 * Crafts 100 SaegeMunition from 50 Blei, 50 Messing and 25 Eisen on the player's PlayerInfo.
 */
using UnityEngine;

public class BuildSaegeMunition : MonoBehaviour
{
    int AddBlei = 50;
    int AddMessing = 50;
    int AddEisen = 25;

    int AddSaegeMunition = 100;

    public void ClickBuildSaegeMunition()
    {

        PlayerInfo ress = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        ress.Blei -= AddBlei;
        ress.Messing -= AddMessing;
        ress.Eisen -= AddEisen;

        ress.SaegeMunition += AddSaegeMunition;


    }
}
