/*
 * Click handler that subtracts AddEisen (100) from Eisen and adds AddBauHelmHealth (2000) to
 * BauHelmHealth on the player's PlayerInfo.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BuyBauHelm : MonoBehaviour {

	public void ClickBuyBauHelm()
	{
        PlayerInfo stats = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        stats.Eisen -= AddEisen;
		stats.BauHelmHealth += AddBauHelmHealth; 
	}

    private int AddBauHelmHealth = 2000;
    private int AddEisen = 100;
}
