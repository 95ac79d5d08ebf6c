/*
 * Activates the assigned scene object when its public handler is called.
 */
using UnityEngine;

public class KaufWindGenerator: MonoBehaviour
{

	public GameObject ObjWindGenerator;

	public void KlickBauWindGenerator()
	{
		ObjWindGenerator.SetActive(true);
	}

}
