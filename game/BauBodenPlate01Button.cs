/*
 * Click handler that shows the assigned ObjBodenPlate01 placement preview object.
 */
using UnityEngine;

public class BauBodenPlate01Button : MonoBehaviour {
	public GameObject ObjBodenPlate01;

	public void KlickBauBodenPlate01() {
		ObjBodenPlate01.SetActive (true);


	}
}
