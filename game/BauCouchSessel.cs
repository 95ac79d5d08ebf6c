/*
 * Places the CouchSessel prefab from a placement preview. ClickOk takes 25 Eisen, 50 Holz and 50
 * Stoff from the PlayerInfo on the Player-tagged object and spawns the prefab at this object's
 * position and rotation. It then hides the preview and CouchSesselPanel. ClickAbbrechen hides both
 * without charging, and the rotate methods turn the preview in 10-degree steps about its local y
 * axis.
 */
using UnityEngine;
using UnityEngine.UI;

public class BauCouchSessel : MonoBehaviour
{
    public Transform CouchSessel;
    private GameObject CouchSesselPanel;
    public GameObject ObjBauCouchSessel;
    private float AddEisen = 25f;
    private float AddHolz = 50f;
    private float AddStoff = 50f;

    public void ClickOk()
    {
        PlayerInfo playerInfo = GameObject.FindGameObjectWithTag("Player").GetComponent<PlayerInfo>();
        playerInfo.Eisen = playerInfo.Eisen - AddEisen;
        playerInfo.Holz = playerInfo.Holz - AddHolz;
        playerInfo.Stoff = playerInfo.Stoff - AddStoff;
        Instantiate(CouchSessel, transform.position, transform.rotation);
        ObjBauCouchSessel.SetActive(false);
        CouchSesselPanel = GameObject.Find("CouchSesselPanel");
        CouchSesselPanel.SetActive(false);
    }
    public void ClickAbbrechen()
    {
        ObjBauCouchSessel.SetActive(false);
        CouchSesselPanel = GameObject.Find("CouchSesselPanel");
        CouchSesselPanel.SetActive(false);
    }

    public void ClickRotatePlus()
    {
        transform.Rotate(0, 10, 0);
    }
    public void ClickRotateMinus()
    {
        transform.Rotate(0, -10, 0);
    }
}
