/*
 * Activates the assigned ObjWC each time KlickBauWC is called.
 */
using UnityEngine;

public class BauWCButton : MonoBehaviour {
	public GameObject ObjWC;
	public void KlickBauWC()
	{
		ObjWC.SetActive(true);		
	}
}
