/*
 * Starts the player's ZAttacke animation by setting that Animator bool; nothing here sets it back
 * to false.
 */
using UnityEngine;
using UnityEngine.UI;

public class ZAttack : MonoBehaviour
{
    private Animator animator;
    public bool active;

    public void Start()
    {
        active = enabled;
    }
    public void ClickAttack()
    {
        Animator animator = GameObject.FindWithTag("Player").GetComponent<Animator>();
        animator.SetBool("ZAttacke", true);
    }

}
