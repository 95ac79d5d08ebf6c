/*
 * Crafts the second axe for 50 Holz and 10 Eisen: it activates the first child of both Axt2Object
 * and Axt2Object2 and adds AddHealth, 500 by default, to axt2Health.
 */
using UnityEngine;


public class BuildAxt2 : MonoBehaviour
{
    int AddHolz = 50;
    int AddEisen = 10;

    public int AddHealth = 500;

    public void ClickBuildAxt2()
    {
        PlayerInfo ress = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        ress.Holz -= AddHolz;
        ress.Eisen -= AddEisen;


        GameObject axt2Object = GameObject.FindGameObjectWithTag("Axt2Object");
        GameObject Axt2Manager = axt2Object.transform.GetChild(0).gameObject;
        Axt2Manager.gameObject.SetActive(true);

        GameObject axt2Object2 = GameObject.FindGameObjectWithTag("Axt2Object2");
        GameObject Axt2Manager2 = axt2Object2.transform.GetChild(0).gameObject;
        Axt2Manager2.gameObject.SetActive(true);
        // Each repeated build adds another 500 on top of the current value.
        ress.axt2Health += AddHealth;

    }
}
