/*
 * Shows the sixth outfit on the player and hides the other five. It finds the player by tag, takes
 * its seventh child as the outfit holder, and toggles that holder's children 0 through 5.
 */
using UnityEngine;

public class Klamote05 : MonoBehaviour 
{
	

	public void ChangeKlamote05 ()
	{
		GameObject AnziehStation = GameObject.FindGameObjectWithTag ("Player");
		// The player needs at least seven children and the holder at least six, or GetChild
		// throws.
		GameObject KlamotenTrager = AnziehStation.transform.GetChild(6).gameObject;
		
		GameObject Outit0 = KlamotenTrager.transform.GetChild(0).gameObject;
		Outit0.SetActive(false);
		
		GameObject Outit1 = KlamotenTrager.transform.GetChild(1).gameObject;
		Outit1.SetActive(false);
		
		GameObject Outit2 = KlamotenTrager.transform.GetChild(2).gameObject;
		Outit2.SetActive(false);
		
		GameObject Outit3 = KlamotenTrager.transform.GetChild(3).gameObject;
		Outit3.SetActive(false);
		
		GameObject Outit4 = KlamotenTrager.transform.GetChild(4).gameObject;
		Outit4.SetActive(false);
		
		GameObject Outit5 = KlamotenTrager.transform.GetChild(5).gameObject;
		Outit5.SetActive(true);
	}




	
}
