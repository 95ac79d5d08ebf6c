/*
 * Keeps the ranged-weapon buttons in step with the player's weapon levels every frame, and
 * deactivates four world objects once AntiVirus reaches 100. Each Update reads the player's
 * PlayerInfo by tag. For each weapon it colours the button white at or above its unlock threshold,
 * and disables and blackens it below. This class never sets a button's enabled flag to true;
 * unlocked buttons are only recoloured.
 */
using UnityEngine;
using UnityEngine.UI;

public class WeaponCheck : MonoBehaviour
{
    public Button BTPlasmaRevolver;
    public Button BTLaserGewehr;
    public Button BTSchallGewehr;
    public Button BTSaegeGewehr;
    public GameObject BTBoomerrangDummy;
    public GameObject BTBoomerrang;
    public Button BTRevolver;
    public Button BTGewehr;
    public Button BTSchrotflinte;
    public Button BTPfeileBogen;
    public GameObject gen1;
    public GameObject gen2;
    public GameObject nag;
    public GameObject labnest;

    private void Update()
    {
        // Looked up again each frame; if no object is tagged Player this throws before any button
        // is touched.
        PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        //*************************WaffenArt3**************************

        if (playerInfo.PlasmaWaffenLV >= 0.5)
        {
            BTPlasmaRevolver.image.color = Color.white;
        }

        // Only an exact zero disables the button; a level strictly between 0 and 0.5 leaves both
        // colour and enabled state unchanged.
        if (playerInfo.PlasmaWaffenLV == 0)
        {
            BTPlasmaRevolver.enabled = false;
            BTPlasmaRevolver.image.color = Color.black;
        }

        if (playerInfo.LaserWaffenLV >= 0.5)
        {
            BTLaserGewehr.image.color = Color.white;
        }

        if (playerInfo.LaserWaffenLV == 0)
        {
            BTLaserGewehr.enabled = false;
            BTLaserGewehr.image.color = Color.black;
        }

        if (playerInfo.SchallWaffenLV >= 0.5)
        {
            BTSchallGewehr.image.color = Color.white;
        }

        if (playerInfo.SchallWaffenLV == 0)
        {
            BTSchallGewehr.enabled = false;
            BTSchallGewehr.image.color = Color.black;
        }

        if (playerInfo.SaegeWaffenLV >= 0.5)
        {
            BTSaegeGewehr.image.color = Color.white;
        }

        if (playerInfo.SaegeWaffenLV == 0)
        {
            BTSaegeGewehr.enabled = false;
            BTSaegeGewehr.image.color = Color.black;
        }


        //*************************Boomerrang**************************

        if (playerInfo.BoomerrangMunition >= 0.5)
        {
            // With boomerang ammo, the real button replaces its dummy; at exactly zero the dummy
            // is shown instead.
            BTBoomerrangDummy.SetActive(false);
            BTBoomerrang.SetActive(true);
        }

        if (playerInfo.BoomerrangMunition == 0)
        {
            BTBoomerrangDummy.SetActive(true);
            BTBoomerrang.SetActive(false);
        }


        //*************************WaffenArt1+2****************************

        if (playerInfo.WaffenLV >= 0.5)
        {
            BTRevolver.image.color = Color.white;
        }

        if (playerInfo.WaffenLV == 0)
        {
            BTRevolver.enabled = false;
            BTRevolver.image.color = Color.black;
        }

        // WaffenLV unlocks in steps: level 1 lights the revolver, 2 the rifle, 3 the shotgun. For
        // WaffenLV 2 the rifle turns white, while the 2 <= 2.5 check below disables and blackens
        // the shotgun.
        if (playerInfo.WaffenLV >= 1.5)
        {
            BTGewehr.image.color = Color.white;
        }

        if (playerInfo.WaffenLV <= 1.5)
        {
            BTGewehr.enabled = false;
            BTGewehr.image.color = Color.black;
        }

        if (playerInfo.WaffenLV >= 2.5)
        {
            BTSchrotflinte.image.color = Color.white;
        }

        if (playerInfo.WaffenLV <= 2.5)
        {
            BTSchrotflinte.enabled = false;
            BTSchrotflinte.image.color = Color.black;
        }


        //*************************PfeileBogen**************************
        if (playerInfo.BogenLV >= 0.5)
        {
            BTPfeileBogen.image.color = Color.white;
        }

        // The bow button is only recoloured; its enabled state is never changed in this class.
        if (playerInfo.BogenLV <= 0.5)
        {
            BTPfeileBogen.image.color = Color.black;
        }


        //*************************The End*****************************
        if (playerInfo.AntiVirus >= 100)
        {
            // At AntiVirus 100 or more the four assigned objects are deactivated; this runs again
            // every frame and nothing here reactivates them.
            gen1.SetActive(false);
            gen2.SetActive(false);
            nag.SetActive(false);
            labnest.SetActive(false);
        }
    }
}
