using UnityEngine;


public class BuildAxt2 : MonoBehaviour
{
    int AddHolz = 50;
    int AddEisen = 10;

    public int AddHealth = 500;

    /// <summary>
    /// Costs 50 wood and 10 iron and adds 500 durability.
    /// </summary>
    public void ClickBuildAxt2()
    {
        PlayerInfo ress = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        ress.Holz -= AddHolz;
        ress.Eisen -= AddEisen;


        GameObject player = GameObject.FindGameObjectWithTag("Axt2Object");
        GameObject Axt2Manager = player.transform.GetChild(0).gameObject;
        Axt2Manager.gameObject.SetActive(true);

        // Both objects tagged "Axt2Object" and "Axt2Object2" must exist or this throws.
        GameObject player2 = GameObject.FindGameObjectWithTag("Axt2Object2");
        GameObject Axt2Manager2 = player2.transform.GetChild(0).gameObject;
        Axt2Manager2.gameObject.SetActive(true);
        ress.axt2Health += AddHealth;

    }
}
