/*
 * Handles placing a LaserZaun: ClickOk takes the build cost from the PlayerInfo on the object
 * tagged "Player". It then clones the LaserZaun prefab at this object's position and rotation, and
 * deactivates ObjBauLaserZaun and the panel found by name. ClickAbbrechen does only the two
 * deactivations.
 */
using UnityEngine;
using UnityEngine.UI;

public class BauLaserZaun : MonoBehaviour {
	public Transform LaserZaun;
	private GameObject LaserZaunPanel;
	public GameObject ObjBauLaserZaun;	

	/// <summary>
	/// Build cost for one confirm, subtracted from the matching PlayerInfo stock.
	/// </summary>
	private float AddStahlBeton = 25.0f;
	private float AddPlatinen = 25.0f;
	private float AddDiamanten = 50.0f;

	public void ClickOk ()
	{
		PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
		{
			playerInfo.StahlBeton -= AddStahlBeton;
			playerInfo.Platinen -= AddPlatinen;
			playerInfo.Diamanten -= AddDiamanten;

			Instantiate(LaserZaun, transform.position, transform.rotation);
			ObjBauLaserZaun.SetActive(false);

			// GameObject.Find sees only active objects, so the panel must be active and named
			// exactly "LaserZaunPanel".
			LaserZaunPanel = GameObject.Find("LaserZaunPanel");
		}
		{
			LaserZaunPanel.SetActive(false);
		}
	}
	public void ClickAbbrechen()
	{
		ObjBauLaserZaun.SetActive(false);
		
		LaserZaunPanel = GameObject.Find("LaserZaunPanel");
		LaserZaunPanel.SetActive(false);
	}	
	public void ClickRotatePlus()
	{
		// Turns this transform 10 degrees about its local Z axis per click.
		transform.Rotate(0, 0, 10);
	}
	public void ClickRotateMinus()
	{
		transform.Rotate(0, 0, -10);
	}
		
}
