using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class Sonne : MonoBehaviour
{
    private Animator animator;

    /// <summary>
    /// The animator starts disabled; AnimatorTimer then runs it for 2 seconds out of every 32.
    /// </summary>
    private void Start()
    {
        Animator animator = GameObject.FindWithTag("Sonne").GetComponent<Animator>();
        animator.enabled = false;
        StartCoroutine(AnimatorTimer());
    }

    IEnumerator AnimatorTimer()
    {
        yield return new WaitForSeconds(30f);
        Animator animator = GameObject.FindWithTag("Sonne").GetComponent<Animator>();
        animator.enabled = true;
        yield return new WaitForSeconds(2f);
        animator.enabled = false;
        // Restarts itself, so the cycle repeats for as long as this object lives.
        StartCoroutine(AnimatorTimer());
    }

}
