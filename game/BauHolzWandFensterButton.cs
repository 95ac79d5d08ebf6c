/*
 * Shows the assigned preview object when its button is clicked.
 */
using UnityEngine;

public class BauHolzWandFensterButton : MonoBehaviour {
    public GameObject ObjHolzWandFenster;
	public void KlickBauHolzWandFenster()
    {
        ObjHolzWandFenster.SetActive(true);
    }
}
