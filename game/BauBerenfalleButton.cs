/*
 * Click handler that shows the assigned ObjBerenfalle placement preview object.
 */
using UnityEngine;

public class BauBerenfalleButton : MonoBehaviour {
	public GameObject ObjBerenfalle;

	public void KlickBauBerenfalle() {
		ObjBerenfalle.SetActive (true);


	}
}
