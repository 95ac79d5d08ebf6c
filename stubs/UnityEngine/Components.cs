// Stand-in for the Unity engine's built-in components that the scripts drive: Animator, AudioSource,
// Light, Camera, Renderer, Material and ParticleSystem. Nothing is drawn or played; each keeps the values
// it is given, so a script's effect on it can be read back.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        private Dictionary<string, object> parameters = new Dictionary<string, object>();

        public void SetBool(string name, bool value) => parameters[name] = value;
        public bool GetBool(string name) => parameters.TryGetValue(name, out var v) && (bool)v;
        public void SetFloat(string name, float value) => parameters[name] = value;
        public void SetFloat(string name, float value, float dampTime, float deltaTime) => parameters[name] = value;
        public float GetFloat(string name) => parameters.TryGetValue(name, out var v) ? (float)v : 0f;
        public void Play(string stateName, int layer = -1, float normalizedTime = float.NegativeInfinity) { }
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
    }

    public enum LightShadows { None, Hard, Soft }

    public class Light : Behaviour
    {
        public float intensity { get; set; } = 1f;
        public LightShadows shadows { get; set; }
    }

    public class Camera : Behaviour
    {
        internal int pixelWidth { get; set; } = 1920;
        internal int pixelHeight { get; set; } = 1080;

        /// <summary>The first enabled camera tagged "MainCamera" on an active object.</summary>
        public static Camera main => Engine.SceneObjects().Where(g => g.activeInHierarchy && g.tag == "MainCamera")
            .SelectMany(g => g.components).OfType<Camera>().FirstOrDefault(c => c.enabled);

        /// <summary>A plain mapping: the point's offset from the screen's centre in world units, along the camera's forward.</summary>
        public Ray ScreenPointToRay(Vector3 position)
        {
            var t = transform;
            var origin = t.position + t.right * (position.x - pixelWidth / 2f) + t.up * (position.y - pixelHeight / 2f);
            return new Ray(origin, t.forward);
        }
    }

    public class Material : Object
    {
        private Dictionary<string, Vector4> vectors = new Dictionary<string, Vector4>();

        public Vector4 GetVector(string name) => vectors.TryGetValue(name, out var v) ? v : default;
        public void SetVector(string name, Vector4 value) => vectors[name] = value;
        /// <summary>No material asset stands behind it, so a float property reads as unset.</summary>
        public float GetFloat(string name) => 0f;
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        public Material sharedMaterial { get; set; }
    }

    public class MeshRenderer : Renderer { }

    public class ParticleSystem : Component
    {
        private bool emissionEnabled = true;

        public float startSize { get; set; } = 1f;
        public float startSpeed { get; set; } = 5f;
        public float startLifetime { get; set; } = 5f;
        public EmissionModule emission => new EmissionModule(this);

        public void Clear() { }
        public void Play() { }

        public struct EmissionModule
        {
            private readonly ParticleSystem system;
            internal EmissionModule(ParticleSystem system) { this.system = system; }
            public bool enabled { get { return system.emissionEnabled; } set { system.emissionEnabled = value; } }
        }
    }
}
