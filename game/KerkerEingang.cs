/*
 * Moves the tagged player to a fixed world position whenever it collides with this object.
 */
using UnityEngine;

public class KerkerEingang : MonoBehaviour 
{
	private Transform player;

	public void OnCollisionEnter(Collision col)
	{
		if(col.gameObject.CompareTag("Player"))
		{
			player = GameObject.FindGameObjectWithTag("Player").transform;
			player.transform.position = new Vector3(-110.0f, -75.0f, 20.0f);
		}

	}

}
