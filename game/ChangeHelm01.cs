/*
 * Makes the Helm01 mesh the visible helmet by activating its first child and deactivating the
 * first child of the Helm02 and BauHelm objects.
 */
using UnityEngine;

public class ChangeHelm01 : MonoBehaviour
{
    public ChangeHelm01()
    {

    }
    public void TauscheHelm01()
    {
        // Each tagged parent needs at least one child, since GetChild(0) throws otherwise, and a
        // missing tag yields null here.
        GameObject Helm1Object = GameObject.FindGameObjectWithTag("Helm01Object");
        GameObject Helm1Mesh = Helm1Object.transform.GetChild(0).gameObject;
        Helm1Mesh.gameObject.SetActive(true);

        GameObject Helm2Object = GameObject.FindGameObjectWithTag("Helm02Object");
        GameObject Helm2Mesh = Helm2Object.transform.GetChild(0).gameObject;
        Helm2Mesh.gameObject.SetActive(false);

        GameObject BauHelmObject = GameObject.FindGameObjectWithTag("BauHelmObject");
        GameObject BauHelmMesh = BauHelmObject.transform.GetChild(0).gameObject;
        BauHelmMesh.gameObject.SetActive(false);

    }
}
