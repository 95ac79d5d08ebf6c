/*
 * Touching this boundary switches on skelettSpawn and moorStorm and switches off waldSpawn;
 * nothing here switches them back.
 */
using UnityEngine;

public class MoorGrenze : MonoBehaviour
{


   public GameObject skelettSpawn;
   public GameObject waldSpawn;
   public GameObject moorStorm;

   public void OnCollisionEnter(Collision col)
	{   
        if (col.gameObject.CompareTag("Player"))
        {
            skelettSpawn.SetActive(true);
            waldSpawn.SetActive(false);
            moorStorm.SetActive(true);
        }

        
    }
}
