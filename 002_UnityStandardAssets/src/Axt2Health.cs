using UnityEngine;
using System.Collections;

public class Axt2Health : MonoBehaviour {
	public AudioSource SoundEffect;
	/// <summary>
	/// Runs every frame: at zero or below, both blades are hidden again even right after
	/// ClickAttack shows them.
	/// </summary>
	void Update(){
		PlayerInfo schwert = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
		if(schwert.axt2Health <= 0){
			GameObject swordobj = GameObject.FindGameObjectWithTag ("Axt2Object");
			GameObject axt = swordobj.transform.GetChild (0).gameObject;
			axt.gameObject.SetActive(false);
			GameObject swordobj2 = GameObject.FindGameObjectWithTag ("Axt2Object2");
			GameObject axt2 = swordobj2.transform.GetChild (0).gameObject;
			axt2.gameObject.SetActive(false);

		}
	}
	/// <summary>
	/// Wear per hit is 1 for Baum, 2 for Zombie and 1 for Ratte. Only a Baum hit plays the sound.
	/// </summary>
	void OnCollisionEnter(Collision col)
	{
		if (col.gameObject.CompareTag("Baum"))
		{
			PlayerInfo schwert = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
			schwert.axt2Health--;
			SoundEffect.GetComponent<AudioSource>().enabled = true;
			StartCoroutine(Time1());
		}
		if (col.gameObject.CompareTag("Zombie"))
		{
			PlayerInfo schwert = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
			schwert.axt2Health -= 2;
		}
		if (col.gameObject.CompareTag("Ratte"))
		{
			PlayerInfo schwert = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
			schwert.axt2Health -= 1;
		}
	}
	/// <summary>
	/// Turns the sound source off 1.45 s after a Baum hit.
	/// </summary>
	IEnumerator Time1(){
		yield return new WaitForSeconds (1.45f);
		SoundEffect.GetComponent<AudioSource>().enabled = false;
	}
}
