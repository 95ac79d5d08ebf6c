/*
 * Keeps this object's Animator off except while the object is inside a trigger tagged SeeArea,
 * switching it on at entry and off at exit.
 */
using UnityEngine;

public class Zanimator : MonoBehaviour {
    void Start()
    {
        Animator animator = GetComponent<Animator>();
        // It starts disabled, so animation runs only after an entry event.
        animator.enabled = false;
    }

    public void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("SeeArea"))
        {
            Animator animator = GetComponent<Animator>();
            animator.enabled = true;
        }
    }
    public void OnTriggerExit(Collider other)
    {
        if (other.CompareTag("SeeArea"))
        {
            Animator animator = GetComponent<Animator>();
            animator.enabled = false;
        }
    }
}
