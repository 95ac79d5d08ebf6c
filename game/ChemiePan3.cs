/*
 * Each frame, shows or hides the third chemistry panel's crafting buttons from PlayerInfo
 * resources and its level 5 to 7 buttons from ChemieLV, then checks for the win state. An
 * AntiVirus value of exactly 100 hides the ChemiePanel-tagged object's first child, shows WON and
 * bumps AntiVirus to 101. Show checks come first and the per-resource hide checks after them
 * override, so a button is visible only when every cost is above its threshold.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChemiePan3 : MonoBehaviour
{
    public GameObject ButtonBuildAntiVirus;
    public GameObject ButtonBuildAxt2;
    public GameObject ButtonBuildSchwertSchild;
    public GameObject ButtonBuildHandGranaten;
    public GameObject ButtonBuildPlatinen;

    public GameObject ButtonChemieLv5;
    public GameObject ButtonChemieLv6;
    public GameObject ButtonChemieLv7;
    public GameObject ButtonChemieLv05;
    public GameObject ButtonChemieLv06;
    public GameObject ButtonChemieLv07;
    public Text AVtext;

    /// <summary>
    /// Activated once AntiVirus hits 100; nothing here hides it again.
    /// </summary>
    public GameObject WON;
    // Update is called once per frame
    void Update()
    {
        PlayerInfo PlayerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        // Example: Holz 60 and Eisen 10 pass; Holz 60 and Eisen 9.99 skip the show and the Eisen
        // hide turns the button off.
        if (PlayerInfo.Holz >= 49.99 && PlayerInfo.Eisen >= 9.99)
        {
            ButtonBuildAxt2.SetActive(true);
        }
        if (PlayerInfo.Holz <= 49.99)
        {
            ButtonBuildAxt2.SetActive(false);
        }
        if (PlayerInfo.Eisen <= 9.99)
        {
            ButtonBuildAxt2.SetActive(false);
        }
        if (PlayerInfo.Blood >= 49.99 && PlayerInfo.Uran >= 9.99)
        {
            ButtonBuildAntiVirus.SetActive(true);
        }
        if (PlayerInfo.Blood <= 49.99)
        {
            ButtonBuildAntiVirus.SetActive(false);
        }
        if (PlayerInfo.Uran <= 9.99)
        {
            ButtonBuildAntiVirus.SetActive(false);
        }
        if (PlayerInfo.Messing >= 24.99 && PlayerInfo.Eisen >= 24.99 && PlayerInfo.Stahl >= 24.99)
        {
            ButtonBuildSchwertSchild.SetActive(true);
        }
        if (PlayerInfo.Messing <= 24.99)
        {
            ButtonBuildSchwertSchild.SetActive(false);
        }
        if (PlayerInfo.Eisen <= 24.99)
        {
            ButtonBuildSchwertSchild.SetActive(false);
        }
        if (PlayerInfo.Stahl <= 24.99)
        {
            ButtonBuildSchwertSchild.SetActive(false);
        }
        if (PlayerInfo.Stahl >= 4.99 && PlayerInfo.SchwarzPulver >= 19.99)
        {
            ButtonBuildHandGranaten.SetActive(true);
        }
        if (PlayerInfo.Stahl <= 4.99)
        {
            ButtonBuildHandGranaten.SetActive(false);
        }
        if (PlayerInfo.SchwarzPulver <= 19.99)
        {
            ButtonBuildHandGranaten.SetActive(false);
        }
        if (PlayerInfo.Gold >= 9.99 && PlayerInfo.Eisen >= 9.99)
        {
            ButtonBuildPlatinen.SetActive(true);
        }
        if (PlayerInfo.Gold <= 9.99)
        {
            ButtonBuildPlatinen.SetActive(false);
        }
        if (PlayerInfo.Eisen <= 9.99)
        {
            ButtonBuildPlatinen.SetActive(false);
        }
        // AVtext is refreshed only while ChemieLV is at least 4.99; below that it keeps its last
        // text.
        if (PlayerInfo.ChemieLV >= 4.99)
        {
            ButtonChemieLv5.SetActive(true);
            ButtonChemieLv05.SetActive(false);
            AVtext.text = " " + PlayerInfo.AntiVirus;
        }
        if (PlayerInfo.ChemieLV <= 4.99)
        {
            ButtonChemieLv5.SetActive(false);
        }
        // Levels 6 and 7 repeat the same pattern at 5.99 and 6.99.
        if (PlayerInfo.ChemieLV >= 5.99)
        {
            ButtonChemieLv6.SetActive(true);
            ButtonChemieLv06.SetActive(false);
        }
        if (PlayerInfo.ChemieLV <= 5.99)
        {
            ButtonChemieLv6.SetActive(false);
        }
        if (PlayerInfo.ChemieLV >= 6.99)
        {
            ButtonChemieLv7.SetActive(true);
            ButtonChemieLv07.SetActive(false);
        }
        if (PlayerInfo.ChemieLV <= 6.99)
        {
            ButtonChemieLv7.SetActive(false);
        }
        // Only the exact value 100 triggers this, and setting 101 afterwards keeps the block from
        // running again on later frames.
        if (PlayerInfo.AntiVirus == 100)
        {
            // The tagged panel itself stays active; only its first child is hidden.
            GameObject ChemiePanel = GameObject.FindGameObjectWithTag("ChemiePanel");
            GameObject ChemiePanelMesh = ChemiePanel.transform.GetChild(0).gameObject;
            ChemiePanelMesh.gameObject.SetActive(false);
            WON.gameObject.SetActive(true);
            PlayerInfo.AntiVirus = 101;
        }
    }
}
