/*
 * Applies a single explosion impulse one frame after start, scaled by the sibling
 * ParticleSystemMultiplier: the radius is 10 times the multiplier, and each rigidbody inside it is
 * pushed exactly once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace UnityStandardAssets.Effects
{
    public class ExplosionPhysicsForce : MonoBehaviour
    {
        public float explosionForce = 4f;

        private IEnumerator Start()
        {
            yield return null;
            var multiplier = GetComponent<ParticleSystemMultiplier>().multiplier;

            var r = 10*multiplier;
            var cols = Physics.OverlapSphere(transform.position, r);

            var rigidbodies = new List<Rigidbody>();
            foreach (Collider col in cols)
            {
                // A rigidbody with several colliders would appear several times in cols;
                // collecting distinct rigidbodies keeps it to one impulse.
                if (col.attachedRigidbody != null && !rigidbodies.Contains(col.attachedRigidbody))
                {
                    rigidbodies.Add(col.attachedRigidbody);
                }
            }

            foreach (Rigidbody rb in rigidbodies)
            {
                // With multiplier 2 this gives force 8, radius 20 and an upwards modifier of 2.
                rb.AddExplosionForce(explosionForce * multiplier, transform.position, r, 1*multiplier, ForceMode.Impulse);
            }
        }
    }
}
