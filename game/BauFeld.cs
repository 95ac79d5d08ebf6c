/*
 * Places the Feld prefab from a placement preview. ClickOk takes 5 Samen from the PlayerInfo on
 * the Player-tagged object and spawns the prefab at this object's position and rotation. It then
 * hides the preview and FeldPanel. ClickAbbrechen hides both without charging, and the rotate
 * methods turn the preview in 10-degree steps about its local y axis.
 */
using UnityEngine;
using UnityEngine.UI;

public class BauFeld : MonoBehaviour
{
    public Transform Feld;
    private GameObject FeldPanel;
    public GameObject ObjBauFeld;
    private float AddSamen = 5f;

    public void ClickOk()
    {
        PlayerInfo playerInfo = GameObject.FindGameObjectWithTag("Player").GetComponent<PlayerInfo>();
        playerInfo.Samen = playerInfo.Samen - AddSamen;
        Instantiate(Feld, transform.position, transform.rotation);
        ObjBauFeld.SetActive(false);
        FeldPanel = GameObject.Find("FeldPanel");
        FeldPanel.SetActive(false);
    }
    public void ClickAbbrechen()
    {
        ObjBauFeld.SetActive(false);
        FeldPanel = GameObject.Find("FeldPanel");
        FeldPanel.SetActive(false);
    }

    public void ClickRotatePlus()
    {
        transform.Rotate(0, 10, 0);
    }
    public void ClickRotateMinus()
    {
        transform.Rotate(0, -10, 0);
    }
}
