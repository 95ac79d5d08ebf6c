/*
 * Places the Couch prefab from a placement preview. ClickOk takes 50 Eisen, 150 Holz and 100 Stoff
 * from the PlayerInfo on the Player-tagged object and spawns the prefab at this object's position
 * and rotation. It then hides the preview and CouchPanel. ClickAbbrechen hides both without
 * charging, and the rotate methods turn the preview 10 degrees about its local y axis.
 */
using UnityEngine;
using UnityEngine.UI;

public class BauCouch : MonoBehaviour
{
    public Transform Couch;
    private GameObject CouchPanel;
    public GameObject ObjBauCouch;
    private float AddEisen = 50f;
    private float AddHolz = 150f;
    private float AddStoff = 100f;

    public void ClickOk()
    {
        PlayerInfo playerInfo = GameObject.FindGameObjectWithTag("Player").GetComponent<PlayerInfo>();
        playerInfo.Eisen = playerInfo.Eisen - AddEisen;
        playerInfo.Holz = playerInfo.Holz - AddHolz;
        playerInfo.Stoff = playerInfo.Stoff - AddStoff;
        Instantiate(Couch, transform.position, transform.rotation);
        ObjBauCouch.SetActive(false);
        CouchPanel = GameObject.Find("CouchPanel");
        CouchPanel.SetActive(false);
    }
    public void ClickAbbrechen()
    {
        ObjBauCouch.SetActive(false);
        CouchPanel = GameObject.Find("CouchPanel");
        CouchPanel.SetActive(false);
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
