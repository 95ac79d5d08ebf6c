/*
 * Crafts the bow for 300 Holz and 10 Blood: it shows the bow model under BogenObject, raises
 * BogenLV by one and grants 150 Pfeile.
 */
using UnityEngine;

public class BuildBogen : MonoBehaviour
{
    int AddHolz = 300;
    int AddBlood = 10;

    int AddBogen = 1,
        AddPfeile = 150;

    public void ClickBuildBogen()
    {

        PlayerInfo ress = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        ress.Holz -= AddHolz;
        ress.Blood -= AddBlood;


        GameObject bogenObject = GameObject.FindGameObjectWithTag("BogenObject");
        GameObject BogenManager = bogenObject.transform.GetChild(0).gameObject;
        BogenManager.gameObject.SetActive(true);

        ress.BogenLV += AddBogen;
        // The same 150 is added on every build, so arrows accumulate across builds.
        ress.Pfeile += AddPfeile;




    }
}
