using UnityEngine;

/// <summary>
/// Each Repair method adds a fixed amount to one PlayerInfo durability field. It needs an object
/// tagged Player that carries PlayerInfo.
/// </summary>
public class Ambos : MonoBehaviour {
	/// <summary>
	/// Amounts add on top of the current value, and nothing here limits the total. An Axt at 0
	/// becomes 251, and the same Axt at 100 becomes 351.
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
		PlayerInfo axt = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo> ();
		axt.axtHealth += AddAxtHealth;
	}
	public void RepairSpitzhacke(){
		PlayerInfo spitz = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo> ();
		spitz.spitzHackeHealth += AddSpitzhackeHealth;
	}
	public void RepairSchwert(){
		PlayerInfo spitz = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo> ();
		spitz.SchwertHealth += AddSchwertHealth;
	}
	public void RepairSchwertSchild(){
		PlayerInfo spitz = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo> ();
		spitz.SchwertSchildHealth += AddSchildHealth;
	}
    public void RepairHelm01()
    {
        PlayerInfo spitz = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        spitz.Helm01Health += AddHelm01Health;
    }
    public void RepairHelm02()
    {
        PlayerInfo spitz = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        spitz.Helm02Health += AddHelm02Health;
    }
    public void RepairBauHelm()
    {
        PlayerInfo spitz = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        spitz.BauHelmHealth += AddBauHelmHealth;
    }
    public void RepairRuestung01()
    {
        PlayerInfo spitz = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        spitz.Ruestung01Health += AddRuestung01Health;
    }
    public void RepairRuestung02()
    {
        PlayerInfo spitz = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        spitz.Ruestung02Health += AddRuestung02Health;
    }
}
