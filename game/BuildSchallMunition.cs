/*
 * Crafts 100 SchallMunition from 25 Uran on PlayerInfo plus 50 BlauKristall and 50 LilaKristall,
 * both taken from the KristallManager's KristallSteinBlau.
 */
using UnityEngine;

public class BuildSchallMunition : MonoBehaviour
{
    int AddBlauKristall = 50;
    int AddLilaKristall = 50;
    int AddUran = 25;

    int AddSchallMunition = 100;

    public void ClickBuildSchallMunition()
    {

        PlayerInfo ress = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();


        KristallSteinBlau krs = GameObject.FindWithTag("KristallManager").GetComponent<KristallSteinBlau>();
        krs.BlauKristall -= AddBlauKristall;
        krs.LilaKristall -= AddLilaKristall;

        ress.Uran -= AddUran;

        ress.SchallMunition += AddSchallMunition;


    }
}
