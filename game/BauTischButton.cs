/*
 * Activates the assigned ObjBauTisch each time KlickBauTisch is called.
 */
using UnityEngine;

public class BauTischButton : MonoBehaviour {
	public GameObject ObjBauTisch;
	public void KlickBauTisch()
	{
		ObjBauTisch.SetActive(true);		
	}
}
