/*
 * Click handler that trades AddHolz and AddStein (100 each) for AddSamen Samen (20 by default,
 * editable in the Inspector) on the player's PlayerInfo.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BuySamen : MonoBehaviour {

	public void ClickBuySamen()
	{
        PlayerInfo stats = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        stats.Holz -= AddHolz;
        stats.Stein -= AddStein;
		stats.Samen += AddSamen; 
	}

    public int AddSamen = 20;
    private int AddHolz = 100;          
    private int AddStein = 100;
}
