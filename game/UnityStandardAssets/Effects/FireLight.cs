using UnityEngine;

namespace UnityStandardAssets.Effects
{
    public class FireLight : MonoBehaviour
    {
        private float m_Rnd; // Random number for the random movement of the light.
        private Light m_Light; // Reference to the light component.
        private bool m_Burning = true; // Whether the light should be on.


        private void Start()
        {
            // Setup the random number slightly off 0 so the light instantly moves.
            m_Rnd = Random.value*100;
            m_Light = GetComponent<Light>();
        }


        private void Update()
        {
            // If the light is burning..
            if (m_Burning)
            {
                // ..increment the intensity to a random level.
                m_Light.intensity = 2*Mathf.PerlinNoise(m_Rnd + Time.time, (m_Rnd + 1) + Time.time*1.0f);

                // Calculate a 3 dimensional vector using perlin noise so the light can move 'organically' between the points.
                float randomX = Mathf.PerlinNoise(m_Rnd + (Time.time*2), (m_Rnd + 1) + (Time.time*2)) - 0.5f;
                // Each axis samples the noise at a different offset, so the three components
                // differ. Each lies in about -0.5 to 0.5.
                float randomY = Mathf.PerlinNoise((m_Rnd + 2) + (Time.time*2), (m_Rnd + 3) + (Time.time*2)) - 0.5f;
                float randomZ = Mathf.PerlinNoise((m_Rnd + 4) + (Time.time*2), (m_Rnd + 5) + (Time.time*2)) - 0.5f;
                // This is a local position: one unit up, shifted by about half a unit at most on
                // each axis.
                var target = Vector3.up + new Vector3(randomX, randomY, randomZ)*1;

                // Move the light position towards the target.
                transform.localPosition = target;
            }
        }


        public void Extinguish()
        {
            // Turn off the light.
            m_Burning = false;
            // Once extinguished, the light stays off, because nothing in this class sets m_Burning
            // back to true.
            m_Light.enabled = false;
        }
    }
}
