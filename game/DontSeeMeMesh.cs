/*
 * Turns this object's own MeshRenderer off at Start and on only while the object is inside a
 * "SeeArea" trigger; its collider and scripts keep working while it is hidden.
 */
using UnityEngine;

public class DontSeeMeMesh : MonoBehaviour
{
    
    public void Start()
    {
        MeshRenderer RD = GetComponent<MeshRenderer>();
        RD.enabled = false;
    }
    public void OnTriggerEnter(Collider other)
    {

        if (other.CompareTag("SeeArea"))
        {
            MeshRenderer RD = GetComponent<MeshRenderer>();
            RD.enabled = true;
        }


    }
    public void OnTriggerExit(Collider other)
    {

        if (other.CompareTag("SeeArea"))
        {
            MeshRenderer RD = GetComponent<MeshRenderer>();
            RD.enabled = false;
        }


    }


}
