/*
 * Crafts dynamite: 10 Holz and 10 SchwarzPulver yield AddDynamit sticks, 2 unless changed in the
 * Inspector.
 */
using UnityEngine;

public class BuildDynamit : MonoBehaviour
{
    int AddHolz = 10;
    int AddSchwarzPulver = 10;

    public int AddDynamit = 2;

    public void ClickBuildDynamit()
    {

        PlayerInfo ress = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        ress.Holz -= AddHolz;
        ress.SchwarzPulver -= AddSchwarzPulver;

        ress.Dynamit += AddDynamit;




    }
}
