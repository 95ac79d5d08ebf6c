/*
 * Makes the player sit while touching this seat: contact with a Player-tagged body shows the
 * player's child at index 7, sets the Animator bool Sitzen and hides this seat's first child mesh.
 * Leaving contact reverses all three steps, so the two callbacks must stay mirrored.
 */
using UnityEngine;

public class SitzenSessel : MonoBehaviour
{
    private Animator animator;

    public void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            GameObject player = GameObject.FindGameObjectWithTag("Player");
            // The index 7 depends on the order of children in the player hierarchy, so reordering
            // the player's children changes what gets shown or hidden.
            GameObject SitzenAnzeige = player.transform.GetChild(7).gameObject;
            SitzenAnzeige.SetActive(true);
            Animator playerAnimator = GameObject.FindWithTag("Player").GetComponent < Animator>();
            playerAnimator.SetBool("Sitzen", true);
            MeshRenderer MeshAn = transform.GetChild(0).GetComponent<MeshRenderer>();
            MeshAn.enabled = false;
        }
    }
    public void OnCollisionExit(Collision col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            GameObject player = GameObject.FindGameObjectWithTag("Player");
            GameObject SitzenAnzeige = player.transform.GetChild(7).gameObject;
            SitzenAnzeige.SetActive(false);
            Animator playerAnimator = GameObject.FindWithTag("Player").GetComponent<Animator>();
            playerAnimator.SetBool("Sitzen", false);
            MeshRenderer MeshAn = transform.GetChild(0).GetComponent<MeshRenderer>();
            MeshAn.enabled = true;
        }
    }
}
