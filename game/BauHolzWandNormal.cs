/*
 * Places the HolzWandNormal prefab from a placement preview. ClickOk takes 50 Holz from the
 * PlayerInfo on the Player-tagged object and spawns the prefab at this object's position and
 * rotation. It then hides the preview and HolzWandNormalPanel. ClickAbbrechen hides both without
 * charging, and the rotate methods turn the preview in 10-degree steps about its local z axis.
 */
using UnityEngine;
using UnityEngine.UI;

public class BauHolzWandNormal : MonoBehaviour
{
    public Transform HolzWandNormal;
    private GameObject HolzWandNormalPanel;
    public GameObject ObjBauHolzWandNormal;
    private float AddHolz = 50f;

    public void ClickOk()
    {
        PlayerInfo playerInfo = GameObject.FindGameObjectWithTag("Player").GetComponent<PlayerInfo>();
        playerInfo.Holz = playerInfo.Holz - AddHolz;
        Instantiate(HolzWandNormal, transform.position, transform.rotation);
        ObjBauHolzWandNormal.SetActive(false);
        HolzWandNormalPanel = GameObject.Find("HolzWandNormalPanel");
        HolzWandNormalPanel.SetActive(false);
    }
    public void ClickAbbrechen()
    {
        ObjBauHolzWandNormal.SetActive(false);
        HolzWandNormalPanel = GameObject.Find("HolzWandNormalPanel");
        HolzWandNormalPanel.SetActive(false);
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
