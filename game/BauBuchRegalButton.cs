/*
 * Shows the assigned preview object when its button is clicked.
 */
using UnityEngine;

public class BauBuchRegalButton : MonoBehaviour {
    public GameObject ObjBauBuchRegal;
	public void KlickBauBuchRegal()
    {
        ObjBauBuchRegal.SetActive(true);
    }
}
