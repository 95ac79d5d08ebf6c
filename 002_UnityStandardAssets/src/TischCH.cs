using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the chemistry level panel, the first child of ChemiePanel, while the player stands in this
/// trigger.
/// </summary>
public class TischCH : MonoBehaviour
{
    public void Start()
    {
        // Panel starts hidden; the tagged parent object itself must stay active so the tag lookup
        // can find it.
        GameObject fish = GameObject.FindGameObjectWithTag("ChemiePanel");

        GameObject TexPref = fish.transform.GetChild(0).gameObject;
        TexPref.gameObject.SetActive(false);
    }


    public void OnTriggerStay(Collider col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            GameObject fish = GameObject.FindGameObjectWithTag("ChemiePanel");

            GameObject TexPref = fish.transform.GetChild(0).gameObject;
            TexPref.gameObject.SetActive(true);



            PlayerInfo pl = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();

            // Requires an object named ChLVText with a Text component, and it must be active,
            // which is why the panel is shown first.
            Text text = GameObject.Find("ChLVText").GetComponent<Text>();

            text.text = "LV : " + pl.ChemieLV.ToString();
        }

        
        }
    public void OnTriggerExit(Collider col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            GameObject fish = GameObject.FindGameObjectWithTag("ChemiePanel");

            GameObject TexPref = fish.transform.GetChild(0).gameObject;
            TexPref.gameObject.SetActive(false);
        }
    }
}
