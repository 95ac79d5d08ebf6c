/*
 * On a left click, casts a ray from the main camera through the mouse. If it hits an object tagged
 * DD1De, disables PartyFinder and enables PartyWait on the parent, hides this object's mesh and
 * zeroes the parent Animator's SpeedPersend value.
 */
using UnityEngine;

public class DeSelect : MonoBehaviour
{
    public DeSelect()
    {

    }

    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit))
            {
                // Any object with this tag counts, not only this one.
                if (hit.transform.gameObject.tag == "DD1De")
                {
                    PartyFinder PartyFinder = transform.parent.GetComponent<PartyFinder>();
                    PartyFinder.enabled = false;

                    PartyWait PartyWait = transform.parent.GetComponent<PartyWait>();
                    PartyWait.enabled = true;

                    MeshRenderer mr = GetComponent<MeshRenderer>();
                    mr.enabled = false;

                    Animator anim = transform.parent.GetComponent<Animator>();

                    // A speed of 0 stops the walk animation.
                    anim.SetFloat("SpeedPersend", 0f);

                }
            }
        }
    }
}
