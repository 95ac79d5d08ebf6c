/*
 * Keeps the trap's Animator off until a Zombie-tagged object collides with it, then enables it and
 * plays the Berenfalle state from its start.
 */
using UnityEngine;


public class BerenfalleAnim : MonoBehaviour
{
    public Animator animator;

    private void Start()
    {
        animator.enabled = false;
    }


    public void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.CompareTag("Zombie"))
        {
            animator.enabled = true;
            animator.Play("Berenfalle", -1, 0f);
        }
    }





}
