/*
 * Gates and performs a Bel5000 repair: each frame the button is enabled and green only while blue
 * and purple crystals, Stahl and Platinen all reach the threshold, and repBel trades 50 of each
 * for 50 health.
 */
using UnityEngine;
using UnityEngine.UI;

public class BelRepair : MonoBehaviour {

    public Button BTA1;

    void Update()
    {
        PlayerInfo resourcen = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        KristallSteinBlau kristalle = GameObject.FindWithTag("KristallManager").GetComponent<KristallSteinBlau>();
        // 49.99 thresholds let float values just under 50 through.
        if(kristalle.BlauKristall >= 49.99 && kristalle.LilaKristall >= 49.99 && resourcen.Stahl >= 49.99 && resourcen.Platinen >= 49.99)
        {
            BTA1.enabled = true;
            BTA1.image.color = Color.green;
        }
        // Both checks include 49.99, so a value of exactly 49.99 passes the first and then this
        // one, leaving the button red.
        if(kristalle.BlauKristall <= 49.99 || kristalle.LilaKristall <= 49.99 || resourcen.Stahl <= 49.99 || resourcen.Platinen <= 49.99)
        {
            BTA1.enabled = false;
            BTA1.image.color = Color.red;
        }
    }

/// <summary>
/// Performs no checks of its own and relies on the button state set in Update.
/// </summary>
public void repBel()
    {
        PlayerInfo resourcen = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        KristallSteinBlau kristalle = GameObject.FindWithTag("KristallManager").GetComponent<KristallSteinBlau>();
        SpecificObjectBel5000 spo = GameObject.FindGameObjectWithTag("Bel5000").GetComponent<SpecificObjectBel5000>();
        spo.Health += 50;
        kristalle.BlauKristall -= 50;
        kristalle.LilaKristall -= 50;
        resourcen.Stahl -= 50;
        resourcen.Platinen -= 50;
    }
}
