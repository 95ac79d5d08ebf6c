/*
 * While enabled, each left click is raycast from the main camera through the cursor; a hit on a
 * Bel5000-tagged object opens the first child of the ComPanel object and shows one of its three
 * task children, picked from this object's SpecificObjectBel5000 health and energy.
 */
using UnityEngine;

public class Bel5000Select : MonoBehaviour {
    void Update()
    {
        if(Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

            if(Physics.Raycast(ray, out hit))
            {
                if(hit.transform.gameObject.tag == "Bel5000")
                {
                    Checkbel();
                }
            }
        }
    }

    private void Checkbel()
    {
        GameObject companeel = GameObject.FindGameObjectWithTag("ComPanel");

        GameObject bel5000 = companeel.transform.GetChild(0).gameObject;
        bel5000.SetActive(true);
        GameObject TaskS = bel5000.transform.GetChild(0).gameObject;
        GameObject TaskE = bel5000.transform.GetChild(1).gameObject;
        GameObject TaskR = bel5000.transform.GetChild(2).gameObject;

        SpecificObjectBel5000 spo = GetComponent<SpecificObjectBel5000>();

        // Later checks override earlier ones and 9 counts as low: Health 5, Energy 5 ends on
        // TaskR; Health 20, Energy 9 ends on TaskE.
        if(spo.Health >= 9 && spo.Energy >= 9)
        {
            TaskR.SetActive(false);
            TaskE.SetActive(false);
            TaskS.SetActive(true);
        }
        if(spo.Energy <= 9)
        {
            TaskS.SetActive(false);
            TaskE.SetActive(true);
        }
        if(spo.Health <= 9)
        {
            TaskS.SetActive(false);
            TaskE.SetActive(false);
            TaskR.SetActive(true);
        }
    }
}
