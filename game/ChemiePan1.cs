/*
 * Each frame, reads the Player's PlayerInfo, writes its AntiVirus value to AVtext, and shows or
 * hides crafting buttons by resource amounts and level buttons by ChemieLV. Every button follows
 * one pattern: a show check when all costs are met, then one hide check per resource that runs
 * after it and overrides it. A stored value of exactly a threshold such as 24.99 passes both
 * checks and ends hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChemiePan1 : MonoBehaviour
{
    public GameObject ButtonBuildBogen;
    public GameObject BogenButtonLv1;
    public GameObject ButtonBuildPfeile;
    public GameObject BogenPfeileButtonLv1;
    public GameObject ButtonBuildAxt;
    public GameObject ButtonBuildSpitzHacke;
    public GameObject ButtonBuildSchwert;
    public GameObject ButtonBuildKohle;

    public GameObject ButtonChemieLv1;
    public GameObject ButtonChemieLv2;
    public GameObject ButtonChemieLv01;
    public GameObject ButtonChemieLv02;

    public Text AVtext;

    void Update()
    {
        // Looked up by tag every frame, so the panel follows whichever object currently carries
        // the Player tag.
        PlayerInfo PlayerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();

        AVtext.text = " " + PlayerInfo.AntiVirus;

        if (PlayerInfo.Holz >= 4.99)
        {
            ButtonBuildKohle.SetActive(true);
        }
        // Below 5 wood this later check hides the button again.
        if (PlayerInfo.Holz <= 4.99)
        {
            ButtonBuildKohle.SetActive(false);
        }

        // Example: Holz 30 and Eisen 3 fail this check, and the Eisen hide below turns the button
        // off; Holz 30 and Eisen 5 pass every check and it stays on.
        if (PlayerInfo.Holz >= 24.99 && PlayerInfo.Eisen >= 4.99)
        {
            ButtonBuildAxt.SetActive(true);
        }
        if (PlayerInfo.Holz <= 24.99)
        {
            ButtonBuildAxt.SetActive(false);
        }
        if (PlayerInfo.Eisen <= 4.99)
        {
            ButtonBuildAxt.SetActive(false);
        }
        if (PlayerInfo.Holz >= 24.99 && PlayerInfo.Eisen >= 4.99)
        {
            ButtonBuildSpitzHacke.SetActive(true);
        }
        if (PlayerInfo.Holz <= 24.99)
        {
            ButtonBuildSpitzHacke.SetActive(false);
        }
        if (PlayerInfo.Eisen <= 4.99)
        {
            ButtonBuildSpitzHacke.SetActive(false);
        }
        if (PlayerInfo.Holz >= 24.99 && PlayerInfo.Stahl >= 24.99)
        {
            ButtonBuildSchwert.SetActive(true);
        }
        if (PlayerInfo.Holz <= 24.99)
        {
            ButtonBuildSchwert.SetActive(false);
        }
        if (PlayerInfo.Stahl <= 24.99)
        {
            ButtonBuildSchwert.SetActive(false);
        }
        if (PlayerInfo.Holz >= 299.99 && PlayerInfo.Blood >= 9.99)
        {
            ButtonBuildBogen.SetActive(true);
        }
        if (PlayerInfo.Holz <= 299.99)
        {
            ButtonBuildBogen.SetActive(false);
        }
        if (PlayerInfo.Blood <= 9.99)
        {
            ButtonBuildBogen.SetActive(false);
        }
        // BogenLV 1 swaps the bow button for the arrows button and 0 reverses it; any other value
        // leaves both as they were.
        if (PlayerInfo.BogenLV == 1)
        {
            BogenButtonLv1.SetActive(false);
            BogenPfeileButtonLv1.SetActive(true);
        }
        if (PlayerInfo.BogenLV == 0)
        {
            BogenButtonLv1.SetActive(true);
            BogenPfeileButtonLv1.SetActive(false);
        }
        if (PlayerInfo.Holz >= 24.99 && PlayerInfo.Stein >= 24.99 && PlayerInfo.Federn >= 24.99)
        {
            ButtonBuildPfeile.SetActive(true);
        }
        if (PlayerInfo.Holz <= 24.99)
        {
            ButtonBuildPfeile.SetActive(false);
        }
        if (PlayerInfo.Stein <= 24.99)
        {
            ButtonBuildPfeile.SetActive(false);
        }
        if (PlayerInfo.Federn <= 24.99)
        {
            ButtonBuildPfeile.SetActive(false);
        }

        // At ChemieLV 1 or more the level-1 button replaces its Lv01 counterpart; nothing in this
        // class shows Lv01 again.
        if (PlayerInfo.ChemieLV >= 0.99)
        {
            ButtonChemieLv1.SetActive(true);
            ButtonChemieLv01.SetActive(false);
        }
        // Only exactly 0 hides it, so a value between 0 and 0.99 keeps whatever state it had.
        if (PlayerInfo.ChemieLV == 0)
        {
            ButtonChemieLv1.SetActive(false);
        }
        if (PlayerInfo.ChemieLV >= 1.99)
        {
            ButtonChemieLv2.SetActive(true);
            ButtonChemieLv02.SetActive(false);
        }
        // Example: ChemieLV 1 leaves level 2 hidden; ChemieLV 2 passes the show check and skips
        // this one.
        if (PlayerInfo.ChemieLV <= 1.99)
        {
            ButtonChemieLv2.SetActive(false);
        }
    }
}
