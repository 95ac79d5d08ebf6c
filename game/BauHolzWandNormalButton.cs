/*
 * Shows the assigned preview object when its button is clicked.
 */
using UnityEngine;

public class BauHolzWandNormalButton : MonoBehaviour {
    public GameObject ObjHolzWandNormal;
	public void KlickBauHolzWandNormal()
    {
        ObjHolzWandNormal.SetActive(true);
    }
}
