/*
 * Places the InnenWandTuer prefab from a placement preview. ClickOk takes 35 Holz from the
 * PlayerInfo on the Player-tagged object and spawns the prefab at this object's position and
 * rotation. It then hides the preview and InnenWandTuerPanel. ClickAbbrechen hides both without
 * charging, and the rotate methods turn the preview in 10-degree steps about its local z axis.
 */
using UnityEngine;
using UnityEngine.UI;

public class BauInnenWandTuer : MonoBehaviour
{
    public Transform InnenWandTuer;
    private GameObject InnenWandTuerPanel;
    public GameObject ObjBauInnenWandTuer;
    private float AddHolz = 35f;

    public void ClickOk()
    {
        PlayerInfo playerInfo = GameObject.FindGameObjectWithTag("Player").GetComponent<PlayerInfo>();
        playerInfo.Holz = playerInfo.Holz - AddHolz;
        Instantiate(InnenWandTuer, transform.position, transform.rotation);
        ObjBauInnenWandTuer.SetActive(false);
        InnenWandTuerPanel = GameObject.Find("InnenWandTuerPanel");
        InnenWandTuerPanel.SetActive(false);
    }
    public void ClickAbbrechen()
    {
        ObjBauInnenWandTuer.SetActive(false);
        InnenWandTuerPanel = GameObject.Find("InnenWandTuerPanel");
        InnenWandTuerPanel.SetActive(false);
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
