/*
 * Crafts the pistol for 50 Eisen and 50 Stahl, raising WaffenLV by one and adding 150 Munition to
 * the player's supply.
 */
using UnityEngine;

public class BuildPistole : MonoBehaviour
{
    int AddEisen = 50;
    int AddStahl = 50;

    int AddWaffenLV = 1,
               AddMunition = 150;

    public void ClickBuildPistole()
    {

        PlayerInfo ress = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        ress.Eisen -= AddEisen;
        ress.Stahl -= AddStahl;


        ress.WaffenLV += AddWaffenLV;
        ress.Munition += AddMunition;


    }
}
