/*
 * Crafts hand grenades: 5 Stahl and 20 SchwarzPulver yield AddHandGranaten, 1 by default and
 * adjustable in the Inspector.
 */
using UnityEngine;

public class BuildHandGranate : MonoBehaviour
{
    int AddStahl = 5;
    int AddSchwarzPulver = 20;

    public int AddHandGranaten = 1;

    public void ClickBuildHandGranate()
    {

        PlayerInfo ress = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        ress.Stahl -= AddStahl;
        ress.SchwarzPulver -= AddSchwarzPulver;

        ress.HandGranaten += AddHandGranaten;





    }
}
