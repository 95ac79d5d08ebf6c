/*
 * Shows the assigned preview object when its button is clicked.
 */
using UnityEngine;

public class BauFeldButton : MonoBehaviour {
    public GameObject ObjFeld;
	public void KlickBauFeld()
    {
        ObjFeld.SetActive(true);
    }
}
