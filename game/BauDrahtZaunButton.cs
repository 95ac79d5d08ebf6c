/*
 * Shows the assigned preview object when its button is clicked.
 */
using UnityEngine;

public class BauDrahtZaunButton : MonoBehaviour {
    public GameObject ObjDrahtZaun;
	public void KlickBauDrahtZaun()
    {
        ObjDrahtZaun.SetActive(true);
    }
}
