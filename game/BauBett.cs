/*
 * Placement preview for a Bett: ClickOk deducts 150 Holz, instantiates the Bett prefab at the
 * preview's position and rotation and hides the preview and BettPanel; ClickAbbrechen just hides
 * them, and the rotate buttons turn 10 degrees about Z.
 */
using UnityEngine;

public class BauBett : MonoBehaviour {
	public Transform Bett;
	GameObject BettPanel;
	public GameObject ObjBauBett;
	float AddHolz = 150f;

	public void ClickOk() {
		PlayerInfo Holz = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo> ();
		Holz.Holz -= AddHolz;
		Instantiate (Bett, transform.position, transform.rotation);
		ObjBauBett.SetActive (false);
		BettPanel = GameObject.Find ("BettPanel");
		BettPanel.SetActive (false);


	}
	public void ClickAbbrechen() {
		
		ObjBauBett.SetActive (false);
		BettPanel = GameObject.Find ("BettPanel");
		BettPanel.SetActive (false);
	}
	public void ClickRotatePlus() {
		transform.Rotate (0,0,10);


	}
	public void ClickRotateMinus() {
		transform.Rotate (0,0,-10);


	}
}
