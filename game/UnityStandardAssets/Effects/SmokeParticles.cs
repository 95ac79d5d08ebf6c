using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace UnityStandardAssets.Effects
{
    public class SmokeParticles : MonoBehaviour
    {
        public AudioClip[] extinguishSounds; // An array of sounds that are played when the smoke particles are created, one of them is randomly chosen.

        
        /// <summary>
        /// The int overload of Random.Range excludes the upper bound, so any index is valid. An
        /// empty array throws.
        /// </summary>
        private void Start()
        {
            // Play one of the extinguish sounds.
            GetComponent<AudioSource>().clip = extinguishSounds[Random.Range(0, extinguishSounds.Length)];
            GetComponent<AudioSource>().Play();
        }
    }
}
