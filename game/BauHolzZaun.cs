/*
 * Places the fertigeHolzZaun prefab from a placement preview. ClickOk takes 10 Holz from the
 * PlayerInfo on the Player-tagged object and spawns the prefab at this object's position and
 * rotation. It then hides the preview and HolzZaunPanel. ClickAbbrechen hides both without
 * charging, and the rotate methods turn the preview in 10-degree steps about its local y axis.
 */
using UnityEngine;
using UnityEngine.UI;

public class BauHolzZaun : MonoBehaviour {
    public Transform fertigeHolzZaun;
    private GameObject holzZaunPanel;
    public GameObject ObjBauHolzZaun;
	private float AddHolz = 10f;

    public void ClickOk()
    {
        PlayerInfo playerInfo = GameObject.FindGameObjectWithTag("Player").GetComponent<PlayerInfo>();
        playerInfo.Holz = playerInfo.Holz - AddHolz;
        Instantiate(fertigeHolzZaun, transform.position, transform.rotation);
        ObjBauHolzZaun.SetActive(false);
        holzZaunPanel = GameObject.Find("HolzZaunPanel");
        holzZaunPanel.SetActive(false);
	}
    public void ClickAbbrechen()
    {
        ObjBauHolzZaun.SetActive(false);
        holzZaunPanel = GameObject.Find("HolzZaunPanel");
        holzZaunPanel.SetActive(false);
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
