/*
 * Moves the object each physics step along its local down axis at maxSpeed units per second,
 * because Time.deltaTime inside FixedUpdate is the fixed step. It destroys itself when it hits
 * anything tagged Enemy.
 */
using UnityEngine;


public class MoveForward : MonoBehaviour
{
    public float maxSpeed = 5f;
    private void FixedUpdate()
     {
         Vector3 pos = transform.position;
         Vector3 velocity = new Vector3(0, maxSpeed * Time.deltaTime, 0);
         pos -= transform.rotation * velocity;
         transform.position = pos;
        

        
     
     }
    public void OnCollisionEnter(Collision col)
	{
        if (col.gameObject.CompareTag("Enemy"))
        {
            Destroy(gameObject);
        }

    }


 

}
