/*
 * Placement preview for a Berenfalle: ClickOk deducts 5 Stahl, spawns the prefab at the preview's
 * current position and rotation and hides the preview and BerenfallePanel, while ClickAbbrechen
 * only hides them and the rotate buttons turn 10 degrees about Y.
 */
using UnityEngine;

public class BauBerenfalle : MonoBehaviour {
	public Transform Berenfalle;
	GameObject BerenfallePanel;
	public GameObject ObjBauBerenfalle;
	float AddStahl = 5f;

	public void ClickOk() {
		PlayerInfo ress = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo> ();
		ress.Stahl -= AddStahl;
		Instantiate (Berenfalle, transform.position, transform.rotation);
		ObjBauBerenfalle.SetActive (false);
		BerenfallePanel = GameObject.Find ("BerenfallePanel");
		BerenfallePanel.SetActive (false);


	}
	public void ClickAbbrechen() {
		
		ObjBauBerenfalle.SetActive (false);
		BerenfallePanel = GameObject.Find ("BerenfallePanel");
		BerenfallePanel.SetActive (false);
	}
	public void ClickRotatePlus() {
		transform.Rotate (0,10,0);


	}
	public void ClickRotateMinus() {
		transform.Rotate (0,-10,0);


	}
}
