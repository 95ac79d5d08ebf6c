/*
 * Placement preview for floor pieces that cycles through three variants. ClickWeiter and
 * ClickZurueck step the Bp index, Update wraps it into 0 to 2 and shows the matching preview
 * object while setting its flag, and ClickOk charges 20 Stein and instantiates every prefab whose
 * flag is set before hiding the preview and SteinBodenPanel.
 */
using UnityEngine;

public class BauBodenPlate : MonoBehaviour {
	public GameObject ObjBauSteinBoden;
	public bool SteinBodenPlate;
	public bool SteinBodenFliseWeiss;
	public bool SteinBodenFliseBlau;
	public Transform RessSteinBodenPlate;
	public Transform RessSteinBodenFliseWeiss;
	public Transform RessSteinBodenFliseBlau;
	public GameObject ObjSteinBodenPlate;
	public GameObject ObjSteinBodenFliseWeiss;
	public GameObject ObjSteinBodenFliseBlau;
	public float Bp;
	GameObject SteinBodenPanel;
	float AddStein = 20f;

	public void ClickOk() {
		PlayerInfo ress = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo> ();
		// The Stein cost is the same for all three variants.
		ress.Stein -= AddStein;

		if (SteinBodenPlate == true) {
			Instantiate (RessSteinBodenPlate, transform.position, transform.rotation);
		}
		if (SteinBodenFliseWeiss == true) {
			Instantiate (RessSteinBodenFliseWeiss, transform.position, transform.rotation);
		}
		if (SteinBodenFliseBlau == true) {
			Instantiate (RessSteinBodenFliseBlau, transform.position, transform.rotation);
		}
		ObjBauSteinBoden.SetActive (false);
		SteinBodenPanel = GameObject.Find ("SteinBodenPanel");
		SteinBodenPanel.SetActive (false);


	}
	public void ClickAbbrechen() {

		ObjBauSteinBoden.SetActive (false);
		SteinBodenPanel = GameObject.Find ("SteinBodenPanel");
		SteinBodenPanel.SetActive (false);
	}
	public void ClickRotatePlus() {
		transform.Rotate (0,0,10);


	}
	public void ClickRotateMinus() {
		transform.Rotate (0,0,-10);


	}
	public void ClickWeiter(){
		Bp++;


	}
	public void ClickZurueck(){
		Bp--;


	}
	void Update(){
		// Wrap-around: from 0, ClickZurueck gives -1, which becomes 2; from 2, ClickWeiter gives
		// 3, which becomes 0.
		if (Bp <= -0.99) {
			Bp = 2f;
		}
		if (Bp == 3) {
			Bp = 0f;
		}
		//Plate
		if (Bp == 0) {
			SteinBodenPlate = true;
			ObjSteinBodenPlate.SetActive(true);
		}
		// The overlapping thresholds leave exactly one flag set: at Bp 1, Weiss is set and Plate
		// and Blau cleared; at Bp 2, Weiss is first set and then cleared again by the Blau block,
		// leaving only Blau.
		if (Bp <= 0.99) {
			SteinBodenFliseWeiss = false;
			ObjSteinBodenFliseWeiss.SetActive(false);
		}

		//Weiß
		if (Bp >= 0.99) {
			SteinBodenPlate = false;
			ObjSteinBodenPlate.SetActive(false);
			SteinBodenFliseWeiss = true;
			ObjSteinBodenFliseWeiss.SetActive(true);
		}
		if (Bp <= 1.99) {
			SteinBodenFliseBlau = false;
			ObjSteinBodenFliseBlau.SetActive(false);
		}

		//Blau
		if (Bp >= 1.99) {
			SteinBodenFliseWeiss = false;
			ObjSteinBodenFliseWeiss.SetActive(false);
			SteinBodenFliseBlau = true;
			ObjSteinBodenFliseBlau.SetActive(true);
		}
	}

}
