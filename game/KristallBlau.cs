/*
 * A pickup that, on player contact, spawns a SammelRess copy, adds AddBlauKristall to the blue
 * total on the KristallManager object, and removes itself.
 */
using UnityEngine;

public class KristallBlau : SaveAbleObject
{
	public GameObject SammelRess;

	public float AddBlauKristall;
	public float timer = 1;

	public void OnCollisionEnter(Collision col)
	{
		if(col.gameObject.CompareTag("Player"))
		{
			Instantiate(SammelRess,transform.position, Quaternion.identity);
			KristallSteinBlau KristallSteinBlau = GameObject.FindWithTag ("KristallManager").GetComponent<KristallSteinBlau> ();
			KristallSteinBlau.BlauKristall += AddBlauKristall;
			DestroySaveable();
		}

	}

	void Update()
	{
		// Counts down each frame; with the default of 1 the pickup disappears after about one
		// second.
		timer -= Time.deltaTime;
		
		if(timer <= 0)
		{
			DestroySaveable();
		}

	}



	
}
