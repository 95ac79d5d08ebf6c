/*
 * Places the HolzWandFenster prefab from a placement preview. ClickOk takes 50 Holz from the
 * PlayerInfo on the Player-tagged object and spawns the prefab at this object's position and
 * rotation. It then hides the preview and HolzWandFensterPanel. ClickAbbrechen hides both without
 * charging, and the rotate methods turn the preview in 10-degree steps about its local z axis.
 */
using UnityEngine;
using UnityEngine.UI;

public class BauHolzWandFenster : MonoBehaviour
{
    public Transform HolzWandFenster;
    private GameObject HolzWandFensterPanel;
    public GameObject ObjBauHolzWandFenster;
    private float AddHolz = 50f;

    public void ClickOk()
    {
        PlayerInfo playerInfo = GameObject.FindGameObjectWithTag("Player").GetComponent<PlayerInfo>();
        playerInfo.Holz = playerInfo.Holz - AddHolz;
        Instantiate(HolzWandFenster, transform.position, transform.rotation);
        ObjBauHolzWandFenster.SetActive(false);
        HolzWandFensterPanel = GameObject.Find("HolzWandFensterPanel");
        HolzWandFensterPanel.SetActive(false);
    }
    public void ClickAbbrechen()
    {
        ObjBauHolzWandFenster.SetActive(false);
        HolzWandFensterPanel = GameObject.Find("HolzWandFensterPanel");
        HolzWandFensterPanel.SetActive(false);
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
