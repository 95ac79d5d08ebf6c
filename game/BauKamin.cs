/*
 * Places the Kamin prefab from a placement preview. ClickOk takes 100 Holz and 200 Stein from the
 * PlayerInfo on the Player-tagged object and spawns the prefab at this object's position and
 * rotation. It then hides the preview and KaminPanel. ClickAbbrechen hides both without charging,
 * and the rotate methods turn the preview in 10-degree steps about its local z axis.
 */
using UnityEngine;
using UnityEngine.UI;

public class BauKamin : MonoBehaviour
{
    public Transform Kamin;
    private GameObject KaminPanel;
    public GameObject ObjBauKamin;
    private float AddHolz = 100f;
    private float AddStein = 200f;

    public void ClickOk()
    {
        PlayerInfo playerInfo = GameObject.FindGameObjectWithTag("Player").GetComponent<PlayerInfo>();
        playerInfo.Holz = playerInfo.Holz - AddHolz;
        playerInfo.Stein = playerInfo.Stein - AddStein;
        Instantiate(Kamin, transform.position, transform.rotation);
        ObjBauKamin.SetActive(false);
        KaminPanel = GameObject.Find("KaminPanel");
        KaminPanel.SetActive(false);
    }
    public void ClickAbbrechen()
    {
        ObjBauKamin.SetActive(false);
        KaminPanel = GameObject.Find("KaminPanel");
        KaminPanel.SetActive(false);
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
