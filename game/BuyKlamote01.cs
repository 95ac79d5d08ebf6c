/*
 * Click handler that subtracts 250 Stoff from the player's PlayerInfo and adds AddKlamote to
 * Klamote01; AddKlamote is public, so the Inspector can change it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BuyKlamote01 : MonoBehaviour {

	public void ClickBuyKlamote01()
	{
        PlayerInfo stats = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        stats.Stoff -= AddStoff;
		stats.Klamote01 += AddKlamote; 
	}

    public int AddKlamote = 1;
    private int AddStoff = 250;          
}
