/*
 * Hides the second group of weapon objects, children 9 to 11 of the Player-tagged object.
 */
using UnityEngine;

public class Waffen2Aus : MonoBehaviour
{
    /// <summary>
    /// Children are picked by index, so reordering the player's hierarchy changes which objects get
    /// hidden; a missing Player or too few children throws.
    /// </summary>
    public void DeactivateAttack()
    {
        //*************************Waffen2Attack******************************************************
        GameObject attackManager = GameObject.FindGameObjectWithTag("Player");

        GameObject setActiveDoppelAxt = attackManager.transform.GetChild(9).gameObject;
        setActiveDoppelAxt.SetActive(false);

        GameObject setActiveSchwertSchild = attackManager.transform.GetChild(10).gameObject;
        setActiveSchwertSchild.SetActive(false);

        GameObject setActivePfeileBogen = attackManager.transform.GetChild(11).gameObject;
        setActivePfeileBogen.SetActive(false);
        //********************************************************************************************
    }
}
