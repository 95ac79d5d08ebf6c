/*
 * Updates the third weapon set's buttons and ammunition labels every frame from PlayerInfo, and
 * swaps the boomerang button with its dummy depending on boomerang ammunition. Each gun's button
 * is controlled by its own ammunition, but only once that gun's level is at least 0.5.
 */
using UnityEngine;
using UnityEngine.UI;


public class WeaponManager3 : MonoBehaviour
{
    //PlasmaRevolver
    public Button BTPlasmaRevolver;
    public Text PlasmaRevolverText;
    //LaserGewehr
    public Button BTLaserGewehr;
    public Text LaserGewehrText;
    //SchallGewehr
    public Button BTSchallGewehr;
    public Text SchallGewehrText;
    //SaegeGewehr
    public Button BTSaegeGewehr;
    public Text SaegeGewehrText;
    //Boomerrang
    public GameObject BTBoomerrangDummy;
    public GameObject BTBoomerrang;


    private void Update()
    {
        // Looked up by tag each frame, so a missing Player-tagged object throws before any button
        // changes.
        PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        //********************************PlasmaRevolver******************************************
        if (playerInfo.PlasmaWaffenLV >= 0.5)
        {
            // Ammo only matters for an unlocked gun. While the level is below 0.5 this block
            // leaves the button's enabled state as it was; for example, level 0 with 40 ammo
            // changes nothing.
            if (playerInfo.PlasmaMunition >= 0.5)
            {
                BTPlasmaRevolver.enabled = true;
            }
            else
            {
                BTPlasmaRevolver.enabled = false;
            }
        }

        // The label is updated even for a locked gun, and shows the raw count without any clamp.
        PlasmaRevolverText.text = " " + playerInfo.PlasmaMunition;
        //********************************LaserGewehr******************************************
        if (playerInfo.LaserWaffenLV >= 0.5)
        {
            if (playerInfo.LaserMunition >= 0.5)
            {
                BTLaserGewehr.enabled = true;
            }
            else
            {
                BTLaserGewehr.enabled = false;
            }
        }

        LaserGewehrText.text = " " + playerInfo.LaserMunition;
        //********************************SchallGewehr******************************************
        if (playerInfo.SchallWaffenLV >= 0.5)
        {
            if (playerInfo.SchallMunition >= 0.5)
            {
                BTSchallGewehr.enabled = true;
            }
            else
            {
                BTSchallGewehr.enabled = false;
            }
        }

        SchallGewehrText.text = " " + playerInfo.SchallMunition;
        //***************************************SaegeGewehr*****************************************
        if (playerInfo.SaegeWaffenLV >= 0.5)
        {
            if (playerInfo.SaegeMunition >= 0.5)
            {
                BTSaegeGewehr.enabled = true;
            }
            else
            {
                BTSaegeGewehr.enabled = false;
            }
        }

        SaegeGewehrText.text = " " + playerInfo.SaegeMunition;
        //************************************Boomerrang**********************************************
        if (playerInfo.BoomerrangMunition >= 0.5)
        {
            // Here the else branch covers every value below 0.5, so exactly one of the two
            // boomerang objects is active after each frame.
            BTBoomerrangDummy.SetActive(false);
            BTBoomerrang.SetActive(true);
        }
        else
        {
            BTBoomerrangDummy.SetActive(true);
            BTBoomerrang.SetActive(false);
        }
    }
}
