/*
 * Repair actions that each look up the Player-tagged object's PlayerInfo and add a fixed amount to
 * one equipment durability counter. No resources are charged and no upper limit is applied in this
 * class, so repeated calls keep raising the value.
 */
using UnityEngine;

public class Ambos : MonoBehaviour {
	/// <summary>
	/// Fixed increments per repair; for example one RepairAxt call raises axtHealth by 251, while
	/// the helmet and armour amounts are far larger than the tool ones.
	/// </summary>
	int AddAxtHealth = 251;
	int AddSpitzhackeHealth = 251;
	int AddSchwertHealth = 1000;
	int AddSchildHealth = 1000;
    int AddHelm01Health = 15000;
    int AddHelm02Health = 10000;
    int AddBauHelmHealth = 2000;
    int AddRuestung01Health = 30000;
    int AddRuestung02Health = 20000;

	public void RepairAxt(){
		// Each repair method repeats this lookup on every call instead of caching it; if no object
		// carries the Player tag, FindWithTag returns null and the GetComponent call throws.
		PlayerInfo playerInfo = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo> ();
		playerInfo.axtHealth += AddAxtHealth;
	}
	public void RepairSpitzhacke(){
		PlayerInfo playerInfo = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo> ();
		playerInfo.spitzHackeHealth += AddSpitzhackeHealth;
	}
	public void RepairSchwert(){
		PlayerInfo playerInfo = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo> ();
		playerInfo.SchwertHealth += AddSchwertHealth;
	}
	public void RepairSchwertSchild(){
		PlayerInfo playerInfo = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo> ();
		playerInfo.SchwertSchildHealth += AddSchildHealth;
	}
    public void RepairHelm01()
    {
        PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        playerInfo.Helm01Health += AddHelm01Health;
    }
    public void RepairHelm02()
    {
        PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        playerInfo.Helm02Health += AddHelm02Health;
    }
    public void RepairBauHelm()
    {
        PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        playerInfo.BauHelmHealth += AddBauHelmHealth;
    }
    public void RepairRuestung01()
    {
        PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        playerInfo.Ruestung01Health += AddRuestung01Health;
    }
    public void RepairRuestung02()
    {
        PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        playerInfo.Ruestung02Health += AddRuestung02Health;
    }
}
