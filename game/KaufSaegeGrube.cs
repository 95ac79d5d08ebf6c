/*
 * Activates the assigned scene object when its public handler is called.
 */
using UnityEngine;

public class KaufSaegeGrube: MonoBehaviour
{

	public GameObject ObjSaegeGrube;

	public void KlickBauSaegeGrube()
	{
		ObjSaegeGrube.SetActive(true);
	}

}
