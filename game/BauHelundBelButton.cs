/*
 * Shows the assigned preview object when its button is clicked.
 */
using UnityEngine;

public class BauHelundBelButton : MonoBehaviour {
    public GameObject ObjHelundBel;
	public void KlickBauHelundBel()
    {
        ObjHelundBel.SetActive(true);
    }
}
