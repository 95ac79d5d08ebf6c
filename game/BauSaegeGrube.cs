/*
 * Places a SaegeGrube prefab at this object's position and rotation after ClickOk deducts 25
 * StahlBeton, 25 Platinen and 50 Eisen from the PlayerInfo on the "Player"-tagged object. ClickOk
 * and ClickAbbrechen both deactivate ObjBauSaegeGrube and the panel looked up by name.
 */
using UnityEngine;
using UnityEngine.UI;

public class BauSaegeGrube : MonoBehaviour {
	public Transform SaegeGrube;
	private GameObject SaegeGrubePanel;
	public GameObject ObjBauSaegeGrube;	

	private float AddStahlBeton = 25.0f;
	private float AddPlatinen = 25.0f;
	private float AddEisen = 50.0f;

	public void ClickOk ()
	{
		PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
		{
			playerInfo.StahlBeton -= AddStahlBeton;
			playerInfo.Platinen -= AddPlatinen;
			playerInfo.Eisen -= AddEisen;

			Instantiate(SaegeGrube, transform.position, transform.rotation);
			ObjBauSaegeGrube.SetActive(false);

			SaegeGrubePanel = GameObject.Find("SaegeGrubePanel");
		}
		{
			SaegeGrubePanel.SetActive(false);
		}
	}
	public void ClickAbbrechen()
	{
		ObjBauSaegeGrube.SetActive(false);
		
		// If no active object is named "SaegeGrubePanel", Find returns null and the SetActive call
		// throws.
		SaegeGrubePanel = GameObject.Find("SaegeGrubePanel");
		SaegeGrubePanel.SetActive(false);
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
