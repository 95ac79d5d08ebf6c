/*
 * Shows the assigned preview object when its button is clicked.
 */
using UnityEngine;

public class BauCouchButton : MonoBehaviour {
    public GameObject ObjCouch;
	public void KlickBauCouch()
    {
        ObjCouch.SetActive(true);
    }
}
