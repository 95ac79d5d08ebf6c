/*
 * Places a WC for 35 Holz. ClickOk charges the PlayerInfo on the "Player" object, clones WC at
 * this transform's position and rotation, and deactivates ObjBauWC and "WCPanel". ClickAbbrechen
 * skips the charge and the clone.
 */
using UnityEngine;
using UnityEngine.UI;

public class BauWC : MonoBehaviour {
	public Transform WC;
	private GameObject WCPanel;
	public GameObject ObjBauWC;	

	private float AddHolz = 35.0f;

	public void ClickOk ()
	{
		PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
		{
			playerInfo.Holz -= AddHolz;

			Instantiate(WC, transform.position, transform.rotation);
			ObjBauWC.SetActive(false);

			WCPanel = GameObject.Find("WCPanel");
		}
		{
			WCPanel.SetActive(false);
		}
	}
	public void ClickAbbrechen()
	{
		ObjBauWC.SetActive(false);
		
		WCPanel = GameObject.Find("WCPanel");
		WCPanel.SetActive(false);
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
