/*
 * Shows the assigned preview object when its button is clicked.
 */
using UnityEngine;

public class BauBrunnenButton : MonoBehaviour {
    public GameObject ObjBrunnen;
	public void KlickBauBrunnen()
    {
        ObjBrunnen.SetActive(true);
    }
}
