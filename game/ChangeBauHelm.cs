/*
 * Shows the BauHelm mesh and hides the meshes of the two other helmets, so one of the three stays
 * visible after the call.
 */
using UnityEngine;

public class ChangeBauHelm : MonoBehaviour
{
    public ChangeBauHelm()
    {

    }
    public void TauscheBauHelm()
    {
        GameObject BauHelmObject = GameObject.FindGameObjectWithTag("BauHelmObject");
        // Only the first child is toggled, never the tagged parent, so FindGameObjectWithTag,
        // which finds only active objects, still locates the parent on later swaps.
        GameObject BauHelmMesh = BauHelmObject.transform.GetChild(0).gameObject;
        BauHelmMesh.gameObject.SetActive(true);

        GameObject Helm1Object = GameObject.FindGameObjectWithTag("Helm01Object");
        GameObject Helm1Mesh = Helm1Object.transform.GetChild(0).gameObject;
        Helm1Mesh.gameObject.SetActive(false);

        GameObject Helm2Object = GameObject.FindGameObjectWithTag("Helm02Object");
        GameObject Helm2Mesh = Helm2Object.transform.GetChild(0).gameObject;
        Helm2Mesh.gameObject.SetActive(false);
    }
}
