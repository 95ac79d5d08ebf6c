/*
 * Activates the assigned ObjSchranckKlein each time KlickBauSchranckKlein is called.
 */
using UnityEngine;

public class BauSchranckKleinButton : MonoBehaviour {
	public GameObject ObjSchranckKlein;
	public void KlickBauSchranckKlein()
	{
		ObjSchranckKlein.SetActive(true);		
	}
}
