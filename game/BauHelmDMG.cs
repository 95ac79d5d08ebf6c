using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Tracks helmet wear on the shared PlayerInfo, shows the value in the UI, and hides the helmet
/// mesh once it reaches 0.
/// </summary>
public class BauHelmDMG : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {


        //PlayerInfo gekriegteSchäden aus Skript holen und darauf rechnen
        PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        //Zeigt die Life-Value vom BauHelm im UI 
        Text life = GameObject.Find("BauHelmHealthText").GetComponent<Text>();
        // The text is set before clamping, so it shows the value as it stood before this frame's
        // clamp.
        life.text = " " + playerInfo.BauHelmHealth;
        //Damit die Health vom BauHelm nicht höher als BauHelmmaxHealth werden kann 
        playerInfo.BauHelmHealth = Mathf.Min(playerInfo.BauHelmHealth, playerInfo.BauHelmmaxHealth);
        //Deactivate BauHelm, wenn Health <= 0 ist
        if (playerInfo.BauHelmHealth <= 0)
        {
            // Puts health back to 0 each frame it has fallen to 0 or below.
            playerInfo.BauHelmHealth = 0;
            GameObject Gmobj = GameObject.FindGameObjectWithTag("BauHelmObject");
            // Hides only child 0, so the BauHelmObject itself stays active and is still found by
            // tag next frame.
            GameObject Childobj = Gmobj.transform.GetChild(0).gameObject;
            Childobj.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Runs every physics step while touching, so wear grows with contact time: 50 steps of contact
    /// take 50 health.
    /// </summary>
    public void OnCollisionStay(Collision col)
    {
        if (col.gameObject.CompareTag("Zombie"))
        {
            PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
            playerInfo.BauHelmHealth = playerInfo.BauHelmHealth - 1;
            playerInfo.Wasser = playerInfo.Wasser - 0.05f;
            playerInfo.Essen = playerInfo.Essen - 0.05f;
            playerInfo.WC = playerInfo.WC + 0.05f;

        }
        if (col.gameObject.CompareTag("Ratte"))
        {
            PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
            playerInfo.BauHelmHealth = playerInfo.BauHelmHealth - 1;
            playerInfo.Wasser = playerInfo.Wasser - 0.05f;
            playerInfo.Essen = playerInfo.Essen - 0.05f;
            playerInfo.WC = playerInfo.WC + 0.05f;

        }

    }

    /// <summary>
    /// Fires once per contact, unlike the per-step enemy wear above: each explosion hit takes 5.
    /// </summary>
    public void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.CompareTag("DynamitDMG"))
        {
            PlayerInfo playerInfo = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
            playerInfo.BauHelmHealth = playerInfo.BauHelmHealth - 5;

        }
    }
}
