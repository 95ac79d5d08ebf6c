/*
 * Tracks wear on the second axe: collisions with trees, zombies and rats subtract from
 * PlayerInfo.axt2Health, and every frame the models under both Axt2Object holders are hidden once
 * that value is zero or below.
 */
using UnityEngine;
using System.Collections;

public class Axt2Health : MonoBehaviour {
	public AudioSource SoundEffect;
	void Update(){
		PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
		// Checked every frame, so hiding repeats while the value stays at or below zero, and
		// raising it again does not re-show the models from this class.
		if(playerInfo.axt2Health <= 0){
			GameObject axtObj = GameObject.FindGameObjectWithTag ("Axt2Object");
			GameObject axt = axtObj.transform.GetChild (0).gameObject;
			axt.gameObject.SetActive(false);
			GameObject axtObj2 = GameObject.FindGameObjectWithTag ("Axt2Object2");
			GameObject axt2 = axtObj2.transform.GetChild (0).gameObject;
			axt2.gameObject.SetActive(false);

		}
	}
	void OnCollisionEnter(Collision col)
	{
		if (col.gameObject.CompareTag("Baum"))
		{
			PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
			// A tree hit costs 1, a zombie 2 and a rat 1; only tree hits also toggle the chop
			// sound.
			playerInfo.axt2Health--;
			// The sound is switched by enabling the AudioSource component; Time1 disables it after
			// 1.45 s so a later tree hit can enable it afresh.
			SoundEffect.GetComponent<AudioSource>().enabled = true;
			StartCoroutine(Time1());
		}
		if (col.gameObject.CompareTag("Zombie"))
		{
			PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
			playerInfo.axt2Health -= 2;
		}
		if (col.gameObject.CompareTag("Ratte"))
		{
			PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
			playerInfo.axt2Health -= 1;
		}
	}
	IEnumerator Time1(){
		yield return new WaitForSeconds (1.45f);
		SoundEffect.GetComponent<AudioSource>().enabled = false;
	}
}
