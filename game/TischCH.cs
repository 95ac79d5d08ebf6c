/*
 * Shows the chemistry level panel, the first child of the ChemiePanel-tagged object, while the
 * player stands in this trigger, and hides it otherwise. While shown, it writes the player's
 * ChemieLV into the ChLVText label as "LV : " followed by the level.
 */
using UnityEngine;
using UnityEngine.UI;

public class TischCH : MonoBehaviour
{
    public void Start()
    {
        GameObject chemiePanel = GameObject.FindGameObjectWithTag("ChemiePanel");

        GameObject levelPanel = chemiePanel.transform.GetChild(0).gameObject;
        levelPanel.gameObject.SetActive(false);
    }


    public void OnTriggerStay(Collider col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            GameObject chemiePanel = GameObject.FindGameObjectWithTag("ChemiePanel");

            GameObject levelPanel = chemiePanel.transform.GetChild(0).gameObject;
            // GameObject.Find returns only active objects, so activating the panel first lets
            // ChLVText be found if it sits under it. The label is refreshed on every physics step
            // of the stay.
            levelPanel.gameObject.SetActive(true);



            PlayerInfo pl = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();

            Text text = GameObject.Find("ChLVText").GetComponent<Text>();

            text.text = "LV : " + pl.ChemieLV.ToString();
        }

        
        }
    public void OnTriggerExit(Collider col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            GameObject chemiePanel = GameObject.FindGameObjectWithTag("ChemiePanel");

            GameObject levelPanel = chemiePanel.transform.GetChild(0).gameObject;
            levelPanel.gameObject.SetActive(false);
        }
    }
}
