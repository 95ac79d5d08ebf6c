/*
 * Activates the assigned ObjBauStuhl each time KlickBauStuhl is called.
 */
using UnityEngine;

public class BauStuhlButton : MonoBehaviour {
	public GameObject ObjBauStuhl;
	public void KlickBauStuhl()
	{
		ObjBauStuhl.SetActive(true);		
	}
}
