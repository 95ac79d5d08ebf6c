using UnityEngine;

/// <summary>
/// Shows the Baum object while something is inside this trigger, and hides it again on exit.
/// </summary>
public class BaumActive : MonoBehaviour {
	public GameObject Baum;
	public void OnTriggerEnter()
	{
	    Baum.SetActive (true);
	}
	public void OnTriggerExit()
	{		
		Baum.SetActive (false);
	}
}
