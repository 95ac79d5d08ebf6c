using UnityEngine;
using UnityEngine.SceneManagement;

public class AxtAttack : MonoBehaviour {
	private Animator animator;

	public void DeactivateAttack()  
	{
		GameObject swordobj = GameObject.FindGameObjectWithTag ("AxtObject");
		GameObject sword = swordobj.transform.GetChild (0).gameObject;
		sword.gameObject.SetActive(false);
	}


	/// <summary>
	/// Shows the AxtObject blade and sets WerkzeugAttacke. Each click costs 0.2 Wasser and 0.2
	/// Essen and adds 0.1 WC.
	/// </summary>
	public void ClickAttack()  
	{
		GameObject swordobj = GameObject.FindGameObjectWithTag ("AxtObject");
		GameObject sword = swordobj.transform.GetChild (0).gameObject;
		sword.gameObject.SetActive(true);
		Animator anim = GameObject.FindWithTag ("Player").GetComponent<Animator> ();
		anim.SetBool ("WerkzeugAttacke", true);
		PlayerInfo health = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo> ();
		health.Wasser -= 0.2f;
		health.Essen -= 0.2f;
		health.WC += 0.1f;


	}
}
