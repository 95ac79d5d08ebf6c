using UnityEngine;

namespace UnityStandardAssets.Effects
{
    public class ParticleSystemMultiplier : MonoBehaviour
    {
        // a simple script to scale the size, speed and lifetime of a particle system
        public float multiplier = 1f;

        private void Start()
        {
            var systems = GetComponentsInChildren<ParticleSystem>();
            foreach (ParticleSystem system in systems)
            {
                system.startSize *= multiplier;
                system.startSpeed *= multiplier;
                // Halfway between the multiplier and 1: a multiplier of 3 scales lifetime by 2,
                // and 0.5 scales it by 0.75.
                system.startLifetime *= Mathf.Lerp(multiplier, 1, 0.5f); // make the lifetime less spaced out when multiplier > 1
                // Clear, then Play, restarts the system so the scaled start values apply from the
                // first particle.
                system.Clear();
                system.Play();
            }
        }
    }
}
