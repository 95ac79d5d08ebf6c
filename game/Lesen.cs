/*
 * Runs a reading station where the player raises ChemieLV. While the player stands in its trigger,
 * each physics step shows the LesenPanel and draws lesen as a fill bar. Each step also starts one
 * delayed coroutine, picked by ChemieLV, that adds progress and drains the player's needs; at 999
 * it resets progress and raises the level. Touching the collider shows the book and sets the
 * player's "Lesen" animator bool; leaving undoes both, and so does a Buldozer trigger just before
 * the station is removed. Zombie or dynamite contact wears down Health, TimeDead removes the
 * station once, and Save and Load carry speed, strength, Health and lesen.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;

public class Lesen : SaveAbleObject
{

    /// <summary>
    /// Only Save and Load read or write speed and strength in this class.
    /// </summary>
    [SerializeField] private float speed;
    [SerializeField] private float strength;
    /// <summary>
    /// Progress toward the next level. TimeN adds to it and resets it to 0 at 999 or more, and the
    /// bar shows it as lesen / maxlesen.
    /// </summary>
    [SerializeField] public float lesen;
    /// <summary>
    /// Reassigned to the LFront image on every trigger-stay step, just before its fill is set.
    /// </summary>
    Image LesenGui;
    public GameObject DestroyFX;

    Animator animator;

    /// <summary>
    /// Lowered by contact in OnCollisionStay; TimeDead starts once it reaches 0 or below.
    /// </summary>
    [SerializeField] public float Health = 100;
    /// <summary>
    /// Set by the first TimeDead so that later calls stop at once.
    /// </summary>
    bool dead;

    /// <summary>
    /// Both the divisor for the bar and the cap applied in OnTriggerStay; the level-up in TimeN
    /// fires at 999, just below it.
    /// </summary>
    public float maxlesen = 1000;

    /// <summary>
    /// Adds with no cap; the next trigger-stay step clamps the total to maxlesen.
    /// </summary>
    public void AddLesen(float Lesen) {
        lesen += Lesen;
    }
    public void OnTriggerStay(Collider col)
	{  

        


        if (col.gameObject.CompareTag("Player"))
	    {
             

            // Child 0 of the LesenPanel-tagged object is the panel. It is switched on every step,
            // not only on entry.
            GameObject lesenGui =  GameObject.FindGameObjectWithTag ("LesenPanel");
            GameObject  Panel = lesenGui.transform.GetChild(0).gameObject; 
            Panel.gameObject.SetActive(true);
      
           // Clamping before drawing keeps the bar from passing full: lesen 1200 becomes 1000, and
           // 1000 / 1000 fills it to 1.
           lesen = Mathf.Min(lesen, maxlesen);

           PlayerInfo LesenInfo = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo>();
           Text Info = GameObject.Find("LesenText").GetComponent<Text>();
            Info.text = ("LV: " + LesenInfo.ChemieLV);
           LesenGui = GameObject.Find("LFront").GetComponent<Image> ();
            // With lesen 500 the bar is half full. The value drawn is the one from before this
            // step's coroutine adds to it.
            LesenGui.fillAmount = lesen / maxlesen;

            // Each TimeN yields before it changes anything, so ChemieLV stays the same through
            // this chain and only one coroutine starts per step. At level 10 or more no branch
            // matches, so there is no progress and no drain on needs.
            PlayerInfo lv = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo>();
            if (lv.ChemieLV == 0){  
            StartCoroutine(Time1()); //Player Info // Lesen upgrade 
            }      

             if (lv.ChemieLV == 1){  
            StartCoroutine(Time2()); //Player Info // Lesen upgrade 
            }
            if (lv.ChemieLV == 2){  
            StartCoroutine(Time3()); 
            }
            if (lv.ChemieLV == 3){  
            StartCoroutine(Time4()); 
            }

              if (lv.ChemieLV == 4){  
            StartCoroutine(Time5()); //Player Info // Lesen upgrade 
            }
            if (lv.ChemieLV == 5){  
            StartCoroutine(Time6()); 
            }
            if (lv.ChemieLV == 6){  
            StartCoroutine(Time7()); 
            }
             if (lv.ChemieLV == 7){  
            StartCoroutine(Time8()); 
            }
            if (lv.ChemieLV == 8){  
            StartCoroutine(Time9()); 
            }
            if (lv.ChemieLV == 9){  
            StartCoroutine(Time10()); 
            }
        }    
    }
    /// <summary>
    /// Only hides the panel; OnCollisionExit resets the book and the animator bool.
    /// </summary>
    public void OnTriggerExit(Collider col)
	{

        if (col.gameObject.CompareTag("Player"))
	    {
            GameObject lesenGui =  GameObject.FindGameObjectWithTag ("LesenPanel");
            GameObject  Panel = lesenGui.transform.GetChild(0).gameObject; 
            Panel.gameObject.SetActive(false);
                        
        }        
    }

    /// <summary>
    /// Runs every physics step while in contact, so damage grows with contact time: from 100
    /// Health, a Zombie needs about 2000 steps and DynamitDMG needs 20.
    /// </summary>
    public void OnCollisionStay(Collision col)
	{
        if (col.gameObject.CompareTag("Zombie"))
        {   
            Health -= 0.05f;
            if (Health <= 0)
             {
                 // Every later step at or below 0 calls TimeDead again until the object is gone;
                 // only the first call goes on.
                 StartCoroutine(TimeDead());
            }
        }
        if (col.gameObject.CompareTag("DynamitDMG"))
        {   
            Health -= 5f;
            if (Health <= 0)
             {
                 StartCoroutine(TimeDead());
            }
        }
       
 
    }
/// <summary>
/// Child 0 of the BuchObject-tagged object is the book. It stays shown, together with the player's
/// "Lesen" animator bool, for as long as the player touches the station.
/// </summary>
public void OnCollisionEnter(Collision col)
	{
        if (col.gameObject.CompareTag("Player"))
        {   
            GameObject buchGui =  GameObject.FindGameObjectWithTag ("BuchObject");
            GameObject  Buch = buchGui.transform.GetChild(0).gameObject; 
            Buch.SetActive(true);

            Animator PlayerAnimator = GameObject.FindWithTag ("Player").GetComponent<Animator>();
            
             PlayerAnimator.SetBool ("Lesen", true);


        }
}
/// <summary>
/// Reverses OnCollisionEnter.
/// </summary>
public void OnCollisionExit(Collision col)
	{
       if (col.gameObject.CompareTag("Player"))
        {   
            GameObject buchGui =  GameObject.FindGameObjectWithTag ("BuchObject");
            GameObject  Buch = buchGui.transform.GetChild(0).gameObject; 
            Buch.SetActive(false);

            Animator PlayerAnimator = GameObject.FindWithTag ("Player").GetComponent<Animator>();
            
             PlayerAnimator.SetBool ("Lesen", false);


        }    
    }

public void OnTriggerEnter(Collider other)
 {
        if (other.CompareTag("Buldozer"))
        {
         DestroySaveable();
         // A removed station sends no exit, so a reading player's panel, book and pose end here.
         GameObject.FindGameObjectWithTag("LesenPanel").transform.GetChild(0).gameObject.SetActive(false);
         GameObject.FindGameObjectWithTag("BuchObject").transform.GetChild(0).gameObject.SetActive(false);
         GameObject.FindWithTag("Player").GetComponent<Animator>().SetBool("Lesen", false);
        }
        
  }



    /// <summary>
    /// Removes the station after a 0.1 s delay. It first hides the panel and book in case the
    /// player was reading, then spawns DestroyFX at the station's position.
    /// </summary>
    IEnumerator TimeDead()
	{
        if (dead) yield break;
        dead = true;
        yield return new WaitForSeconds(0.1f);


      
        
        GameObject lesenGui = GameObject.FindGameObjectWithTag("LesenPanel");
        GameObject LesenPanel = lesenGui.transform.GetChild(0).gameObject;
        LesenPanel.gameObject.SetActive(false);

        GameObject BuchObject = GameObject.FindGameObjectWithTag("BuchObject");
        GameObject buch = BuchObject.transform.GetChild(0).gameObject;
        buch.gameObject.SetActive(false);



         Instantiate(DestroyFX, transform.position, Quaternion.identity);



         DestroySaveable();
        
            
    }

                          
 /// <summary>
 /// Level 0 step: after 0.01 s it adds 2, so starting from 0 the 500th call reaches 1000 and levels
 /// up. Every TimeN drains Wasser by 0.03 and Essen by 0.02 and raises WC by 0.01 per call,
 /// whatever the level.
 /// </summary>
 IEnumerator Time1()
	{
            yield return new WaitForSeconds(0.01f);

    
            lesen += 2f;  // Hier bestimmst du wieviel JP man im lesen Bekommt Pro Sekunde



            PlayerInfo PlayerInfo = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo>();
                PlayerInfo.Wasser -= 0.03f;
                PlayerInfo.Essen -= 0.02f;
                PlayerInfo.WC  += 0.01f; 


               // The 999 test ends a level, not maxlesen. Reaching it resets progress to 0 and
               // raises ChemieLV, so the next stay step picks the next TimeN.
               if (lesen >= 999) {
                lesen = 0;
                PlayerInfo LvUp = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo>();
                LvUp.ChemieLV++;

            }



    }  

    /// <summary>
    /// Level 1 adds 0.25 per call, so a level takes 3996 calls from 0 (3996 × 0.25 = 999).
    /// </summary>
    IEnumerator Time2()
	{
    
            yield return new WaitForSeconds(0.01f);
            lesen += 0.25f;  

            PlayerInfo PlayerInfo = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo>();
                PlayerInfo.Wasser -= 0.03f;
                PlayerInfo.Essen -= 0.02f;
                PlayerInfo.WC  += 0.01f; 

             if (lesen >= 999) {
                lesen = 0;
            PlayerInfo LvUp = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo>();
            LvUp.ChemieLV++;

            }

    }  

     /// <summary>
     /// Levels 2 to 9 use smaller steps: 0.2, 0.15, 0.1, 0.08, 0.04, 0.02, 0.02 and 0.01.
     /// </summary>
     IEnumerator Time3()
	{
            yield return new WaitForSeconds(0.01f);
            lesen += 0.2f;  

            PlayerInfo PlayerInfo = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo>();
                PlayerInfo.Wasser -= 0.03f;
                PlayerInfo.Essen -= 0.02f;
                PlayerInfo.WC  += 0.01f; 


            if (lesen >= 999) {
                lesen = 0;
                PlayerInfo LvUp = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo>();
                LvUp.ChemieLV++;

            }

    }  

     IEnumerator Time4()
	{
            yield return new WaitForSeconds(0.01f);
            lesen += 0.15f;   

            PlayerInfo PlayerInfo = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo>();
                PlayerInfo.Wasser -= 0.03f;
                PlayerInfo.Essen -= 0.02f;
                PlayerInfo.WC  += 0.01f; 

             if (lesen >= 999) {
                lesen = 0;
            PlayerInfo LvUp = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo>();
            LvUp.ChemieLV++;

            }

    }  

     IEnumerator Time5()
        {
            yield return new WaitForSeconds(0.01f);
            lesen += 0.1f;  

            PlayerInfo PlayerInfo = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo>();
                PlayerInfo.Wasser -= 0.03f;
                PlayerInfo.Essen -= 0.02f;
                PlayerInfo.WC  += 0.01f; 

             if (lesen >= 999) {
                lesen = 0;
                PlayerInfo LvUp = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo>();
                LvUp.ChemieLV++;

            }

    }  

     IEnumerator Time6()
	{
            yield return new WaitForSeconds(0.01f);
            lesen += 0.08f;   

            PlayerInfo PlayerInfo = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo>();
                PlayerInfo.Wasser -= 0.03f;
                PlayerInfo.Essen -= 0.02f;
                PlayerInfo.WC  += 0.01f; 

           if (lesen >= 999) {
                lesen = 0;
            PlayerInfo LvUp = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo>();
            LvUp.ChemieLV++;

            }

    }  
     IEnumerator Time7()
	{
            yield return new WaitForSeconds(0.01f);
            lesen += 0.04f;  

            PlayerInfo PlayerInfo = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo>();
                PlayerInfo.Wasser -= 0.03f;
                PlayerInfo.Essen -= 0.02f;
                PlayerInfo.WC  += 0.01f; 
                

               if (lesen >= 999) {
                lesen = 0;
                PlayerInfo LvUp = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo>();
                LvUp.ChemieLV++;

            }

    }  
     IEnumerator Time8()
	{
            yield return new WaitForSeconds(0.01f);
            lesen += 0.02f;  

            PlayerInfo PlayerInfo = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo>();
                PlayerInfo.Wasser -= 0.03f;
                PlayerInfo.Essen -= 0.02f;
                PlayerInfo.WC  += 0.01f; 

               if (lesen >= 999) {
                lesen = 0;
                PlayerInfo LvUp = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo>();
                LvUp.ChemieLV++;

            }

    }  

     IEnumerator Time9()
	{
            yield return new WaitForSeconds(0.01f);
            lesen += 0.02f;  

            PlayerInfo PlayerInfo = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo>();
                PlayerInfo.Wasser -= 0.03f;
                PlayerInfo.Essen -= 0.02f;
                PlayerInfo.WC  += 0.01f; 

              if (lesen >= 999) {
                lesen = 0;
                PlayerInfo LvUp = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo>();
                LvUp.ChemieLV++;

            }

    }  

     /// <summary>
     /// Level 9 is the last level OnTriggerStay matches. At 0.01 per call a level takes about 99900
     /// calls, and this level-up leaves ChemieLV at 10, which starts no coroutine.
     /// </summary>
     IEnumerator Time10()
	{
        yield return new WaitForSeconds(0.01f);
             lesen += 0.01f;  // Hier bestimmst du wieviel JP man im lesen Bekommt Pro Sekunde


            PlayerInfo PlayerInfo = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo>();
                PlayerInfo.Wasser -= 0.03f;
                PlayerInfo.Essen -= 0.02f;
                PlayerInfo.WC  += 0.01f; 

            if (lesen >= 999) {
                lesen = 0;
                PlayerInfo LvUp = GameObject.FindWithTag ("Player").GetComponent<PlayerInfo>();
                LvUp.ChemieLV++;

            }

    }  

    /// <summary>
    /// Joins speed, strength, Health and lesen with underscores into saveStats before base.Save
    /// runs.
    /// </summary>
    public override void Save(int id)
    {
        


        saveStats =
            speed.ToString() + "_" +
            strength.ToString() + "_" +
            Health.ToString() + "_" +
           lesen.ToString();
         
            
            base.Save(id);
    }

    /// <summary>
    /// Reads the same four values from indices 4 to 7, in Save's order; float.Parse throws if an
    /// entry is not a number. The whole array is still passed to base.Load.
    /// </summary>
    public override void Load(string[] values)
    {
        speed = float.Parse (values[4]);
        strength = float.Parse (values[5]);
        Health = float.Parse (values[6]);
        lesen = float.Parse (values[7]);

        base.Load(values);
    }



}
