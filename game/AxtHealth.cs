/*
 * Same wear logic as for the second axe but on axtHealth and the single AxtObject holder:
 * collisions deduct durability and each frame the model is hidden at zero or below.
 */
using UnityEngine;
using System.Collections;

public class AxtHealth : MonoBehaviour {
	public AudioSource SoundEffect;
	void Update(){
		PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
		if(playerInfo.axtHealth <= 0){
			GameObject axtObj = GameObject.FindGameObjectWithTag ("AxtObject");
			GameObject axt = axtObj.transform.GetChild (0).gameObject;
			axt.gameObject.SetActive(false);

		}
	}
	void OnCollisionEnter(Collision col)
	{
		if (col.gameObject.CompareTag("Baum"))
		{
			PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
			// Tree hits cost 1 and enable the chop sound, which Time1 switches off by disabling
			// the AudioSource after 1.45 s; zombies cost 2 and rats 1.
			playerInfo.axtHealth--;
			SoundEffect.GetComponent<AudioSource>().enabled = true;
			StartCoroutine(Time1());
		}
		if (col.gameObject.CompareTag("Zombie"))
		{
			PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
			playerInfo.axtHealth -= 2;
		}
		if (col.gameObject.CompareTag("Ratte"))
		{
			PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
			playerInfo.axtHealth -= 1;
		}
	}
	IEnumerator Time1(){
		yield return new WaitForSeconds (1.45f);
		SoundEffect.GetComponent<AudioSource>().enabled = false;
	}
}
