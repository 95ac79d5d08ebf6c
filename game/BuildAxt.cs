/*
 * Crafts the axe: it takes 25 Holz and 5 Eisen, activates the axe model under AxtObject and adds
 * 250 to axtHealth, so a second build stacks durability instead of resetting it.
 */
using UnityEngine;


public class BuildAxt : MonoBehaviour
{
    int AddHolz = 25;
    int AddEisen = 5;

    public int AddHealth = 250;

    public void ClickBuildAxt()
    {
        PlayerInfo ress = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        ress.Holz -= AddHolz;
        ress.Eisen -= AddEisen;


        GameObject axtObject = GameObject.FindGameObjectWithTag("AxtObject");
        GameObject AxtManager = axtObject.transform.GetChild(0).gameObject;
        AxtManager.gameObject.SetActive(true);
        ress.axtHealth += AddHealth;

    }
}
