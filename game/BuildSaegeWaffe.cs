/*
 * Builds the SaegeWaffe for 100 each of Stahl, Diamanten and Platinen, raising SaegeWaffenLV by
 * one and adding 150 SaegeMunition as a starting supply.
 */
using UnityEngine;

public class BuildSaegeWaffe : MonoBehaviour
{
    int AddStahl = 100;
    int AddDiamanten = 100;
    int AddPlatinen = 100;

    int AddSaegeWaffenLV = 1,
                AddSaegeMunition = 150;

    public void ClickBuildSaegeWaffe()
    {

        PlayerInfo ress = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        ress.Stahl -= AddStahl;
        ress.Diamanten -= AddDiamanten;
        ress.Platinen -= AddPlatinen;



        ress.SaegeWaffenLV += AddSaegeWaffenLV;
        ress.SaegeMunition += AddSaegeMunition;


    }
}
