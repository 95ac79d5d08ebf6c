/*
 * Activates the assigned scene object when its public handler is called.
 */
using UnityEngine;

public class KaufTeppiche: MonoBehaviour
{

	public GameObject ObjTeppiche;

	public void KlickBauTeppiche()
	{
		ObjTeppiche.SetActive(true);
	}

}
