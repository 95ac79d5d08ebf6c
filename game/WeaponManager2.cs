/*
 * Updates the buttons and counters for the second weapon set each frame from PlayerInfo. DoppelAxt
 * and SchwertSchild follow durability and are clamped to their maxima. Pfeile, HandGranaten and
 * SpinnenEier are counts that disable their button and reset to zero when they fall below 0.5.
 */
using UnityEngine;
using UnityEngine.UI;

public class WeaponManager2 : MonoBehaviour
{
    //DoppelAxt
    public Button BTDoppelAxt;
    public Text DoppelAxtText;
    //SchwertSchild
    public Button BTSchwertSchild;
    public Text SchwertSchildText;
    //PfeileBogen
    public Button BTPfeileBogen;
    public Text PfeileBogenText;
    //HandGranaten
    public Button BTHandGranaten;
    public Text HandGranatenText;
    //SpinnenEi
    public Button BTSpinnenEi;
    public Text SpinnenEiText;
    //Boomerrang
    public GameObject BTBoomerrangDummy;
    public GameObject BTBoomerrang;


    private void Update()
    {
        // Found by tag each frame; no Player-tagged object means an exception here.
        PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        //*********************************DoppelAxt********************************************
        if (playerInfo.axt2Health >= 0.5)
        {
            BTDoppelAxt.enabled = true;
        }
        else
        {
            BTDoppelAxt.enabled = false;
        }

        // The text is written before the Mathf.Min clamp, so an over-maximum durability shows for
        // one frame before it is cut back.
        DoppelAxtText.text = " " + playerInfo.axt2Health;
        playerInfo.axt2Health = Mathf.Min(playerInfo.axt2Health, playerInfo.axt2maxHealth);
        //********************************SchwertSchild******************************************
        if (playerInfo.SchwertSchildHealth >= 0.5)
        {
            BTSchwertSchild.enabled = true;
        }
        else
        {
            BTSchwertSchild.enabled = false;
        }

        SchwertSchildText.text = " " + playerInfo.SchwertSchildHealth;
        playerInfo.SchwertSchildHealth = Mathf.Min(playerInfo.SchwertSchildHealth, playerInfo.SchwertSchildmaxHealth);
        //********************************PfeileBogen******************************************
        if (playerInfo.Pfeile >= 0.5)
        {
            BTPfeileBogen.enabled = true;
        }
        else
        {
            // Any count under 0.5 disables the button and is forced to 0. For example, 0.3 or -2
            // both become 0 before the label is written, so the label never shows a negative
            // count.
            BTPfeileBogen.enabled = false;
            playerInfo.Pfeile = 0;
        }

        PfeileBogenText.text = " " + playerInfo.Pfeile;
        //********************************HandGranaten******************************************
        if (playerInfo.HandGranaten >= 0.5)
        {
            BTHandGranaten.enabled = true;
        }
        else
        {
            BTHandGranaten.enabled = false;
            playerInfo.HandGranaten = 0;
        }

        HandGranatenText.text = " " + playerInfo.HandGranaten;
        //********************************SpinnenEier******************************************
        if (playerInfo.SpinnenEier >= 0.5)
        {
            BTSpinnenEi.enabled = true;
        }
        else
        {
            // Same rule as the Pfeile branch: below 0.5 the count resets to 0.
            BTSpinnenEi.enabled = false;
            playerInfo.SpinnenEier = 0;
        }

        SpinnenEiText.text = " " + playerInfo.SpinnenEier;     

    }
}
