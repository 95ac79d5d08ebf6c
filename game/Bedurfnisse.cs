/*
 * Each frame, reads the Player-tagged object's PlayerInfo, caps health, water, food, WC and power
 * at their maxima and shows each as a fill fraction on its bar. Low water or food and high WC
 * drain health over time, light a danger marker and call Dead once health reaches zero. Power
 * level switches the on, off and danger markers, and the kill count is written to a text field.
 */
using UnityEngine;
using UnityEngine.UI;

public class Bedurfnisse : MonoBehaviour {

    public Image healthGui;
    public Image WasserGui;
    public Image EssenGui;
    public Image WCGui;
    public Image StromGui;

    public GameObject DangerW;
    public GameObject DangerE;
    public GameObject DangerWC;
    public GameObject DangerStrom;

    public Text Killstext;
    public GameObject GameOver;

    public GameObject StromAn;
    public GameObject StromAus;

    public void Update () {

        PlayerInfo player = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();

        // Capping before the fill keeps fractions at most 1: Health 120 with maxHealth 100 becomes
        // 100 and fills the bar completely.
        player.Health = Mathf.Min(player.Health, player.maxHealth);
        healthGui.fillAmount = player.Health / player.maxHealth;

        player. Wasser = Mathf.Min(player.Wasser, player.maxWasser);
        WasserGui.fillAmount = player.Wasser / player.maxWasser;

        player.Essen = Mathf.Min(player.Essen, player.maxEssen);
        EssenGui.fillAmount = player.Essen / player.maxEssen;

        player.WC = Mathf.Min(player.WC, player.maxWC);
        WCGui.fillAmount = player.WC / player.maxWC;

        player.Strom = Mathf.Min(player.Strom, player.maxStrom);
        StromGui.fillAmount = player.Strom / player.maxStrom;

        // Water at or below 0.5 is treated as empty: it snaps to 0 and health drains 0.5 per
        // second until water rises above 0.5 again.
        if (player.Wasser <= 0.5)
        {
            DangerW.SetActive(true);
            player.Health -= 0.5f * Time.deltaTime;
            player.Wasser = 0;
           
            if (player.Health <= 0)
            {
                player.Dead();
            }
        }
        if (player.Health >= 0.5)
        {
           GameOver.gameObject.SetActive(false);
        }
        if (player.Wasser >= 0.5)
        {
            DangerW.SetActive(false);
        }

        // Same empty rule as water at half the drain: 4 seconds with no food costs 1 health.
        if (player.Essen <= 0.5)
        {
            DangerE.SetActive(true);
            player.Health -= 0.25f * Time.deltaTime;
            player.Essen = 0;
            if (player.Health <= 0)
            {
                player.Dead();
            }
        }
        if (player.Essen >= 0.5)
        {
            DangerE.SetActive(false);
        }
        // WC harms when high instead: at 199 or more it drains 0.15 health per second, and the
        // marker clears once it drops below 199.
        if (player.WC >= 199)
        {
            DangerWC.SetActive(true);
            player.Health -= 0.15f * Time.deltaTime;

            if (player.Health <= 0)
            {
                player.Dead();
            }
        }
        if (player.WC < 199)
        {
            DangerWC.SetActive(false);
        }
        if (player.WC <= 0)
        {
            player.WC = 0;
        }
        // At exactly 1.5 this block and the one below both run, and the later one wins, leaving
        // the on marker shown.
        if (player.Strom <= 1.5)
        {
           StromAus.SetActive(true);
            StromAn.SetActive(false);
        }
        // The danger marker only appears once power reaches -0.5 or below, which also snaps it to
        // 0, and it stays lit until power climbs back to 1.5.
        if (player.Strom <= -0.5)
        {
            player.Strom = 0;
            DangerStrom.SetActive(true);
        }
        if (player.Strom >= 1.5)
        {
            DangerStrom.SetActive(false);
            StromAn.SetActive(true);
            StromAus.SetActive(false);
        }
        Killstext.text = " " + player.Kills;
    }

}
