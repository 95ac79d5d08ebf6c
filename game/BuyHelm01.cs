/*
 * Click handler that subtracts AddMessing and AddStahl (50 each) from the player's PlayerInfo and
 * adds AddHelm01Health (15000) to Helm01Health; the Add-named cost fields are subtracted, not
 * added.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BuyHelm01 : MonoBehaviour {

	public void ClickBuyHelm01()
	{
        PlayerInfo stats = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        stats.Messing -= AddMessing;
        stats.Stahl -= AddStahl;
		stats.Helm01Health += AddHelm01Health; 
	}

    private int AddHelm01Health = 15000;
    private int AddMessing = 50;          
    private int AddStahl = 50;
}
