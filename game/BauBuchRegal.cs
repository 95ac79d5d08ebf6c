/*
 * Places the BuchRegal prefab from a placement preview. ClickOk takes 100 Holz from the PlayerInfo
 * on the Player-tagged object and spawns the prefab at this object's position and rotation. It
 * then hides the preview and BuchRegalPanel. ClickAbbrechen hides both without charging, and the
 * rotate methods turn the preview in 10-degree steps about its local z axis.
 */
using UnityEngine;
using UnityEngine.UI;

public class BauBuchRegal : MonoBehaviour
{
    public Transform BuchRegal;
    private GameObject BuchRegalPanel;
    public GameObject ObjBauBuchRegal;
    private float AddHolz = 100f;

    public void ClickOk()
    {
        PlayerInfo playerInfo = GameObject.FindGameObjectWithTag("Player").GetComponent<PlayerInfo>();
        playerInfo.Holz = playerInfo.Holz - AddHolz;
        Instantiate(BuchRegal, transform.position, transform.rotation);
        ObjBauBuchRegal.SetActive(false);
        BuchRegalPanel = GameObject.Find("BuchRegalPanel");
        BuchRegalPanel.SetActive(false);
    }
    public void ClickAbbrechen()
    {
        ObjBauBuchRegal.SetActive(false);
        BuchRegalPanel = GameObject.Find("BuchRegalPanel");
        BuchRegalPanel.SetActive(false);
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
