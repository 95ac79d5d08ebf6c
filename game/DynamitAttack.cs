/*
 * Each frame shows the player's dynamite count and gates the button on it; ClickAttack plays the
 * throw animation, spawns the prefab and spends one unit.
 */
using UnityEngine;
using UnityEngine.UI;

public class DynamitAttack : MonoBehaviour {
    
    public GameObject Dynamit;
    public Button BTDynamit;
    public Text DynamitText;

    private Animator animator;

    void Update()
    {
    PlayerInfo Player = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
    DynamitText.text = " " + Player.Dynamit;
        // Counts above 0 but under 0.5 keep the button's last state; at 0 or below it is disabled
        // and the count clamped, so a click at 0.7 leaves -0.3, set to 0 next frame.
        if (Player.Dynamit >= 0.5)
        {
            BTDynamit.enabled = true;
        }
        if (Player.Dynamit <= 0)
        {
            BTDynamit.enabled = false;
            Player.Dynamit = 0;
        }

    }
    public void ClickAttack()
    {
              
                Animator anim = GameObject.FindWithTag("Player").GetComponent<Animator>();
                anim.SetBool("DynamitLegen", true);
                Instantiate(Dynamit, transform.position + transform.forward * 2, transform.rotation);
                PlayerInfo Player = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
                Player.Dynamit = Player.Dynamit - 1;
       
    }
}
