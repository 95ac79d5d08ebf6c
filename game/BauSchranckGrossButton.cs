/*
 * Activates the assigned ObjSchranckGross each time KlickBauSchranckGross is called.
 */
using UnityEngine;

public class BauSchranckGrossButton : MonoBehaviour {
	public GameObject ObjSchranckGross;
	public void KlickBauSchranckGross()
	{
		ObjSchranckGross.SetActive(true);		
	}
}
