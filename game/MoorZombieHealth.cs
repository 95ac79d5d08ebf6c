/*
 * Tracks a moor zombie's looks, health and death. Awake starts a short delayed roll that turns on
 * hair and rag pieces. Collisions and contact subtract per-tag damage from Health, and any drop to
 * 0 or below calls Death. Death hides the body, counts a kill on PlayerInfo and, through Time2,
 * shows one of two remains before removing the object. Ball and OberWeltAus contacts remove it at
 * once, with no kill counted.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

 public class MoorZombieHealth : SaveAbleObject {

    public float Health = 50;
    bool dead;
    public int Number;
    public GameObject rest;
    public GameObject rest2;
   public GameObject Haare1;
   public GameObject Haare2;
   public GameObject Haare3;
   public GameObject Lumpen1;
   public GameObject Lumpen2;






   void Awake()
   {
    StartCoroutine(StartOutfit());
       


   }

   IEnumerator StartOutfit()
	{
        yield return new WaitForSeconds(0.01f);
            
            // Random.Range with ints excludes the top value, so Number is 1 to 20. Values 1–5 show
            // one piece, 6–11 show a hair and rag pair, and 12–20, nine chances in twenty, keep
            // the base look.
            Number = Random.Range (1, 21);
        if (Number == 1) {

            Haare1.SetActive(true);

        }
         if (Number == 2) {

            Haare2.SetActive(true);

        }
         if (Number == 3) {

            Haare3.SetActive(true);

        }
         if (Number == 4) {

            Lumpen1.SetActive(true);

        }
         if (Number == 5) {

            Lumpen2.SetActive(true);

        }
        if (Number == 6) {

            Haare1.SetActive(true);
            Lumpen1.SetActive(true);

        }
        if (Number == 7) {

            Haare2.SetActive(true);
            Lumpen2.SetActive(true);

        }
         if (Number == 8) {

            Haare3.SetActive(true);
            Lumpen1.SetActive(true);

        }
         if (Number == 9) {

            Haare1.SetActive(true);
            Lumpen2.SetActive(true);

        }
         if (Number == 10) {

            Haare2.SetActive(true);
            Lumpen1.SetActive(true);

        }
         if (Number == 11) {

            Haare3.SetActive(true);
            Lumpen2.SetActive(true);

        }


    }



    IEnumerator Time1()
	{
        yield return new WaitForSeconds(0.01f);
        // Spawns the SkelettBlood prefab from Resources at the zombie on every damaging hit.
        Instantiate(Resources.Load("SkelettBlood") as GameObject, transform.position, transform.rotation);



    }

    /// <summary>
    /// Hides child 0 as the visible body. Hits at or below 0 during the removal delay call this
    /// again; only the first counts the kill.
    /// </summary>
    void Death()

	{
            if (dead) return;
            dead = true;
            GameObject skin = transform.GetChild(0).gameObject;
            skin.SetActive(false);


             PlayerInfo Kills = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo>();
            Kills.Kills ++;


            StartCoroutine(Time2());

    }



    IEnumerator Time2()
	{
        yield return new WaitForSeconds(0.01f);
      
        // Number is reused here: Range(1, 3) gives 1 or 2, so exactly one of rest and rest2
        // appears.
        Number = Random.Range (1, 3);
            if (Number == 1) {
            rest.SetActive(true);
        }
        if (Number == 2) {
            rest2.SetActive(true);
        }

        // With the earlier 0.01 s, the object stays about 1.02 s after Death, so the remains are
        // seen before removal.
        yield return new WaitForSeconds(1.01f);

         DestroySaveable();

    }
   /// <summary>
   /// Each tag is tested separately, and its damage is subtracted once per impact. From the
   /// starting 50, a Pfeil kills in one hit, an MGshell in three and a Pshell in five.
   /// </summary>
   public void OnCollisionEnter(Collision col)
	{
        if (col.gameObject.CompareTag("MGshell")) //MG-Schaden
        {
            StartCoroutine(Time1());
            Health -= 20f;
        }
         if (col.gameObject.CompareTag("Pshell"))
        {
            StartCoroutine(Time1());
            Health -= 10f;
        }
        if (col.gameObject.CompareTag("Schwert"))
        {
            StartCoroutine(Time1());
            Health -= 20f;
        }
        if (col.gameObject.CompareTag("Axt")) //Zombie verliert HP wenn man ihn mit einer Axt angreift
        {
            StartCoroutine(Time1());
            Health -= 20f;
        }
         if (col.gameObject.CompareTag("Spitzhacke"))
        {
            StartCoroutine(Time1());
            Health -= 40f;
        }
         if (col.gameObject.CompareTag("Berenfalle"))
        {
            StartCoroutine(Time1());
            Health -= 10f;
        }
        if (col.gameObject.CompareTag("Pfeil"))
        {
            StartCoroutine(Time1());
            Health -= 50f;
        }

        // Removes the zombie without Death, so no kill is counted and no remains appear.
        if (col.gameObject.CompareTag("Ball"))
        {
          
            DestroySaveable();
        }

         if (col.gameObject.CompareTag("DynamitDMG"))
        {
            StartCoroutine(Time1());
            Health -= 500f;
        }
        if (col.gameObject.CompareTag("Koffer"))
        {
            StartCoroutine(Time1());
            Health -= 20f;
        }
        if (col.gameObject.CompareTag("Lasershell"))
        {
            StartCoroutine(Time1());
            Health -= 60f;
        }
         if (col.gameObject.CompareTag("LaserMGshell"))
        {
            StartCoroutine(Time1());
            Health -= 90f;
        }
         if (col.gameObject.CompareTag("SchallGewehrshell"))
        {
            StartCoroutine(Time1());
            Health -= 500f;
        }

         if (col.gameObject.CompareTag("LaserZaun"))
        {
            StartCoroutine(Time1());
            Health -= 500f;
        }

        
  

        if (Health <= 0)
        {
            Death();
        }
       
 
    }




     /// <summary>
     /// Applies every physics step while touching. From 50, HolzWandDMG needs 100 steps and
     /// BetonWandDMG 34, while SaegeBlatt and Propeller kill in one step.
     /// </summary>
     public void OnCollisionStay(Collision col)
	{
        if (col.gameObject.CompareTag("HolzWandDMG")) //Zombie verliert HP sobald er eine Holzwand berührt
        {
         
            Health -= 0.5f;
        }
         if (col.gameObject.CompareTag("SaegeBlatt"))
        {
         
            Health -= 500f;
        }
         if (col.gameObject.CompareTag("BetonWandDMG"))
        {
         
            Health -= 1.5f;
        }
        if (col.gameObject.CompareTag("Propeller"))
        {
         
            Health -= 100f;
        }

        if (Health <= 0)
        {
            Death();
        }
 
    }
    public void OnTriggerEnter(Collider other)
 {
        if (other.CompareTag("OberWeltAus")) //Zombie deletet nach dem er den Zaun pasiert
        {
            // Like Ball, this skips Death and the kill count.
            DestroySaveable();
        }
        
  }
        
       

 }
