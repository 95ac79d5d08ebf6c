/*
 * Activates the assigned ObjBetonMauer each time KlickBauBetonMauer is called.
 */
using UnityEngine;

public class BauMauerButton : MonoBehaviour {
	public GameObject ObjBetonMauer;
	public void KlickBauBetonMauer()
	{
		ObjBetonMauer.SetActive(true);		
	}
}
