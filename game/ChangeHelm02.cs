/*
 * Makes the Helm02 mesh the visible helmet by activating its first child and deactivating the
 * first child of the Helm01 and BauHelm objects.
 */
using UnityEngine;

public class ChangeHelm02 : MonoBehaviour
{
    public ChangeHelm02()
    {

    }
    public void TauscheHelm02()
    {
        // The order of the three toggles doesn't matter, because each step touches a different
        // object and the tagged parents themselves stay active.
        GameObject Helm1Object = GameObject.FindGameObjectWithTag("Helm01Object");
        GameObject Helm1Mesh = Helm1Object.transform.GetChild(0).gameObject;
        Helm1Mesh.gameObject.SetActive(false);

        GameObject Helm2Object = GameObject.FindGameObjectWithTag("Helm02Object");
        GameObject Helm2Mesh = Helm2Object.transform.GetChild(0).gameObject;
        Helm2Mesh.gameObject.SetActive(true);

        GameObject BauHelmObject = GameObject.FindGameObjectWithTag("BauHelmObject");
        GameObject BauHelmMesh = BauHelmObject.transform.GetChild(0).gameObject;
        BauHelmMesh.gameObject.SetActive(false);
    }
}
