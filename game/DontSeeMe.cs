/*
 * Shows the model, the first child of this object, only while this object is inside a trigger
 * tagged "SeeArea", and keeps it hidden from Start until then.
 */
using UnityEngine;

public class DontSeeMe : MonoBehaviour {

    public void Start()
    {
        GameObject DontSeeMeModel = transform.GetChild(0).gameObject;
        DontSeeMeModel.SetActive(false);
    }

    public void OnTriggerEnter(Collider other)
    {

        if (other.CompareTag("SeeArea"))
        {
            GameObject DontSeeMeModel = transform.GetChild(0).gameObject;
            DontSeeMeModel.SetActive(true);
        }
        
      
    }
    public void OnTriggerExit(Collider other)
    {

        if (other.CompareTag("SeeArea"))
        {

            GameObject DontSeeMeModel = transform.GetChild(0).gameObject;
            DontSeeMeModel.SetActive(false);
        }

        
    }

}
