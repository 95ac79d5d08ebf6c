/*
 * Shows the assigned preview object when its button is clicked.
 */
using UnityEngine;

public class BauHolzZaunButton : MonoBehaviour {
    public GameObject ObjbauHolzZaun;
	public void KlickBauHolzZaun()
    {
        ObjbauHolzZaun.SetActive(true);
    }
}
