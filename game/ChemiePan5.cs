/*
 * Each frame, shows or hides the fifth chemistry panel's crafting buttons from PlayerInfo and
 * KristallSteinBlau amounts, and its level 9 and 10 buttons from ChemieLV. A show check needing
 * all costs above their thresholds comes first, then one hide check per cost, so any single short
 * cost hides the button.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChemiePan5 : MonoBehaviour
{
    public GameObject ButtonBuildSaegeMunition;
    public GameObject ButtonBuildSchallWaffe;
    public GameObject ButtonBuildSchallMunition;
    public GameObject ButtonBuildBoomerrang;
    public GameObject ButtonChemieLv9;
    public GameObject ButtonChemieLv10;
    public GameObject ButtonChemieLv09;
    public GameObject ButtonChemieLv010;
    // Update is called once per frame
    void Update()
    {
        PlayerInfo PlayerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        // Crystal amounts live on the KristallManager-tagged object's KristallSteinBlau component.
        KristallSteinBlau KristallSteinBlau = GameObject.FindWithTag("KristallManager").GetComponent<KristallSteinBlau>();

        if (PlayerInfo.Blei >= 49.99 && PlayerInfo.Messing >= 49.99 && PlayerInfo.Eisen >= 24.99)
        {
            ButtonBuildSaegeMunition.SetActive(true);
        }
        if (PlayerInfo.Blei <= 49.99)
        {
            ButtonBuildSaegeMunition.SetActive(false);
        }
        if (PlayerInfo.Messing <= 49.99)
        {
            ButtonBuildSaegeMunition.SetActive(false);
        }
        if (PlayerInfo.Eisen <= 24.99)
        {
            ButtonBuildSaegeMunition.SetActive(false);
        }
        // The highest tier of the Stahl, Diamanten and Platinen weapons, needing more than 199.99
        // of each.
        if (PlayerInfo.Stahl >= 199.99 && PlayerInfo.Diamanten >= 199.99 && PlayerInfo.Platinen >= 199.99)
        {
            ButtonBuildSchallWaffe.SetActive(true);
        }
        if (PlayerInfo.Stahl <= 199.99)
        {
            ButtonBuildSchallWaffe.SetActive(false);
        }
        if (PlayerInfo.Diamanten <= 199.99)
        {
            ButtonBuildSchallWaffe.SetActive(false);
        }
        if (PlayerInfo.Platinen <= 199.99)
        {
            ButtonBuildSchallWaffe.SetActive(false);
        }
        // Example: BlauKristall 60, LilaKristall 40 and Uran 30 fail the show, and the
        // LilaKristall check hides the button.
        if (KristallSteinBlau.BlauKristall >= 49.99 && KristallSteinBlau.LilaKristall >= 49.99 && PlayerInfo.Uran >= 24.99)
        {
            ButtonBuildSchallMunition.SetActive(true);
        }
        if (KristallSteinBlau.BlauKristall <= 49.99)
        {
            ButtonBuildSchallMunition.SetActive(false);
        }
        if (KristallSteinBlau.LilaKristall <= 49.99)
        {
            ButtonBuildSchallMunition.SetActive(false);
        }
        if (PlayerInfo.Uran <= 24.99)
        {
            ButtonBuildSchallMunition.SetActive(false);
        }
        // Needs more than 1499.99 Holz and more than 149.99 Stahl.
        if (PlayerInfo.Holz >= 1499.99 && PlayerInfo.Stahl >= 149.99)
        {
            ButtonBuildBoomerrang.SetActive(true);
        }
        if (PlayerInfo.Holz <= 1499.99)
        {
            ButtonBuildBoomerrang.SetActive(false);
        }
        if (PlayerInfo.Stahl <= 149.99)
        {
            ButtonBuildBoomerrang.SetActive(false);
        }
        // Same level-9 check as in ChemiePan4; both classes hide the object assigned as
        // ButtonChemieLv09 once ChemieLV passes 8.99.
        if (PlayerInfo.ChemieLV >= 8.99)
        {
            ButtonChemieLv9.SetActive(true);
            ButtonChemieLv09.SetActive(false);
        }
        if (PlayerInfo.ChemieLV <= 8.99)
        {
            ButtonChemieLv9.SetActive(false);
        }
        // Level 10 needs ChemieLV above 9.99.
        if (PlayerInfo.ChemieLV >= 9.99)
        {
            ButtonChemieLv10.SetActive(true);
            ButtonChemieLv010.SetActive(false);
        }
        if (PlayerInfo.ChemieLV <= 9.99)
        {
            ButtonChemieLv10.SetActive(false);
        }
    }
}
