/*
 * Moves the tagged player to a fixed world position whenever it collides with this object.
 */
using UnityEngine;

public class KerkerAusgang : MonoBehaviour 
{
	private Transform player;

	public void OnCollisionEnter(Collision col)
	{
		if(col.gameObject.CompareTag("Player"))
		{
			player = GameObject.FindGameObjectWithTag("Player").transform;
			player.transform.position = new Vector3(-16.0f, 0.0f, 63.2f);
		}

	}
}
