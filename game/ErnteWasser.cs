/*
 * While the player touches this object, it drinks: entry adds AddWasser and AddWC once, sets the
 * player Animator's "Trinken" bool and shows a glass; exit clears the bool and hides the glass.
 */
using UnityEngine;

public class ErnteWasser : MonoBehaviour {
    
    private Animator animator;
    public int AddWasser = 50;
    public int AddWC = 5;

    private void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            PlayerInfo Player = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
            Player.Wasser = Player.Wasser + AddWasser;
            Player.WC = Player.WC + AddWC;
            Animator anim = GameObject.FindWithTag("Player").GetComponent<Animator>();
            anim.SetBool("Trinken", true );

            // The glass is the first child of an object tagged "GlassObject", so one must exist in
            // the scene with at least one child, or this call chain throws.
            GameObject glassHolder = GameObject.FindGameObjectWithTag("GlassObject");
            GameObject glass = glassHolder.transform.GetChild(0).gameObject;
            glass.gameObject.SetActive(true);

    
        }
    }
    public void OnCollisionExit(Collision col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            Animator anim = GameObject.FindWithTag("Player").GetComponent<Animator>();
            anim.SetBool("Trinken", false);


            GameObject glassHolder = GameObject.FindGameObjectWithTag("GlassObject");
            GameObject glass = glassHolder.transform.GetChild(0).gameObject;
            glass.gameObject.SetActive(false);
        }
    }



}
