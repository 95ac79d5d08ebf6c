/*
 * Activates the assigned scene object when its public handler is called.
 */
using UnityEngine;

public class KaufLaserZaun: MonoBehaviour
{

	public GameObject ObjLaserZaun;

	public void KlickBauLaserZaun()
	{
		ObjLaserZaun.SetActive(true);
	}

}
