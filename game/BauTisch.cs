/*
 * Places a Tisch for 50 Holz taken from the PlayerInfo of the "Player"-tagged object. The prefab
 * is cloned at this transform, and then ObjBauTisch and "TischPanel" are deactivated, which
 * cancelling also does without cost.
 */
using UnityEngine;
using UnityEngine.UI;

public class BauTisch : MonoBehaviour {
	public Transform Tisch;
	private GameObject TischPanel;
	public GameObject ObjBauTisch;	

	private float AddHolz = 50.0f;

	public void ClickOk ()
	{
		PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
		{
			playerInfo.Holz -= AddHolz;

			Instantiate(Tisch, transform.position, transform.rotation);
			ObjBauTisch.SetActive(false);

			TischPanel = GameObject.Find("TischPanel");
		}
		{
			TischPanel.SetActive(false);
		}
	}
	public void ClickAbbrechen()
	{
		ObjBauTisch.SetActive(false);
		
		TischPanel = GameObject.Find("TischPanel");
		TischPanel.SetActive(false);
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
