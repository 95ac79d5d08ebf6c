/*
 * Click handler that subtracts AddMessing and AddStahl (100 each) from the player's PlayerInfo and
 * adds AddHelm02Health (10000) to Helm02Health; the Add-named cost fields are subtracted, not
 * added.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BuyHelm02 : MonoBehaviour {

	public void ClickBuyHelm02()
	{
        PlayerInfo stats = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        stats.Messing -= AddMessing;
        stats.Stahl -= AddStahl;
		stats.Helm02Health += AddHelm02Health; 
	}

    private int AddHelm02Health = 10000;
    private int AddMessing = 100;          
    private int AddStahl = 100;
}
