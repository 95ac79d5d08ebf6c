/*
 * Smelts steel: each call turns 2 Kohle and 2 Eisen into 1 Stahl on the player's PlayerInfo.
 */
using UnityEngine;

public class BuildStahl : MonoBehaviour
{
    int AddKohle = 2;
    int AddEisen = 2;

    int AddStahl = 1;

    public void ClickBuildStahl()
    {

        PlayerInfo ress = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        ress.Kohle -= AddKohle;
        ress.Eisen -= AddEisen;

        ress.Stahl += AddStahl;
    }
}
