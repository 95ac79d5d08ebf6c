/*
 * Places a BetonMauer. ClickOk charges 5 StahlBeton to the "Player" object's PlayerInfo, clones
 * BetonMauer at this transform, then deactivates ObjBauBetonMauer and the object named
 * "BetonMauerPanel". ClickAbbrechen only does the two deactivations.
 */
using UnityEngine;
using UnityEngine.UI;

public class BauMauer : MonoBehaviour {
	public Transform BetonMauer;
	private GameObject BetonMauerPanel;
	public GameObject ObjBauBetonMauer;	

	private float AddStahlBeton = 5.0f;

	public void ClickOk ()
	{
		PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
		{
			playerInfo.StahlBeton -= AddStahlBeton;

			Instantiate(BetonMauer, transform.position, transform.rotation);
			ObjBauBetonMauer.SetActive(false);

			// The bare braces around these steps only open scopes, so the lookup and the
			// deactivation below always run.
			BetonMauerPanel = GameObject.Find("BetonMauerPanel");
		}
		{
			BetonMauerPanel.SetActive(false);
		}
	}
	public void ClickAbbrechen()
	{
		ObjBauBetonMauer.SetActive(false);
		
		BetonMauerPanel = GameObject.Find("BetonMauerPanel");
		BetonMauerPanel.SetActive(false);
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
