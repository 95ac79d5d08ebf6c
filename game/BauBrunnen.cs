/*
 * Places the Brunnen prefab from a placement preview. ClickOk takes 250 Stein from the PlayerInfo
 * on the Player-tagged object and spawns the prefab at this object's position and rotation. It
 * then hides the preview and BrunnenPanel. ClickAbbrechen hides both without charging, and the
 * rotate methods turn the preview in 10-degree steps about its local z axis.
 */
using UnityEngine;
using UnityEngine.UI;

public class BauBrunnen : MonoBehaviour
{
    public Transform Brunnen;
    private GameObject BrunnenPanel;
    public GameObject ObjBauBrunnen;
    private float AddStein = 250f;

    public void ClickOk()
    {
        PlayerInfo playerInfo = GameObject.FindGameObjectWithTag("Player").GetComponent<PlayerInfo>();
        playerInfo.Stein = playerInfo.Stein - AddStein;
        Instantiate(Brunnen, transform.position, transform.rotation);
        ObjBauBrunnen.SetActive(false);
        BrunnenPanel = GameObject.Find("BrunnenPanel");
        BrunnenPanel.SetActive(false);
    }
    public void ClickAbbrechen()
    {
        ObjBauBrunnen.SetActive(false);
        BrunnenPanel = GameObject.Find("BrunnenPanel");
        BrunnenPanel.SetActive(false);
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
