/*
 * Activates Baum on each trigger entry and deactivates it only when the count of entries drops
 * back to zero.
 */
using UnityEngine;

public class BaumActive : MonoBehaviour {
	public GameObject Baum;
	int inside;
	public void OnTriggerEnter()
	{
	    inside++;
	    Baum.SetActive (true);
	}
	public void OnTriggerExit()
	{		
		if (--inside == 0)
		{
			Baum.SetActive (false);
		}
	}
}
