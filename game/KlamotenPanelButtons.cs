/*
 * Keeps the clothing panel in step with the player's stock and items on every frame. Update finds
 * the object tagged Player, reads its PlayerInfo, and sets each button or object from the values
 * it finds. For each item an enabling check runs first and a disabling check after it, so the
 * later check wins wherever both match. Material stock decides whether build and buy buttons are
 * white and on, or red and off. Outfit flags swap build buttons for change buttons, and helmet and
 * armour health decides whether their change objects show.
 */
using UnityEngine;
using UnityEngine.UI;

public class KlamotenPanelButtons : MonoBehaviour 
{
	/// <summary>
	/// Shown in place of the matching build button once PlayerInfo marks that outfit as owned.
	/// </summary>
	public GameObject ChangeKlamote01;
	public GameObject ChangeKlamote02;
	public GameObject ChangeKlamote03;
	public GameObject ChangeKlamote04;
	public GameObject ChangeKlamote05;
	
	/// <summary>
	/// These are the Button components that are tinted and switched on or off. The
	/// ButtonBuildKlamote objects below are shown or hidden.
	/// </summary>
	public Button BTBuildKlamote01;
	public Button BTBuildKlamote02;
	public Button BTBuildKlamote03;
	public Button BTBuildKlamote04;
	public Button BTBuildKlamote05;
	
	/// <summary>
	/// Activated and deactivated as a whole by the ownership flags. This is separate from the
	/// enabled state of the BTBuildKlamote buttons.
	/// </summary>
	public GameObject ButtonBuildKlamote01;
	public GameObject ButtonBuildKlamote02;
	public GameObject ButtonBuildKlamote03;
	public GameObject ButtonBuildKlamote04;
	public GameObject ButtonBuildKlamote05;

	/// <summary>
	/// Each is gated on its own material thresholds further down.
	/// </summary>
	public Button BTbuyHelm01;
	public Button BTbuyHelm02;
	public Button BTbuyBauHelm;
	public Button BTbuyRuestung01;
	public Button BTbuyRuestung02;
	
	/// <summary>
	/// Visible only while the matching item's health is above 0.
	/// </summary>
	public GameObject ChangeHelm01;
	public GameObject ChangeHelm02;
	public GameObject ChangeBauHelm;
	public GameObject ChangeRuestung01;
	public GameObject ChangeRuestung02;


