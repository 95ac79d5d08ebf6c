/*
 * Crafts the plasma weapon for 50 each of Stahl, Diamanten and Platinen, raising PlasmaWaffenLV by
 * one and adding 150 PlasmaMunition as a starting supply.
 */
using UnityEngine;


public class BuildPlasmaWaffe : MonoBehaviour
{
    int AddStahl = 50;
    int AddDiamanten = 50;
    int AddPlatinen = 50;

    int AddPlasmaWaffenLV = 1,
                AddPlasmaMunition = 150;

    public void ClickBuildPlasmaWaffe()
    {

        PlayerInfo ress = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        ress.Stahl -= AddStahl;
        ress.Diamanten -= AddDiamanten;
        ress.Platinen -= AddPlatinen;



        ress.PlasmaWaffenLV += AddPlasmaWaffenLV;
        ress.PlasmaMunition += AddPlasmaMunition;


    }
}
