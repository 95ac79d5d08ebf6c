/*
 * Shows the assigned preview object when its button is clicked.
 */
using UnityEngine;

public class BauKaminButton : MonoBehaviour {
    public GameObject ObjKamin;
	public void KlickBauKamin()
    {
        ObjKamin.SetActive(true);
    }
}
