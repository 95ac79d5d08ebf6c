/*
 * Shows the assigned preview object when its button is clicked.
 */
using UnityEngine;

public class BauDrahtTuerButton : MonoBehaviour {
    public GameObject ObjDrahtTuer;
	public void KlickBauDrahtTuer()
    {
        ObjDrahtTuer.SetActive(true);
    }
}
