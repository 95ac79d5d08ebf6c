using UnityEngine;

namespace UnityStandardAssets.Effects
{
    public class ExtinguishableParticleSystem : MonoBehaviour
    {
        public float multiplier = 1f;

        private ParticleSystem[] m_Systems; // Reference to all the particle systems that make up the fire.


        private void Start()
        {
            // Setup the reference in the start function as all child objects will have been instantiated by awake.
            m_Systems = GetComponentsInChildren<ParticleSystem>();
        }

        /// <summary>
        /// Must be called after Start has filled m_Systems. Particles already alive finish their
        /// lifetime.
        /// </summary>
        public void Extinguish()
        {
            // Loop thorugh all the particle systems and disable their emission.
            foreach (ParticleSystem system in m_Systems)
            {
                // The emission module is a handle into the system, so setting enabled on the local
                // copy still applies.
                var emission = system.emission;
                emission.enabled = false;
            }
        }
    }
}
