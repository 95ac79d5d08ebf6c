/*
 * Places the HolzWandTuer prefab from a placement preview. ClickOk takes 100 Holz from the
 * PlayerInfo on the Player-tagged object and spawns the prefab at this object's position and
 * rotation. It then hides the preview and HolzWandTuerPanel. ClickAbbrechen hides both without
 * charging, and the rotate methods turn the preview in 10-degree steps about its local z axis.
 */
using UnityEngine;
using UnityEngine.UI;

public class BauHolzWandTuer : MonoBehaviour
{
    public Transform HolzWandTuer;
    private GameObject HolzWandTuerPanel;
    public GameObject ObjBauHolzWandTuer;
    private float AddHolz = 100f;

    public void ClickOk()
    {
        PlayerInfo playerInfo = GameObject.FindGameObjectWithTag("Player").GetComponent<PlayerInfo>();
        playerInfo.Holz = playerInfo.Holz - AddHolz;
        Instantiate(HolzWandTuer, transform.position, transform.rotation);
        ObjBauHolzWandTuer.SetActive(false);
        HolzWandTuerPanel = GameObject.Find("HolzWandTuerPanel");
        HolzWandTuerPanel.SetActive(false);
    }
    public void ClickAbbrechen()
    {
        ObjBauHolzWandTuer.SetActive(false);
        HolzWandTuerPanel = GameObject.Find("HolzWandTuerPanel");
        HolzWandTuerPanel.SetActive(false);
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
