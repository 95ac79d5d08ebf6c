/*
 * Shows the assigned preview object when its button is clicked.
 */
using UnityEngine;

public class BauInnenWandNormalButton : MonoBehaviour {
    public GameObject ObjInnenWandNormal;
	public void KlickBauInnenWandNormal()
    {
        ObjInnenWandNormal.SetActive(true);
    }
}
