using UnityEngine;
using System.Collections;

public class AxtHealth : MonoBehaviour {
	public AudioSource SoundEffect;
	/// <summary>
	/// Every frame at zero or below, the blade is hidden, overriding ClickAttack.
	/// </summary>
	void Update(){
		PlayerInfo schwert = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
		if(schwert.axtHealth <= 0){
			GameObject swordobj = GameObject.FindGameObjectWithTag ("AxtObject");
			GameObject sword = swordobj.transform.GetChild (0).gameObject;
			sword.gameObject.SetActive(false);

		}
	}
	/// <summary>
	/// Wear per hit is 1 for Baum, 2 for Zombie and 1 for Ratte, and each Baum hit plays the sound
	/// for 1.45 s.
	/// </summary>
	void OnCollisionEnter(Collision col)
	{
		if (col.gameObject.CompareTag("Baum"))
		{
			PlayerInfo schwert = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
			schwert.axtHealth--;
			SoundEffect.GetComponent<AudioSource>().enabled = true;
			StartCoroutine(Time1());
		}
		if (col.gameObject.CompareTag("Zombie"))
		{
			PlayerInfo schwert = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
			schwert.axtHealth -= 2;
		}
		if (col.gameObject.CompareTag("Ratte"))
		{
			PlayerInfo schwert = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
			schwert.axtHealth -= 1;
		}
	}
	IEnumerator Time1(){
		yield return new WaitForSeconds (1.45f);
		SoundEffect.GetComponent<AudioSource>().enabled = false;
	}
}
