/*
 * Places three prefabs, Hel, Powerstation and Bel, together at one spot, and blocks placement
 * inside certain trigger zones. ClickOk takes crystals from the KristallSteinBlau component on the
 * KristallManager-tagged object and Platinen from the PlayerInfo on the Player-tagged object, then
 * spawns the three prefabs. Hitting a blocked zone hides the preview, shows BlockPanel and
 * switches off the first child of HelundBelPanel. Only ClickAbbrechen switches that child back on
 * and hides BlockPanel.
 */
using UnityEngine;
using UnityEngine.UI;

public class BauHelundBel : MonoBehaviour
{
    public Transform Hel;
    public Transform Powerstation;
    public Transform Bel;
    private GameObject HelundBelPanel;
    public GameObject ObjBauHelundBel;
    public GameObject BlockPanel;

    private float AddKristallBlau = 100f;
    private float AddKristallLila = 100f;
    private float AddPlatinen = 100f;

    /// <summary>
    /// Runs each physics step while a collider stays in this trigger; the OberWeltAus and LaborAn
    /// tags get the same handling.
    /// </summary>
    public void OnTriggerStay (Collider other)
    {
        if (other.CompareTag("OberWeltAus"))
        {
            BlockPanel.SetActive(true);
            ObjBauHelundBel.SetActive(false);
            HelundBelPanel = GameObject.Find("HelundBelPanel");
            // GetChild(0) requires the panel to have at least one child, and Find requires the
            // panel to be active.
            GameObject Childobj = HelundBelPanel.transform.GetChild(0).gameObject;
            Childobj.gameObject.SetActive(false);
        }

        if (other.CompareTag("LaborAn"))
        {
            BlockPanel.SetActive(true);
            ObjBauHelundBel.SetActive(false);
            HelundBelPanel = GameObject.Find("HelundBelPanel");
            GameObject Childobj = HelundBelPanel.transform.GetChild(0).gameObject;
            Childobj.gameObject.SetActive(false);
        }

    }

    public void ClickOk()
    {
        PlayerInfo playerInfo = GameObject.FindGameObjectWithTag("Player").GetComponent<PlayerInfo>();
        // The blue and purple crystal totals are kept on a separate manager object, not on
        // PlayerInfo.
        KristallSteinBlau kristallSteinBlau = GameObject.FindGameObjectWithTag("KristallManager").GetComponent<KristallSteinBlau>();
        kristallSteinBlau.BlauKristall = kristallSteinBlau.BlauKristall - AddKristallBlau;
        kristallSteinBlau.LilaKristall = kristallSteinBlau.LilaKristall - AddKristallLila;
        playerInfo.Platinen = playerInfo.Platinen - AddPlatinen;
        // All three spawn at the same position with identity rotation, so the preview's rotation
        // is never used.
        Instantiate(Hel, transform.position, Quaternion.identity);
        Instantiate(Powerstation, transform.position, Quaternion.identity);
        Instantiate(Bel, transform.position, Quaternion.identity);
        ObjBauHelundBel.SetActive(false);
        HelundBelPanel = GameObject.Find("HelundBelPanel");
        HelundBelPanel.SetActive(false);
    }
    public void ClickAbbrechen()
    {
        ObjBauHelundBel.SetActive(false);
        HelundBelPanel = GameObject.Find("HelundBelPanel");
        // Switches the child back on before the panel is hidden, so it is visible the next time
        // the panel opens.
        GameObject Childobj = HelundBelPanel.transform.GetChild(0).gameObject;
        Childobj.gameObject.SetActive(true);
        HelundBelPanel.SetActive(false);
        BlockPanel.SetActive(false);
    }

    /// <summary>
    /// Empty, so rotate buttons have no effect on this build.
    /// </summary>
    public void ClickRotatePlus()
    {
    }
    public void ClickRotateMinus()
    {
    }
}
