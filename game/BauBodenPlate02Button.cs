/*
 * Shows the assigned preview object when its button is clicked.
 */
using UnityEngine;

public class BauBodenPlate02Button : MonoBehaviour {
    public GameObject ObjBodenPlate02;
	public void KlickBauBodenPlate02()
    {
        ObjBodenPlate02.SetActive(true);
    }
}
