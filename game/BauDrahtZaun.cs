/*
 * Places the DrahtZaun prefab from a placement preview. ClickOk takes 20 Eisen and 10 Stahl from
 * the PlayerInfo on the Player-tagged object and spawns the prefab at this object's position and
 * rotation. It then hides the preview and DrahtZaunPanel. ClickAbbrechen hides both without
 * charging, and the rotate methods turn the preview in 10-degree steps about its local z axis.
 */
using UnityEngine;
using UnityEngine.UI;

public class BauDrahtZaun : MonoBehaviour
{
    public Transform DrahtZaun;
    private GameObject DrahtZaunPanel;
    public GameObject ObjBauDrahtZaun;
    private float AddEisen = 20f;
    private float AddStahl = 10f;

    public void ClickOk()
    {
        PlayerInfo playerInfo = GameObject.FindGameObjectWithTag("Player").GetComponent<PlayerInfo>();
        playerInfo.Eisen = playerInfo.Eisen - AddEisen;
        playerInfo.Stahl = playerInfo.Stahl - AddStahl;
        Instantiate(DrahtZaun, transform.position, transform.rotation);
        ObjBauDrahtZaun.SetActive(false);
        DrahtZaunPanel = GameObject.Find("DrahtZaunPanel");
        DrahtZaunPanel.SetActive(false);
    }
    public void ClickAbbrechen()
    {
        ObjBauDrahtZaun.SetActive(false);
        DrahtZaunPanel = GameObject.Find("DrahtZaunPanel");
        DrahtZaunPanel.SetActive(false);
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
