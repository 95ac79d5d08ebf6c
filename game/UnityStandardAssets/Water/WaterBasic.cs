/*
 * Animates water every frame, in edit mode too, by deriving a wave offset from elapsed time and
 * the material's wave settings and writing it back to the shared material.
 */
using UnityEngine;

namespace UnityStandardAssets.Water
{
    [ExecuteInEditMode]
    public class WaterBasic : MonoBehaviour
    {


        private void Update()
        {
            var renderer = GetComponent<Renderer>();

            if (!renderer)
            {
                return;
            }

            Material material = renderer.sharedMaterial;

            if (!material)
            {
                return;
            }

            var waveSpeed = material.GetVector("WaveSpeed");
            var waveScale = material.GetFloat("_WaveScale");

            var t = (Time.time/20.0f);

            var offsetVector = waveSpeed * (t * waveScale);
            // Mathf.Repeat wraps each component into [0, 1). For example, time 40 gives t 2; with
            // scale 0.5 and speed.x 1.3 the raw x offset is 1.3, stored as 0.3.
            var tileableVector = new Vector4(Mathf.Repeat(offsetVector.x, 1.0f), Mathf.Repeat(offsetVector.y, 1.0f), Mathf.Repeat(offsetVector.z, 1.0f), Mathf.Repeat(offsetVector.w, 1.0f));

            material.SetVector("_WaveOffset", tileableVector);
        }
    }
}
