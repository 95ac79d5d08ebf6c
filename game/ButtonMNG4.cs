/*
 * Each frame, sets three advanced build buttons on and white or off and red, using the player's
 * stocks plus a separate crystal component. Each item has a combined enable test followed by
 * per-material shortfall tests, which take priority because they run later. The third button also
 * depends on the public belp field, which this class only reads and never changes.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonMNG4 : MonoBehaviour {

    public Button BTBauLaserZaun;
    public Button BTBauSaegeGrube;
    public Button BTBauHelundBel;
    /// <summary>
    /// Only the values 0 and 1 are tested below. Any other value neither forces the bell button off
    /// nor allows enabling it, so the button keeps its earlier state unless a shortfall check
    /// fires.
    /// </summary>
    public float belp;


    void Update()
    {
        PlayerInfo stats = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        // Crystal stocks live on a separate component found by the "KristallManager" tag, not on
        // the player.
        KristallSteinBlau blau = GameObject.FindWithTag("KristallManager").GetComponent<KristallSteinBlau>();
        //Laser Zaun

        if (stats.StahlBeton >= 24.99 && stats.Platinen >= 24.99 && stats.Diamanten >= 49.99)
        {
            BTBauLaserZaun.enabled = true;
            BTBauLaserZaun.image.color = Color.white;
        }

        if (stats.StahlBeton <= 24.99)
        {
            BTBauLaserZaun.enabled = false;
            BTBauLaserZaun.image.color = Color.red;
        }

        if (stats.Platinen <= 24.99)
        {
            BTBauLaserZaun.enabled = false;
            BTBauLaserZaun.image.color = Color.red;
        }

        // For example, 30 StahlBeton, 30 boards and 40 diamonds fail the combined test, and this
        // check then turns the fence red.
        if (stats.Diamanten <= 49.99)
        {
            BTBauLaserZaun.enabled = false;
            BTBauLaserZaun.image.color = Color.red;
        }

        //Sägen Grube

        if (stats.StahlBeton >= 24.99 && stats.Platinen >= 24.99 && stats.Eisen >= 49.99)
        {
            BTBauSaegeGrube.enabled = true;
            BTBauSaegeGrube.image.color = Color.white;
        }

        // The saw pit uses the same StahlBeton and board thresholds as the laser fence; only the
        // third material differs, iron instead of diamonds.
        if (stats.StahlBeton <= 24.99)
        {
            BTBauSaegeGrube.enabled = false;
            BTBauSaegeGrube.image.color = Color.red;
        }

        if (stats.Platinen <= 24.99)
        {
            BTBauSaegeGrube.enabled = false;
            BTBauSaegeGrube.image.color = Color.red;
        }

        if (stats.Eisen <= 49.99)
        {
            BTBauSaegeGrube.enabled = false;
            BTBauSaegeGrube.image.color = Color.red;
        }

        // Helund Bell

        if (belp == 1)
        {
            // With belp at 1 the bell is set red here, and the enable test below cannot fire, so
            // it stays off whatever the stocks are.
            BTBauHelundBel.enabled = false;
            BTBauHelundBel.image.color = Color.red;
        }

        // Enabling also requires belp to be 0.
        if (belp == 0 && blau.BlauKristall >= 99.99 && blau.LilaKristall >= 99.99 && stats.Platinen >= 99.99)
        {
            BTBauHelundBel.enabled = true;
            BTBauHelundBel.image.color = Color.white;
        }

        // Crystal and board checks run last, so a shortfall overrides the enable above.
        if (blau.BlauKristall <= 99.99)
        {
            BTBauHelundBel.enabled = false;
            BTBauHelundBel.image.color = Color.red;
        }

        if (blau.LilaKristall <= 99.99)
        {
            BTBauHelundBel.enabled = false;
            BTBauHelundBel.image.color = Color.red;
        }

        // The bell needs 100 boards, four times the other two items' board cost, so 50 boards
        // leave the bell red while the other two still pass their board checks.
        if (stats.Platinen <= 99.99)
        {
            BTBauHelundBel.enabled = false;
            BTBauHelundBel.image.color = Color.red;
        }


    }
}
