/*
 * Updates the melee and firearm buttons and their counters every frame from the player's
 * PlayerInfo, and clamps the values it reads. Melee buttons follow each weapon's own durability.
 * The revolver, rifle and shotgun share one ammunition pool and unlock by weapon level.
 */
using UnityEngine;
using UnityEngine.UI;

public class WeaponManager1 : MonoBehaviour
{
    //Axt
    public Button BTAxt;
    public Text AxtHealthText;
    //Spitzhacke
    public Button BTSpitzhacke;
    public Text SpitzhackeHealthText;
    //Schwert
    public Button BTSchwert;
    public Text SchwertHealthText;
    //Revolver
    public Button BTRevolver;
    public Text RevolverText;
    //Gewehr
    public Button BTGewehr;
    public Text GewehrText;
    //Schrotflinte
    public Button BTSchrotflinte;
    public Text SchrotflinteText;


    private void Update()
    {
        // Fetched by tag each frame; the method throws if no Player-tagged object exists.
        PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        //*********************************Axt********************************************
        if (playerInfo.axtHealth >= 0.5)
        {
            BTAxt.enabled = true;
        }
        else
        {
            BTAxt.enabled = false;
        }

        // The label shows the value before the clamp on the next line, so a durability above its
        // maximum appears for one frame. For example, 120 with max 100 shows 120, then becomes
        // 100.
        AxtHealthText.text = " " + playerInfo.axtHealth;
        playerInfo.axtHealth = Mathf.Min(playerInfo.axtHealth, playerInfo.axtmaxHealth);
        //********************************Spitzhacke******************************************
        if (playerInfo.spitzHackeHealth >= 0.5)
        {
            BTSpitzhacke.enabled = true;
        }
        else
        {
            BTSpitzhacke.enabled = false;
        }

        SpitzhackeHealthText.text = " " + playerInfo.spitzHackeHealth;
        playerInfo.spitzHackeHealth = Mathf.Min(playerInfo.spitzHackeHealth, playerInfo.spitzHackemaxHealth);
        //********************************Schwert****************************************
        if (playerInfo.SchwertHealth >= 0.5)
        {
            BTSchwert.enabled = true;
        }
        else
        {
            BTSchwert.enabled = false;
        }

        SchwertHealthText.text = " " + playerInfo.SchwertHealth;
        playerInfo.SchwertHealth = Mathf.Min(playerInfo.SchwertHealth, playerInfo.SchwertmaxHealth);
        //***********************Revolver-Gewehr-Shrotflinte-CheckBox********************
        if (playerInfo.WaffenLV >= 0.5 && playerInfo.Munition >= 0.5)
        {
            // These checks only switch buttons on; while ammunition stays above zero, a button
            // stays enabled here even if the level later drops.
            BTRevolver.enabled = true;
        }
        if (playerInfo.WaffenLV >= 1.5 && playerInfo.Munition >= 0.5)
        {
            BTGewehr.enabled = true;
        }
        if (playerInfo.WaffenLV >= 2.5 && playerInfo.Munition >= 0.5)
        {
            BTSchrotflinte.enabled = true;
        }


        // Empty or negative ammunition disables all three firearms and snaps the shared count to
        // 0, so a value like -3 is displayed as 0.
        if (playerInfo.Munition <= 0)
        {
            BTRevolver.enabled = false;
            BTGewehr.enabled = false;
            BTSchrotflinte.enabled = false;
            playerInfo.Munition = 0;
        }

        RevolverText.text = " " + playerInfo.Munition;
        GewehrText.text = " " + playerInfo.Munition;
        SchrotflinteText.text = " " + playerInfo.Munition;
    }
}
