/*
 * Crafts AntiVirus: 50 Blood and 10 Uran are subtracted unconditionally from PlayerInfo, and
 * AddAntiVirus, 1 by default, is added.
 */
using UnityEngine;

public class BuildAntiVirus : MonoBehaviour
{
    int AddBlood = 50;
    int AddUran = 10;

    public int AddAntiVirus = 1;

    public void ClickBuildAntiVirus()
    {

        PlayerInfo ress = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        ress.Blood -= AddBlood;
        ress.Uran -= AddUran;

        ress.AntiVirus += AddAntiVirus;
    }
}
