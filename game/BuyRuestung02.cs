/*
 * Click handler that subtracts AddMessing and AddStahl (150 each) from the player's PlayerInfo and
 * adds AddRuestung02Health (20000) to Ruestung02Health; the Add-named cost fields are subtracted,
 * not added.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BuyRuestung02 : MonoBehaviour {

	public void ClickBuyRuestung02()
	{
        PlayerInfo stats = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        stats.Messing -= AddMessing;
        stats.Stahl -= AddStahl;
		stats.Ruestung02Health += AddRuestung02Health; 
	}

    private int AddRuestung02Health = 20000;
    private int AddMessing = 150;          
    private int AddStahl = 150;
}
