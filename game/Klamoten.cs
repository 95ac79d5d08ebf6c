/*
 * Shows the first child of the object tagged KlamotenPanel while the player stands inside this
 * trigger, and hides it at start and when the player leaves.
 */
using UnityEngine;

public class Klamoten : MonoBehaviour 
{

	public void Start ()
	{
		// FindGameObjectWithTag only returns active objects, so the panel itself must stay active.
		GameObject OutitPanel = GameObject.FindGameObjectWithTag ("KlamotenPanel");
		GameObject ButtonOutfit = OutitPanel.transform.GetChild (0).gameObject;
		ButtonOutfit.gameObject.SetActive (false);
	}



	public void OnTriggerStay (Collider col)
	{
	 // OnTriggerStay fires on every physics step while the player remains inside, so the button is
	 // re-enabled continuously rather than once.
	 if(col.gameObject.CompareTag ("Player"))
		{
			GameObject OutitPanel = GameObject.FindGameObjectWithTag ("KlamotenPanel");
			GameObject ButtonOutfit = OutitPanel.transform.GetChild (0).gameObject;
			ButtonOutfit.gameObject.SetActive (true);
		}
	}

	public void OnTriggerExit (Collider col)
	{
		if(col.gameObject.CompareTag ("Player"))
		{
			GameObject OutitPanel = GameObject.FindGameObjectWithTag ("KlamotenPanel");
			GameObject ButtonOutfit = OutitPanel.transform.GetChild (0).gameObject;
			ButtonOutfit.gameObject.SetActive (false);
		}
	}
}
