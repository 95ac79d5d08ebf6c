/*
 * On Start, hides the first child of the objects named UpdatesPanel and MoorUpdates;
 * GameObject.Find sees only active objects, so both parents must be active at that moment.
 */
using UnityEngine;

public class Deactivate17 : MonoBehaviour
{
    public Deactivate17()
    {
        
    }
    void Start()
    {
        GameObject UpdatesPanel = GameObject.Find("UpdatesPanel");
        GameObject UpdatesPanelMesh = UpdatesPanel.transform.GetChild(0).gameObject;
        UpdatesPanelMesh.SetActive(false);

        GameObject Moor = GameObject.Find("MoorUpdates");
        GameObject MoorMesh = Moor.transform.GetChild(0).gameObject;
        MoorMesh.SetActive(false);
    }
}
