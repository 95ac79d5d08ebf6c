/*
 * Hides the third group of weapon objects, children 12 to 16 of the Player-tagged object, when
 * DeactivateAttack runs.
 */
using UnityEngine;

public class Waffen3Aus : MonoBehaviour
{
    /// <summary>
    /// Each call looks the player up by tag again and switches the five children off by index; it
    /// throws with fewer than 17 children. Indices 4 to 8 fall outside the ranges used by
    /// Waffen1Aus, Waffen2Aus and this class.
    /// </summary>
    public void DeactivateAttack()
    {
        //*************************Waffen3Attack******************************************************
        GameObject attackManager = GameObject.FindGameObjectWithTag("Player");

        GameObject setActivePlasmaRewolver = attackManager.transform.GetChild(12).gameObject;
        setActivePlasmaRewolver.SetActive(false);

        GameObject setActiveLaserGewehr = attackManager.transform.GetChild(13).gameObject;
        setActiveLaserGewehr.SetActive(false);

        GameObject setActiveSchallGewehr = attackManager.transform.GetChild(14).gameObject;
        setActiveSchallGewehr.SetActive(false);

        GameObject setActiveSaegeGewehr = attackManager.transform.GetChild(15).gameObject;
        setActiveSaegeGewehr.SetActive(false);

        GameObject setActiveBoomerrang = attackManager.transform.GetChild(16).gameObject;
        setActiveBoomerrang.SetActive(false);
        //********************************************************************************************
    }
}
