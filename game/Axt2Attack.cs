/*
 * Button handlers for the second axe: ClickAttack activates the first child under both
 * Axt2Object-tagged holders, sets the player's Axt2Attacke animator flag and applies a small
 * survival cost, while DeactivateAttack hides both children again.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Axt2Attack : MonoBehaviour {
	private Animator animator;

	public void DeactivateAttack()  
	{
		GameObject axtObj = GameObject.FindGameObjectWithTag ("Axt2Object");
		GameObject axt = axtObj.transform.GetChild (0).gameObject;
		axt.gameObject.SetActive(false);
		GameObject axtObj2 = GameObject.FindGameObjectWithTag ("Axt2Object2");
		GameObject axt2 = axtObj2.transform.GetChild (0).gameObject;
		axt2.gameObject.SetActive(false);
	}


	public void ClickAttack()  
	{
		GameObject axtObj = GameObject.FindGameObjectWithTag ("Axt2Object");
		GameObject axt = axtObj.transform.GetChild (0).gameObject;
		axt.gameObject.SetActive(true);
		GameObject axtObj2 = GameObject.FindGameObjectWithTag ("Axt2Object2");
		GameObject axt2 = axtObj2.transform.GetChild (0).gameObject;
		axt2.gameObject.SetActive(true);
		Animator anim = GameObject.FindWithTag ("Player").GetComponent<Animator> ();
		anim.SetBool ("Axt2Attacke", true);
		PlayerInfo health = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo> ();
		// Each click costs 0.2 Wasser and 0.2 Essen and adds 0.1 to WC, whatever their current
		// values.
		health.Wasser -= 0.2f;
		health.Essen -= 0.2f;
		health.WC += 0.1f;


	}
}
