/*
 * Places a StehLampe costing 25 Eisen, 10 Stoff and 5 Platinen, all taken from the PlayerInfo on
 * the "Player"-tagged object before the prefab is cloned at this transform. Both ClickOk and
 * ClickAbbrechen then deactivate ObjBauStehLampe and the object named "StehLampePanel".
 */
using UnityEngine;
using UnityEngine.UI;

public class BauStehLampe : MonoBehaviour {
	public Transform StehLampe;
	private GameObject StehLampePanel;
	public GameObject ObjBauStehLampe;	

	private float AddEisen = 25.0f;
	private float AddStoff = 10.0f;
	private float AddPlatinen = 5.0f;

	public void ClickOk ()
	{
		// FindWithTag returns null when no active object has the "Player" tag, and the
		// GetComponent call then throws.
		PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
		{
			playerInfo.Eisen -= AddEisen;
			playerInfo.Stoff -= AddStoff;
			playerInfo.Platinen -= AddPlatinen;

			Instantiate(StehLampe, transform.position, transform.rotation);
			ObjBauStehLampe.SetActive(false);

			StehLampePanel = GameObject.Find("StehLampePanel");
		}
		{
			StehLampePanel.SetActive(false);
		}
	}
	public void ClickAbbrechen()
	{
		ObjBauStehLampe.SetActive(false);
		
		StehLampePanel = GameObject.Find("StehLampePanel");
		StehLampePanel.SetActive(false);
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
