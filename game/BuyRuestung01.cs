/*
 * Click handler that subtracts AddMessing and AddStahl (100 each) from the player's PlayerInfo and
 * adds AddRuestung01Health (30000) to Ruestung01Health; the Add-named cost fields are subtracted,
 * not added.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BuyRuestung01 : MonoBehaviour {

	public void ClickBuyRuestung01()
	{
        PlayerInfo stats = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        stats.Messing -= AddMessing;
        stats.Stahl -= AddStahl;
		stats.Ruestung01Health += AddRuestung01Health; 
	}

    private int AddRuestung01Health = 30000;
    private int AddMessing = 100;          
    private int AddStahl = 100;
}
