/*
 * On player contact, after 0.01 seconds, grants health, food and WC, then disables its BoxCollider
 * and hides pilze for about 180 seconds before restoring both for the next harvest.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ErnteLaborPilz : MonoBehaviour {

    public GameObject Healthpartikel;
    public GameObject pilze;
    public int AddHealth = 5;
    public int AddEssen = 10;
    public int AddWC = 5;
    private void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.CompareTag("Player"))
        {
            StartCoroutine(Time());

        }
    }

    IEnumerator Time()
    {
        yield return new WaitForSeconds(0.01f);
        Instantiate(Healthpartikel, transform.position, transform.rotation);
        PlayerInfo Player = GameObject.FindWithTag("Player").GetComponent<PlayerInfo>();
        Player.Health = Player.Health + AddHealth;
        Player.Essen = Player.Essen + AddEssen;
        Player.WC = Player.WC + AddWC;
        // With the collider off, no contact can start another harvest until it is re-enabled
        // 180.01 seconds later.
        BoxCollider bo = GetComponent<BoxCollider>();
        bo.enabled = false;
        pilze.SetActive(false);

        yield return new WaitForSeconds(180.01f);
        bo.enabled = true;
        pilze.SetActive(true);
        
    }
}
