/*
 * Click handler that shows the assigned ObjBauBett placement preview object.
 */
using UnityEngine;

public class BauBettButton : MonoBehaviour {
	public GameObject ObjBauBett;

	public void KlickBauBett() {
		ObjBauBett.SetActive (true);


	}
}
