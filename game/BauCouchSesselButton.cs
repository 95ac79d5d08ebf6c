/*
 * Shows the assigned preview object when its button is clicked.
 */
using UnityEngine;

public class BauCouchSesselButton : MonoBehaviour {
    public GameObject ObjCouchSessel;
	public void KlickBauCouchSessel()
    {
        ObjCouchSessel.SetActive(true);
    }
}
