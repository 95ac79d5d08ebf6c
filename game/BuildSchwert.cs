/*
 * Turns a crafting click into a sword by charging the player's PlayerInfo and switching on the
 * hidden sword model under a tagged holder.
 */
using UnityEngine;

public class BuildSchwert : MonoBehaviour
{
    int AddHolz = 25;
    int AddStahl = 25;

    public int AddHealth = 1000;

    /// <summary>
    /// Costs 25 wood and 25 steel, shows the sword and adds 1000 durability.
    /// </summary>
    public void ClickBuildSchwert()
    {
        PlayerInfo ress = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        ress.Holz -= AddHolz;
        ress.Stahl -= AddStahl;


        // Only child 0 of the holder is enabled, so the sword model must stay its first child.
        GameObject schwertObject = GameObject.FindGameObjectWithTag("SchwertObject");
        GameObject SchwertObj = schwertObject.transform.GetChild(0).gameObject;
        SchwertObj.gameObject.SetActive(true);
        ress.SchwertHealth += AddHealth;

    }
}
