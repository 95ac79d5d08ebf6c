/*
 * Shows and hides the pickaxe model, the first child of the SpitzhackeObject-tagged object. Each
 * attack also starts the player's tool animation, takes 0.2 from water and food, and adds 0.1 to
 * WC.
 */
using UnityEngine;

public class Spitzhacke : MonoBehaviour
{

    public void DeactivateAttack() 
    {
        GameObject spitzhackeObj = GameObject.FindGameObjectWithTag("SpitzhackeObject");
        GameObject spitzhacke = spitzhackeObj.transform.GetChild(0).gameObject;
        spitzhacke.gameObject.SetActive(false);
    }

    public void ClickAttack()
    {
        GameObject spitzhackeObj = GameObject.FindGameObjectWithTag("SpitzhackeObject");
        GameObject spitzhacke = spitzhackeObj.transform.GetChild(0).gameObject;

        spitzhacke.gameObject.SetActive(true);

        Animator animator = GameObject.FindWithTag("Player").GetComponent<Animator>();
        // Nothing here sets this bool back to false.
        animator.SetBool("WerkzeugAttacke", true);

        PlayerInfo info = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        info.Wasser -= 0.2f;
        info.Essen -= 0.2f;
        info.WC += 0.1f;


    }
}
