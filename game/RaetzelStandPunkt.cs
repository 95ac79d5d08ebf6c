/*
 * Counts SpinnenStatue-tagged objects on this spot into the linked RaetzelTuer's raetzelPunkte,
 * adding one on enter and removing one on exit, so several spots share one door counter.
 */
using UnityEngine;

public class RaetzelStandPunkt : MonoBehaviour
{
    public GameObject objectraetzelTuer;

    public void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.CompareTag("SpinnenStatue"))
        {
            RaetzelTuer raetzelT = objectraetzelTuer.GetComponent<RaetzelTuer>();

            raetzelT.raetzelPunkte++;
        }
    }
    public void OnTriggerExit(Collider col)
    {
        if (col.gameObject.CompareTag("SpinnenStatue"))
        {
            RaetzelTuer raetzelT = objectraetzelTuer.GetComponent<RaetzelTuer>();

            raetzelT.raetzelPunkte--;
        }
    }

}
