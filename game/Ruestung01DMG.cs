/*
 * Armor health. Every frame, Update shows Ruestung01Health in Ruestung01HealthText and caps it at
 * Ruestung01maxHealth. At 0 or below it pins the value to 0 and turns off the collider under the
 * object tagged Ruestung01Object. Zombie contact costs 1 per physics step, and DynamitDMG costs 5
 * per contact.
 */
using UnityEngine;
using UnityEngine.UI;

public class Ruestung01DMG : MonoBehaviour
{
    void Update()
    {
        PlayerInfo info = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        Text text = GameObject.Find("Ruestung01HealthText").GetComponent<Text>();
        text.text = " " + info.Ruestung01Health;
        info.Ruestung01Health = Mathf.Min(info.Ruestung01Health, info.Ruestung01maxHealth);
        if (info.Ruestung01Health <= 0)
        {
            info.Ruestung01Health = 0;
            GameObject Object = GameObject.FindGameObjectWithTag("Ruestung01Object");

            GameObject Collider = Object.transform.GetChild(0).gameObject;
            // The collider is switched off again on every frame while the armor sits at 0.
            Collider.gameObject.SetActive(false);
        }
    }
    
    public void OnCollisionStay(Collision col)
    {
        if (col.gameObject.CompareTag("Zombie"))
        {
            PlayerInfo info = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
            // Runs on every physics step of contact, so 1 armor point, 0.05 Wasser and 0.05 Essen
            // are lost per step, and 0.05 WC is added.
            info.Ruestung01Health--;

            info.Wasser -= 0.05f;
            info.Essen -= 0.05f;
            info.WC += 0.05f;
        }
    }
    public void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.CompareTag("DynamitDMG"))
        {
            PlayerInfo info = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
            info.Ruestung01Health -= 5;
        }
    }
}
