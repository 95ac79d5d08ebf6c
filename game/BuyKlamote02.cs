/*
 * Click handler that subtracts 250 Stoff from the player's PlayerInfo and adds AddKlamote to
 * Klamote02; AddKlamote is public, so the Inspector can change it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BuyKlamote02 : MonoBehaviour {

	public void ClickBuyKlamote02()
	{
        PlayerInfo stats = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        stats.Stoff -= AddStoff;
		stats.Klamote02 += AddKlamote; 
	}

    public int AddKlamote = 1;
    private int AddStoff = 250;          
}
