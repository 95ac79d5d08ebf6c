/*
 * Crafts ammunition: 50 Blei, 50 Messing and 25 SchwarzPulver become 100 Munition, the same pool
 * that BuildPistole fills.
 */
using UnityEngine;

public class BuildMunition : MonoBehaviour
{
    int AddBlei = 50;
    int AddMessing = 50;
    int AddSchwarzPulver = 25;

    int AddMunition = 100;

    public void ClickBuildMunition()
    {

        PlayerInfo ress = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        ress.Blei -= AddBlei;
        ress.Messing -= AddMessing;
        ress.SchwarzPulver -= AddSchwarzPulver;

        ress.Munition += AddMunition;


    }
}
