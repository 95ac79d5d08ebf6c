/*
 * Places a SchranckKlein for 50 Holz taken from the PlayerInfo on the "Player"-tagged object,
 * cloning the prefab at this transform. Confirming and cancelling both deactivate
 * ObjBauSchranckKlein and the object found as "SchranckKleinPanel", and the rotate methods step
 * this transform by 10 degrees about Z.
 */
using UnityEngine;
using UnityEngine.UI;

public class BauSchranckKlein : MonoBehaviour {
	public Transform SchranckKlein;
	private GameObject SchranckKleinPanel;
	public GameObject ObjBauSchranckKlein;
	
	private float AddHolz = 50.0f;

	public void ClickOk ()
	{
		PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
		{
			playerInfo.Holz -= AddHolz;
			
			Instantiate(SchranckKlein, transform.position, transform.rotation);
			ObjBauSchranckKlein.SetActive(false);
			
			SchranckKleinPanel = GameObject.Find("SchranckKleinPanel");
		}
		{
			SchranckKleinPanel.SetActive(false);
		}
	}
	public void ClickAbbrechen()
	{
		ObjBauSchranckKlein.SetActive(false);
		
		SchranckKleinPanel = GameObject.Find("SchranckKleinPanel");
		SchranckKleinPanel.SetActive(false);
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
