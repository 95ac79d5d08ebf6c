/*
 * Crafts sword and shield together. It spends 25 each of Messing, Eisen and Stahl and activates
 * the first child of both SchildObject and Schwert2Object. SchwertSchildHealth then grows by
 * AddHealth, 1000 by default, adding to any existing value.
 */
using UnityEngine;

public class BuildSchwertSchild : MonoBehaviour
{
    int AddMessing = 25;
    int AddEisen = 25;
    int AddStahl = 25;

    public int AddHealth = 1000;

    public void ClickBuildSchwertSchild()
    {

        PlayerInfo ress = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        ress.Messing -= AddMessing;
        ress.Eisen -= AddEisen;
        ress.Stahl -= AddStahl;


        GameObject schildObject = GameObject.FindGameObjectWithTag("SchildObject");
        GameObject SchildObj = schildObject.transform.GetChild(0).gameObject;
        SchildObj.gameObject.SetActive(true);

        GameObject schwert2Object = GameObject.FindGameObjectWithTag("Schwert2Object");
        GameObject SchwertObj = schwert2Object.transform.GetChild(0).gameObject;
        SchwertObj.gameObject.SetActive(true);

        ress.SchwertSchildHealth += AddHealth;

    }
}
