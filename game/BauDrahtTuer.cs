/*
 * Places the DrahtTuer prefab from a placement preview. ClickOk takes 10 Eisen and 10 Stahl from
 * the PlayerInfo on the Player-tagged object and spawns the prefab at this object's position and
 * rotation. It then hides the preview and DrahtTuerPanel. ClickAbbrechen hides both without
 * charging, and the rotate methods turn the preview in 10-degree steps about its local z axis.
 */
using UnityEngine;
using UnityEngine.UI;

public class BauDrahtTuer : MonoBehaviour
{
    public Transform DrahtTuer;
    private GameObject DrahtTuerPanel;
    public GameObject ObjBauDrahtTuer;
    private float AddEisen = 10f;
    private float AddStahl = 10f;

    public void ClickOk()
    {
        PlayerInfo playerInfo = GameObject.FindGameObjectWithTag("Player").GetComponent<PlayerInfo>();
        playerInfo.Eisen = playerInfo.Eisen - AddEisen;
        playerInfo.Stahl = playerInfo.Stahl - AddStahl;
        Instantiate(DrahtTuer, transform.position, transform.rotation);
        ObjBauDrahtTuer.SetActive(false);
        DrahtTuerPanel = GameObject.Find("DrahtTuerPanel");
        DrahtTuerPanel.SetActive(false);
    }
    public void ClickAbbrechen()
    {
        ObjBauDrahtTuer.SetActive(false);
        DrahtTuerPanel = GameObject.Find("DrahtTuerPanel");
        DrahtTuerPanel.SetActive(false);
    }

    public void ClickRotatePlus()
    {
        transform.Rotate(0, 0, 10);
    }
    public void ClickRotateMinus()
    {
        transform.Rotate(0, 0, -10);
    }
}
