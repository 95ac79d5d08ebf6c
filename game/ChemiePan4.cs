/*
 * Each frame, sets the fourth chemistry panel's buttons from the Player's PlayerInfo and the
 * KristallSteinBlau component on the KristallManager-tagged object. Each crafting button has one
 * show check requiring every cost above its threshold, followed by one hide check per cost, so the
 * last matching check decides. Three weapons draw on Stahl, Diamanten and Platinen at rising
 * thresholds of 49.99, 74.99 and 99.99. Level buttons 7 to 9 follow ChemieLV.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChemiePan4 : MonoBehaviour
{
    public GameObject ButtonBuildPlasmaWaffe;
    public GameObject ButtonBuildPlasmaMunition;
    public GameObject ButtonBuildLaserWaffe;
    public GameObject ButtonBuildLaserMunition;
    public GameObject ButtonBuildSaegeWaffe;
    public GameObject ButtonChemieLv7;
    public GameObject ButtonChemieLv8;
    public GameObject ButtonChemieLv9;
    public GameObject ButtonChemieLv07;
    public GameObject ButtonChemieLv08;
    public GameObject ButtonChemieLv09;
    // Update is called once per frame
    void Update()
    {
        PlayerInfo PlayerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();

        // BlauKristall is read from this component, not from PlayerInfo; both lookups run every
        // frame and need their tagged objects present.
        KristallSteinBlau KristallSteinBlau = GameObject.FindWithTag("KristallManager").GetComponent<KristallSteinBlau>();

        if (PlayerInfo.Stahl >= 49.99 && PlayerInfo.Diamanten >= 49.99 && PlayerInfo.Platinen >= 49.99)
        {
            ButtonBuildPlasmaWaffe.SetActive(true);
        }
        if (PlayerInfo.Stahl <= 49.99)
        {
            ButtonBuildPlasmaWaffe.SetActive(false);
        }
        if (PlayerInfo.Diamanten <= 49.99)
        {
            ButtonBuildPlasmaWaffe.SetActive(false);
        }
        if (PlayerInfo.Platinen <= 49.99)
        {
            ButtonBuildPlasmaWaffe.SetActive(false);
        }
        // Example: BlauKristall 60, Messing 60 and Uran 20 skip the show, and the Uran check hides
        // the button.
        if (KristallSteinBlau.BlauKristall >= 49.99 && PlayerInfo.Messing >= 49.99 && PlayerInfo.Uran >= 24.99)
        {
            ButtonBuildPlasmaMunition.SetActive(true);
        }
        if (KristallSteinBlau.BlauKristall <= 49.99)
        {
            ButtonBuildPlasmaMunition.SetActive(false);
        }
        if (PlayerInfo.Messing <= 49.99)
        {
            ButtonBuildPlasmaMunition.SetActive(false);
        }
        if (PlayerInfo.Uran <= 24.99)
        {
            ButtonBuildPlasmaMunition.SetActive(false);
        }
        // Same Messing and Uran costs as the button above, with Diamanten in place of
        // BlauKristall.
        if (PlayerInfo.Diamanten >= 49.99 && PlayerInfo.Messing >= 49.99 && PlayerInfo.Uran >= 24.99)
        {
            ButtonBuildLaserMunition.SetActive(true);
        }
        if (PlayerInfo.Diamanten <= 49.99)
        {
            ButtonBuildLaserMunition.SetActive(false);
        }
        if (PlayerInfo.Messing <= 49.99)
        {
            ButtonBuildLaserMunition.SetActive(false);
        }
        if (PlayerInfo.Uran <= 24.99)
        {
            ButtonBuildLaserMunition.SetActive(false);
        }
        // Example: 80 of each of the three shows this and the 49.99 weapon, but not the 99.99 one.
        if (PlayerInfo.Stahl >= 74.99 && PlayerInfo.Diamanten >= 74.99 && PlayerInfo.Platinen >= 74.99)
        {
            ButtonBuildLaserWaffe.SetActive(true);
        }
        if (PlayerInfo.Stahl <= 74.99)
        {
            ButtonBuildLaserWaffe.SetActive(false);
        }
        if (PlayerInfo.Diamanten <= 74.99)
        {
            ButtonBuildLaserWaffe.SetActive(false);
        }
        if (PlayerInfo.Platinen <= 74.99)
        {
            ButtonBuildLaserWaffe.SetActive(false);
        }
        if (PlayerInfo.Stahl >= 99.99 && PlayerInfo.Diamanten >= 99.99 && PlayerInfo.Platinen >= 99.99)
        {
            ButtonBuildSaegeWaffe.SetActive(true);
        }
        if (PlayerInfo.Stahl <= 99.99)
        {
            ButtonBuildSaegeWaffe.SetActive(false);
        }
        if (PlayerInfo.Diamanten <= 99.99)
        {
            ButtonBuildSaegeWaffe.SetActive(false);
        }
        if (PlayerInfo.Platinen <= 99.99)
        {
            ButtonBuildSaegeWaffe.SetActive(false);
        }
        // ChemieLV 7 shows level 7 and hides its Lv07 placeholder; the hide check after it applies
        // only at 6.99 or less.
        if (PlayerInfo.ChemieLV >= 6.99)
        {
            ButtonChemieLv7.SetActive(true);
            ButtonChemieLv07.SetActive(false);
        }
        if (PlayerInfo.ChemieLV <= 6.99)
        {
            ButtonChemieLv7.SetActive(false);
        }
        if (PlayerInfo.ChemieLV >= 7.99)
        {
            ButtonChemieLv8.SetActive(true);
            ButtonChemieLv08.SetActive(false);
        }
        if (PlayerInfo.ChemieLV <= 7.99)
        {
            ButtonChemieLv8.SetActive(false);
        }
        // Level 9 needs more than 8.99; at exactly 8.99 the show runs, and the hide after it wins.
        if (PlayerInfo.ChemieLV >= 8.99)
        {
            ButtonChemieLv9.SetActive(true);
            ButtonChemieLv09.SetActive(false);
        }
        if (PlayerInfo.ChemieLV <= 8.99)
        {
            ButtonChemieLv9.SetActive(false);
        }
    }
}
