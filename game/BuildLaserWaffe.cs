/*
 * Crafts the laser weapon for 75 each of Stahl, Diamanten and Platinen, raising LaserWaffenLV by
 * one and adding 150 LaserMunition as a starting supply.
 */
using UnityEngine;

public class BuildLaserWaffe : MonoBehaviour
{
    int AddStahl = 75;
    int AddDiamanten = 75;
    int AddPlatinen = 75;

    int AddLaserWaffenLV = 1,
               AddLaserMunition = 150;

    public void ClickBuildLaserWaffe()
    {

        PlayerInfo ress = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        ress.Stahl -= AddStahl;
        ress.Diamanten -= AddDiamanten;
        ress.Platinen -= AddPlatinen;



        ress.LaserWaffenLV += AddLaserWaffenLV;
        ress.LaserMunition += AddLaserMunition;


    }
}
