/*
 * Crafts laser ammunition: 50 Diamanten, 50 Messing and 25 Uran become 100 LaserMunition,
 * subtracted and added on the player's PlayerInfo.
 */
using UnityEngine;


public class BuildLaserMunition : MonoBehaviour
{
    int AddDiamanten = 50;
    int AddMessing = 50;
    int AddUran = 25;

    int AddLaserMunition = 100;

    public void ClickBuildLaserMunition()
    {

        PlayerInfo ress = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        ress.Diamanten -= AddDiamanten;
        ress.Messing -= AddMessing;
        ress.Uran -= AddUran;

        ress.LaserMunition += AddLaserMunition;


    }
}
