/*
 * Works like BuyAxt: it shows the first child of the SpitzhackeObject-tagged object, adds
 * AddHealth (250) to spitzHackeHealth and subtracts AddHolz (100) from Holz.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BuySpitzhacke : MonoBehaviour {
    public int AddHealth = 250;
    private int AddHolz = 100;

    public void kaufSpitzhacke()
    {
        GameObject spitzhackeObj = GameObject.FindGameObjectWithTag("SpitzhackeObject");
        // GetChild(0) requires the tagged object to have at least one child, and that child is the
        // object made visible.
        GameObject spitzhacke = spitzhackeObj.transform.GetChild(0).gameObject;
        spitzhacke.gameObject.SetActive(true);
        PlayerInfo stats = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        stats.spitzHackeHealth += AddHealth;
        stats.Holz -= AddHolz;
    }
}
