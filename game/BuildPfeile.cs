/*
 * Crafts 100 Pfeile from 25 each of Holz, Stein and Federn, then re-shows the bow model under
 * BogenObject, which BogenDMG hides while Pfeile is at or below zero.
 */
using UnityEngine;

public class BuildPfeile : MonoBehaviour
{
    int AddHolz = 25;
    int AddStein = 25;
    int AddFedern = 25;

    int AddPfeile = 100;

    public void ClickBuildPfeil()
    {

        PlayerInfo ress = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        ress.Holz -= AddHolz;
        ress.Stein -= AddStein;
        ress.Federn -= AddFedern;


        ress.Pfeile += AddPfeile;



        GameObject bogenObject = GameObject.FindGameObjectWithTag("BogenObject");
        GameObject BogenManager = bogenObject.transform.GetChild(0).gameObject;
        BogenManager.gameObject.SetActive(true);


    }
}
