/*
 * Trades 1500 Holz and 150 Stahl for one BoomerrangMunition; no model or button is touched here.
 */
using UnityEngine;

public class BuildBoomerrang : MonoBehaviour
{
    int AddHolz = 1500;
    int AddStahl = 150;

    int AddBoomerrangMunition = 1;

    public void ClickBuildBoomerrang()
    {

        PlayerInfo ress = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        ress.Holz -= AddHolz;
        ress.Stahl -= AddStahl;


        ress.BoomerrangMunition += AddBoomerrangMunition;


    }
}
