/*
 * Counterpart of ChangeRuestung01: hides the Ruestung01 mesh and shows the Ruestung02 mesh, so
 * only one of the two armour children is active after either call.
 */
using UnityEngine;

public class ChangeRuestung02 : MonoBehaviour
{
    public ChangeRuestung02()
    {

    }
    public void TauscheRuestung02()
    {
        GameObject Ruestung1Object = GameObject.FindGameObjectWithTag("Ruestung01Object");
        GameObject Ruestung1Mesh = Ruestung1Object.transform.GetChild(0).gameObject;
        Ruestung1Mesh.gameObject.SetActive(false);

        GameObject Ruestung2Object = GameObject.FindGameObjectWithTag("Ruestung02Object");
        GameObject Ruestung2Mesh = Ruestung2Object.transform.GetChild(0).gameObject;
        Ruestung2Mesh.gameObject.SetActive(true);
    }
}
