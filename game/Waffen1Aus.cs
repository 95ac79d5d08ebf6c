/*
 * Hides the first group of weapon objects on the player when DeactivateAttack runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class Waffen1Aus : MonoBehaviour
{
    /// <summary>
    /// Finds the object tagged Player and deactivates its children 0 to 3 by index, so it depends
    /// on that child order. It throws if no Player exists or the player has fewer than four
    /// children.
    /// </summary>
    public void DeactivateAttack()
    {
        //*************************Waffen1Attack******************************************************
        GameObject attackManager = GameObject.FindGameObjectWithTag("Player");

        GameObject setActiveAxt = attackManager.transform.GetChild(0).gameObject;
        setActiveAxt.SetActive(false);

        GameObject setActiveSpitzhacke = attackManager.transform.GetChild(1).gameObject;
        setActiveSpitzhacke.SetActive(false);

        GameObject setActiveSchwert = attackManager.transform.GetChild(2).gameObject;
        setActiveSchwert.SetActive(false);

        GameObject setActiveRevolver = attackManager.transform.GetChild(3).gameObject;
        setActiveRevolver.SetActive(false);
        //********************************************************************************************
    }
}
