/*
 * Builds the SchallWaffe for 200 each of Stahl, Diamanten and Platinen, raising SchallWaffenLV by
 * one and adding 150 SchallMunition as a starting supply.
 */
using UnityEngine;


public class BuildSchallWaffe : MonoBehaviour
{
    int AddStahl = 200;
    int AddDiamanten = 200;
    int AddPlatinen = 200;

    int AddSchallWaffenLV = 1,
                AddSchallMunition = 150;

    public void ClickBuildSchallWaffe()
    {

        PlayerInfo ress = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        ress.Stahl -= AddStahl;
        ress.Diamanten -= AddDiamanten;
        ress.Platinen -= AddPlatinen;



        ress.SchallWaffenLV += AddSchallWaffenLV;
        ress.SchallMunition += AddSchallMunition;


    }
}
