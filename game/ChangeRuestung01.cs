/*
 * Shows the first armour mesh and hides the second by toggling the first child of each tagged
 * parent, leaving the parents active so later swaps can still find them by tag.
 */
using UnityEngine;

public class ChangeRuestung01 : MonoBehaviour
{
    public ChangeRuestung01()
    {

    }
    public void TauscheRuestung01()
    {
        GameObject Ruestung1Object = GameObject.FindGameObjectWithTag("Ruestung01Object");
        GameObject Ruestung1Mesh = Ruestung1Object.transform.GetChild(0).gameObject;
        Ruestung1Mesh.gameObject.SetActive(true);

        GameObject Ruestung2Object = GameObject.FindGameObjectWithTag("Ruestung02Object");
        GameObject Ruestung2Mesh = Ruestung2Object.transform.GetChild(0).gameObject;
        Ruestung2Mesh.gameObject.SetActive(false);

    }
}
