/*
 * Each player contact spawns the health particles, adds AddHealth, AddEssen and AddWC to the
 * player, then enables the Animator and restarts its "ErnteBusch" state from normalized time 0.
 */
using UnityEngine;

public class ErnteBusch : MonoBehaviour {

    public GameObject Healthpartikel;
    public int AddHealth = 5;
    public int AddEssen = 10;
    public int AddWC = 5;
    public Animator anim;

    private void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            Instantiate(Healthpartikel, transform.position, transform.rotation);
            PlayerInfo Player = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
            Player.Health = Player.Health + AddHealth;
            Player.Essen = Player.Essen + AddEssen;
            Player.WC = Player.WC + AddWC;
            anim.enabled = true;
            anim.Play("ErnteBusch", -1, 0);
        }
    }
}
