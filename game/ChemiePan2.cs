/*
 * Each frame, drives the second chemistry panel from the Player's PlayerInfo: crafting buttons
 * show when every cost is above its threshold, and level buttons 2 to 4 show once ChemieLV passes
 * them. Each hide check follows its show check, so any single short resource turns a button off.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChemiePan2 : MonoBehaviour
{
    public GameObject ButtonBuildStahl;
    public GameObject ButtonBuildStahlBeton;
    public GameObject ButtonBuildDynamit;
    public GameObject ButtonBuildPistole;
    public GameObject ButtonBuildMunition;

    public GameObject ButtonChemieLv2;
    public GameObject ButtonChemieLv3;
    public GameObject ButtonChemieLv4;
    public GameObject ButtonChemieLv02;
    public GameObject ButtonChemieLv03;
    public GameObject ButtonChemieLv04;
    // Update is called once per frame
    void Update()
    {
        // Fetched by tag each frame, so every check below reads the current amounts.
        PlayerInfo PlayerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();

        // Example: Eisen 3 and Kohle 1 skip the show and the Kohle check hides the button; Eisen 3
        // and Kohle 2 keep it shown.
        if (PlayerInfo.Eisen >= 1.99 && PlayerInfo.Kohle >= 1.99)
        {
            ButtonBuildStahl.SetActive(true);
        }
        if (PlayerInfo.Eisen <= 1.99)
        {
            ButtonBuildStahl.SetActive(false);
        }
        if (PlayerInfo.Kohle <= 1.99)
        {
            ButtonBuildStahl.SetActive(false);
        }
        if (PlayerInfo.Stahl >= 1.99 && PlayerInfo.Stein >= 9.99)
        {
            ButtonBuildStahlBeton.SetActive(true);
        }
        if (PlayerInfo.Stahl <= 1.99)
        {
            ButtonBuildStahlBeton.SetActive(false);
        }
        if (PlayerInfo.Stein <= 9.99)
        {
            ButtonBuildStahlBeton.SetActive(false);
        }
        // This button has three costs; one hide check per cost means any one at or below its
        // threshold hides it.
        if (PlayerInfo.Blei >= 49.99 && PlayerInfo.Messing >= 49.99 && PlayerInfo.SchwarzPulver >= 24.99)
        {
            ButtonBuildMunition.SetActive(true);
        }
        if (PlayerInfo.Blei <= 49.99)
        {
            ButtonBuildMunition.SetActive(false);
        }
        if (PlayerInfo.Messing <= 49.99)
        {
            ButtonBuildMunition.SetActive(false);
        }
        if (PlayerInfo.SchwarzPulver <= 24.99)
        {
            ButtonBuildMunition.SetActive(false);
        }
        if (PlayerInfo.Eisen >= 49.99 && PlayerInfo.Stahl >= 49.99)
        {
            ButtonBuildPistole.SetActive(true);
        }
        if (PlayerInfo.Eisen <= 49.99)
        {
            ButtonBuildPistole.SetActive(false);
        }
        if (PlayerInfo.Stahl <= 49.99)
        {
            ButtonBuildPistole.SetActive(false);
        }
        // Needs more than 9.99 of both Holz and SchwarzPulver.
        if (PlayerInfo.Holz >= 9.99 && PlayerInfo.SchwarzPulver >= 9.99)
        {
            ButtonBuildDynamit.SetActive(true);
        }
        if (PlayerInfo.Holz <= 9.99)
        {
            ButtonBuildDynamit.SetActive(false);
        }
        if (PlayerInfo.SchwarzPulver <= 9.99)
        {
            ButtonBuildDynamit.SetActive(false);
        }
        // Passing level 2 also hides the ButtonChemieLv02 placeholder, which this class never
        // shows again.
        if (PlayerInfo.ChemieLV >= 1.99)
        {
            ButtonChemieLv2.SetActive(true);
            ButtonChemieLv02.SetActive(false);
        }
        // The hide check runs last and keeps the button hidden below that whole level.
        if (PlayerInfo.ChemieLV <= 1.99)
        {
            ButtonChemieLv2.SetActive(false);
        }
        // Levels 3 and 4 repeat the pair of checks at 2.99 and 3.99, so ChemieLV 3 shows level 3
        // but not level 4.
        if (PlayerInfo.ChemieLV >= 2.99)
        {
            ButtonChemieLv3.SetActive(true);
            ButtonChemieLv03.SetActive(false);
        }
        if (PlayerInfo.ChemieLV <= 2.99)
        {
            ButtonChemieLv3.SetActive(false);
        }
        if (PlayerInfo.ChemieLV >= 3.99)
        {
            ButtonChemieLv4.SetActive(true);
            ButtonChemieLv04.SetActive(false);
        }
        if (PlayerInfo.ChemieLV <= 3.99)
        {
            ButtonChemieLv4.SetActive(false);
        }
    }
}
