/*
 * Activates the assigned ObjStehLampe each time KlickBauStehLampe is called.
 */
using UnityEngine;

public class BauStehlampeButton : MonoBehaviour {
	public GameObject ObjStehLampe;
	public void KlickBauStehLampe()
	{
		ObjStehLampe.SetActive(true);		
	}
}
