/*
 * Places the InnenWandNormal prefab from a placement preview. ClickOk takes 25 Holz from the
 * PlayerInfo on the Player-tagged object and spawns the prefab at this object's position and
 * rotation. It then hides the preview and InnenWandNormalPanel. ClickAbbrechen hides both without
 * charging, and the rotate methods turn the preview in 10-degree steps about its local z axis.
 */
using UnityEngine;
using UnityEngine.UI;

public class BauInnenWandNormal : MonoBehaviour
{
    public Transform InnenWandNormal;
    private GameObject InnenWandNormalPanel;
    public GameObject ObjBauInnenWandNormal;
    private float AddHolz = 25f;

    public void ClickOk()
    {
        PlayerInfo playerInfo = GameObject.FindGameObjectWithTag("Player").GetComponent<PlayerInfo>();
        playerInfo.Holz = playerInfo.Holz - AddHolz;
        Instantiate(InnenWandNormal, transform.position, transform.rotation);
        ObjBauInnenWandNormal.SetActive(false);
        InnenWandNormalPanel = GameObject.Find("InnenWandNormalPanel");
        InnenWandNormalPanel.SetActive(false);
    }
    public void ClickAbbrechen()
    {
        ObjBauInnenWandNormal.SetActive(false);
        InnenWandNormalPanel = GameObject.Find("InnenWandNormalPanel");
        InnenWandNormalPanel.SetActive(false);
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
