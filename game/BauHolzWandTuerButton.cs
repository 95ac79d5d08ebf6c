/*
 * Shows the assigned preview object when its button is clicked.
 */
using UnityEngine;

public class BauHolzWandTuerButton : MonoBehaviour {
    public GameObject ObjHolzWandTuer;
	public void KlickBauHolzWandTuer()
    {
        ObjHolzWandTuer.SetActive(true);
    }
}
