/*
 * Tracks the second armour's condition, stored on the player's PlayerInfo. Zombie contact and
 * dynamite hits lower it. Each frame the value is shown in a UI text and capped at its maximum. At
 * zero or below it is set to zero and the armour object's first child is hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public class Ruestung02DMG : MonoBehaviour
{

    private void Update()
    {
        PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        Text conditionText = GameObject.Find("Ruestung02HealthText").GetComponent<Text>();
        // The text is written before the cap and the zero floor below, so an out-of-range value
        // can show for one frame.
        conditionText.text = " " + playerInfo.Ruestung02Health;
        playerInfo.Ruestung02Health = Mathf.Min(playerInfo.Ruestung02Health, playerInfo.Ruestung02maxHealth);
        if (playerInfo.Ruestung02Health <= 0)
        {
            playerInfo.Ruestung02Health = 0;
            GameObject armour = GameObject.FindGameObjectWithTag("Ruestung02Object");
            GameObject armourChild = armour.transform.GetChild(0).gameObject;
            armourChild.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Runs on every physics step the contact lasts, so armour loss and the stat drain grow with
    /// contact time.
    /// </summary>
    public void OnCollisionStay(Collision col)
    {
        if (col.gameObject.CompareTag("Zombie"))
        {
            PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
            playerInfo.Ruestung02Health--;
            playerInfo.Wasser -= 0.05f;
            playerInfo.Essen -= 0.05f;
            playerInfo.WC += 0.05f;
        }
    }
    public void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.CompareTag("DynamitDMG"))
        {
            PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
            playerInfo.Ruestung02Health -= 5;
        }
    }
}