	/// <summary>
	/// No state is kept between frames, so any change in PlayerInfo shows up on the next frame.
	/// Reordering an enable check after its disable check would change who wins at the exact
	/// threshold values.
	/// </summary>
	void Update ()
	{


		// Looks up the player every frame; the Player object must carry a PlayerInfo component.
		PlayerInfo PlayerInfo = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo> ();
		
		// All five build buttons share one Stoff threshold. This switches the Button component
		// itself on or off and tints its image.
		if(PlayerInfo.Stoff >= 249.99)
		{
			BTBuildKlamote01.enabled = true;
			BTBuildKlamote01.image.color = Color.white;
			
			BTBuildKlamote02.enabled = true;
			BTBuildKlamote02.image.color = Color.white;
			
			BTBuildKlamote03.enabled = true;
			BTBuildKlamote03.image.color = Color.white;
			
			BTBuildKlamote04.enabled = true;
			BTBuildKlamote04.image.color = Color.white;
			
			BTBuildKlamote05.enabled = true;
			BTBuildKlamote05.image.color = Color.white;
		}
		
		// This later block leaves the buttons disabled and red below 250. Example: 250 enables
		// them, 249 does not.
		if(PlayerInfo.Stoff <= 249.99)
		{
			BTBuildKlamote01.enabled = false;
			BTBuildKlamote01.image.color =  Color.red;

			BTBuildKlamote02.enabled= false;
			BTBuildKlamote02.image.color = Color.red;
			
			BTBuildKlamote03.enabled = false;
			BTBuildKlamote03.image.color = Color.red;
			
			BTBuildKlamote04.enabled = false;
			BTBuildKlamote04.image.color = Color.red;
			
			BTBuildKlamote05.enabled = false;
			BTBuildKlamote05.image.color = Color.red;
	
		}

		// An owned outfit, value 1, swaps its build button for its change button. Any value other
		// than 0 or 1 leaves both untouched.
		if(PlayerInfo.Klamote01 == 1)
		{
			// Example: Klamote01 at 1 hides the build button and shows the change object. At 0 it
			// is the other way round.
			ButtonBuildKlamote01.SetActive(false);
			ChangeKlamote01.SetActive(true);
		}

		if(PlayerInfo.Klamote01 == 0)
		{
			ButtonBuildKlamote01.SetActive(true);
			ChangeKlamote01.SetActive(false);
		}

		if (PlayerInfo.Klamote02 == 1) 
		{
			ButtonBuildKlamote02.SetActive (false);
			ChangeKlamote02.SetActive (true);
		}
		
		if (PlayerInfo.Klamote02 == 0) 
		{
			ButtonBuildKlamote02.SetActive (true);
			ChangeKlamote02.SetActive (false);
		}

		if (PlayerInfo.Klamote03 == 1) 
		{
			ButtonBuildKlamote03.SetActive (false);
			ChangeKlamote03.SetActive (true);
		}

		if (PlayerInfo.Klamote03 == 0) 
		{
			ButtonBuildKlamote03.SetActive (true);
			ChangeKlamote03.SetActive (false);
		}

		if (PlayerInfo.Klamote04 == 1) 
		{
			ButtonBuildKlamote04.SetActive (false);
			ChangeKlamote04.SetActive (true);
		}
		
		if (PlayerInfo.Klamote04 == 0) 
		{
			ButtonBuildKlamote04.SetActive (true);
			ChangeKlamote04.SetActive (false);
		}

		if (PlayerInfo.Klamote05 == 1) 
		{
			ButtonBuildKlamote05.SetActive (false);
			ChangeKlamote05.SetActive (true);
		}
		
		if (PlayerInfo.Klamote05 == 0) 
		{
			ButtonBuildKlamote05.SetActive (true);
			ChangeKlamote05.SetActive (false);
		}

		// At exactly 0 health both checks pass, and the later one hides the item. So it shows only
		// for health above 0.
		if(PlayerInfo.Helm01Health >= 0)
		{
			ChangeHelm01.SetActive(true);
		}
		if(PlayerInfo.Helm01Health <= 0)
		{
			ChangeHelm01.SetActive(false);
		}

		// Same rule as Helm01: health 0 or below hides the object.
		if(PlayerInfo.Helm02Health >= 0)
		{
			ChangeHelm02.SetActive(true);
		}
		if(PlayerInfo.Helm02Health <= 0)
		{
			ChangeHelm02.SetActive(false);
		}

		if(PlayerInfo.BauHelmHealth >= 0)
		{
			ChangeBauHelm.SetActive(true);
		}
		if(PlayerInfo.BauHelmHealth <= 0)
		{
			ChangeBauHelm.SetActive(false);
		}

		if(PlayerInfo.Ruestung01Health >= 0)
		{
			ChangeRuestung01.SetActive(true);
		}
		if(PlayerInfo.Ruestung01Health <= 0)
		{
			ChangeRuestung01.SetActive(false);
		}

		if(PlayerInfo.Ruestung02Health >= 0)
		{
			ChangeRuestung02.SetActive(true);
		}
		if(PlayerInfo.Ruestung02Health <= 0)
		{
			ChangeRuestung02.SetActive(false);
		}

		// Each purchase is gated on both steel and brass.
		if(PlayerInfo.Stahl >= 49.99 && PlayerInfo.Messing >= 49.99)
		{
			// Because the disable checks below also match at exactly 49.99, a value must be above
			// 49.99 to stay enabled.
			BTbuyHelm01.enabled = true;
			BTbuyHelm01.image.color = Color.white;	
		}
		// The disabling checks run after the enabling one and take precedence when either material
		// is short.
		if(PlayerInfo.Stahl <= 49.99)
		{
			BTbuyHelm01.enabled = false;
			BTbuyHelm01.image.color =  Color.red;
		}
		if(PlayerInfo.Messing <= 49.99)
		{
			BTbuyHelm01.enabled = false;
			BTbuyHelm01.image.color =  Color.red;
		}

		// Example: Stahl 120 and Messing 80 fail the enable check. The Messing check then turns
		// the button red. Both must be above 99.99.
		if(PlayerInfo.Stahl >= 99.99 && PlayerInfo.Messing >= 99.99)
		{
			BTbuyHelm02.enabled = true;
			BTbuyHelm02.image.color = Color.white;	
		}
		if(PlayerInfo.Stahl <= 99.99)
		{
			BTbuyHelm02.enabled = false;
			BTbuyHelm02.image.color =  Color.red;
		}
		if(PlayerInfo.Messing <= 99.99)
		{
			BTbuyHelm02.enabled = false;
			BTbuyHelm02.image.color =  Color.red;
		}

		// The construction helmet needs iron only. 100 enables it, and 99.99 leaves it red.
		if(PlayerInfo.Eisen >= 99.99)
		{
			// Because the threshold uses Eisen alone, steel and brass stock have no effect here.
			BTbuyBauHelm.enabled = true;
			BTbuyBauHelm.image.color = Color.white;	
		}
		if(PlayerInfo.Eisen <= 99.99)
		{
			BTbuyBauHelm.enabled = false;
			BTbuyBauHelm.image.color =  Color.red;
		}

		// Uses the same thresholds as Helm02, so both buttons always change state together.
		if(PlayerInfo.Stahl >= 99.99 && PlayerInfo.Messing >= 99.99)
		{
			BTbuyRuestung01.enabled = true;
			BTbuyRuestung01.image.color = Color.white;	
		}
		if(PlayerInfo.Stahl <= 99.99)
		{
			BTbuyRuestung01.enabled = false;
			BTbuyRuestung01.image.color =  Color.red;
		}
		if(PlayerInfo.Messing <= 99.99)
		{
			BTbuyRuestung01.enabled = false;
			BTbuyRuestung01.image.color =  Color.red;
		}

		// Example: Stahl exactly 149.99 with Messing 200 passes the enable check. The Stahl
		// disable check then matches and turns the button red, so 150 is needed.
		if(PlayerInfo.Stahl >= 149.99 && PlayerInfo.Messing >= 149.99)
		{
			BTbuyRuestung02.enabled = true;
			BTbuyRuestung02.image.color = Color.white;	
		}
		if(PlayerInfo.Stahl <= 149.99)
		{
			BTbuyRuestung02.enabled = false;
			BTbuyRuestung02.image.color =  Color.red;
		}
		if(PlayerInfo.Messing <= 149.99)
		{
			BTbuyRuestung02.enabled = false;
			BTbuyRuestung02.image.color =  Color.red;
		}

	}

}
