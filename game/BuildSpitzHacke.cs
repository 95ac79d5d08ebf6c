/*
 * Turns a crafting click into a pickaxe by charging the player's PlayerInfo and switching on the
 * hidden pickaxe model under a tagged holder.
 */
using UnityEngine;

public class BuildSpitzHacke : MonoBehaviour
{
    int AddHolz = 25;
    int AddEisen = 5;

    public int AddHealth = 250;

    /// <summary>
    /// Costs 25 wood and 5 iron, shows the pickaxe and adds 250 durability.
    /// </summary>
    public void ClickBuildSpitzHacke()
    {
        PlayerInfo ress = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        ress.Holz -= AddHolz;
        ress.Eisen -= AddEisen;


        // If no object is tagged "SpitzhackeObject", FindGameObjectWithTag returns null and the
        // next line throws.
        GameObject spitzhackeObject = GameObject.FindGameObjectWithTag("SpitzhackeObject");
        GameObject SpitzManager = spitzhackeObject.transform.GetChild(0).gameObject;
        SpitzManager.gameObject.SetActive(true);
        // Builds add up, so two builds give 500.
        ress.spitzHackeHealth += AddHealth;

    }
}
