/*
 * Shows the assigned preview object when its button is clicked.
 */
using UnityEngine;

public class BauInnenWandTuerButton : MonoBehaviour {
    public GameObject ObjInnenWandTuer;
	public void KlickBauInnenWandTuer()
    {
        ObjInnenWandTuer.SetActive(true);
    }
}
