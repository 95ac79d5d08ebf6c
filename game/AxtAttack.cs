/*
 * Button handlers for the single axe: ClickAttack shows the first child of the AxtObject holder,
 * sets the player's WerkzeugAttacke animator flag and subtracts 0.2 Wasser and Essen while adding
 * 0.1 WC; DeactivateAttack hides that child again.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class AxtAttack : MonoBehaviour {
	private Animator animator;

	public void DeactivateAttack()  
	{
		GameObject axtObj = GameObject.FindGameObjectWithTag ("AxtObject");
		GameObject axt = axtObj.transform.GetChild (0).gameObject;
		axt.gameObject.SetActive(false);
	}


	public void ClickAttack()  
	{
		GameObject axtObj = GameObject.FindGameObjectWithTag ("AxtObject");
		GameObject axt = axtObj.transform.GetChild (0).gameObject;
		axt.gameObject.SetActive(true);
		Animator anim = GameObject.FindWithTag ("Player").GetComponent<Animator> ();
		anim.SetBool ("WerkzeugAttacke", true);
		PlayerInfo health = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo> ();
		health.Wasser -= 0.2f;
		health.Essen -= 0.2f;
		health.WC += 0.1f;


	}
}
