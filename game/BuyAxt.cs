/*
 * Button handler that shows the first child of the AxtObject-tagged object, adds AddHealth (250,
 * editable in the Inspector) to axtHealth and subtracts AddStein (100) from Stein.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BuyAxt : MonoBehaviour {

    public int AddHealth = 250;
    private int AddStein = 100;

    public void kaufAxt()
    {
        GameObject axtobj = GameObject.FindGameObjectWithTag("AxtObject");
        GameObject axt = axtobj.transform.GetChild(0).gameObject;
        axt.gameObject.SetActive(true);
        PlayerInfo stats = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        stats.axtHealth += AddHealth;
        stats.Stein -= AddStein;
    }
}
