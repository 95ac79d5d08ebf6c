/*
 * Crafts 100 PlasmaMunition from 50 Messing and 25 Uran taken from PlayerInfo, plus 50
 * BlauKristall, which is held on the KristallManager's KristallSteinBlau rather than on the
 * player.
 */
using UnityEngine;

public class BuildPlasmaMunition : MonoBehaviour
{
    int AddMessing = 50;
    int AddBlauKristall = 50;
    int AddUran = 25;

    int AddPlasmaMunition = 100;

    public void ClickBuildPlasmaMunition()
    {

        PlayerInfo ress = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        ress.Messing -= AddMessing;
        ress.Uran -= AddUran;

        ress.PlasmaMunition += AddPlasmaMunition;

        KristallSteinBlau krs = GameObject.FindWithTag("KristallManager").GetComponent<KristallSteinBlau>();
        krs.BlauKristall -= AddBlauKristall;


    }
}
