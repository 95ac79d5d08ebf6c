// Stand-in for the Unity engine's physics as the scripts use it. Nothing is simulated: colliders have their
// box, sphere or capsule size around their transform for Raycast and OverlapSphere, a collision message
// reaches a script when the start, a test or a driver sends it (SendMessage with a Collision built from
// the other object), a Collider keeps isTrigger, and a Rigidbody keeps isKinematic and velocity.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }

    public struct Ray
    {
        internal Vector3 origin, direction;
        internal Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
    }

    public struct RaycastHit
    {
        internal Collider collider { get; set; }
        public Transform transform => collider?.transform;
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        public Rigidbody attachedRigidbody => GetComponentInParent<Rigidbody>();

        internal Vector3 Center(Vector3 center) => transform.TransformPoint(center);
        internal Vector3 Extents(Vector3 size)
        {
            var s = Vector3.Scale(size, transform.lossyScale) / 2;
            return new Vector3(Math.Abs(s.x), Math.Abs(s.y), Math.Abs(s.z));
        }
        /// <summary>
        /// Box and capsule colliders are tested as this axis-aligned box, ignoring rotation, and a
        /// sphere's radius follows only the x scale; Unity uses the rotated shape and scales a
        /// sphere by its largest axis.
        /// </summary>
        internal virtual (Vector3 center, Vector3 extents) Box() => (transform.position, Extents(Vector3.one));
    }

    public class BoxCollider : Collider
    {
        internal Vector3 center { get; set; }
        internal Vector3 size { get; set; } = Vector3.one;
        internal override (Vector3, Vector3) Box() => (Center(center), Extents(size));
    }

    public class SphereCollider : Collider
    {
        internal Vector3 center { get; set; }
        internal float radius { get; set; } = 0.5f;
        internal override (Vector3, Vector3) Box() => (Center(center), Extents(Vector3.one * radius * 2));
    }

    public class CapsuleCollider : Collider
    {
        internal Vector3 center { get; set; }
        internal float radius { get; set; } = 0.5f;
        internal float height { get; set; } = 2f;
        internal override (Vector3, Vector3) Box() => (Center(center), Extents(new Vector3(radius * 2, Math.Max(height, radius * 2), radius * 2)));
    }

    public class Collision
    {
        /// <summary>Stand-in only: the collision with the other object, as the start or a test sends it.</summary>
        public Collision(GameObject other) { gameObject = other; }

        public GameObject gameObject { get; }
    }

    public class Rigidbody : Component
    {
        public bool isKinematic { get; set; }
        public Vector3 velocity { get; set; }
        internal float mass { get; set; } = 1f;

        public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier = 0f, ForceMode mode = ForceMode.Force)
        {
            var from = explosionPosition - Vector3.up * upwardsModifier;
            var offset = transform.position - from;
            float distance = offset.magnitude;
            if (explosionRadius > 0 && distance > explosionRadius) return;
            float force = explosionRadius > 0 ? explosionForce * (1 - distance / explosionRadius) : explosionForce;
            var change = offset.normalized * force;
            // Force and Acceleration act here like Impulse and VelocityChange, with no time step;
            // in Unity they are spread over a physics step.
            velocity += mode == ForceMode.Impulse || mode == ForceMode.Force ? change / mass : change;
        }
    }

    public static class Physics
    {
        private static IEnumerable<Collider> Colliders() =>
            Engine.SceneObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<Collider>().Where(c => c.enabled);

        /// <summary>The nearest active collider the ray passes through.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity)
        {
            hitInfo = default;
            float best = maxDistance;
            foreach (var c in Colliders())
            {
                var (center, ext) = c.Box();
                float d = c is SphereCollider ? Sphere(ray, center, ext.x) : Slab(ray, center, ext);
                // A ray that starts inside a collider hits it at distance 0 here, because tmin
                // stays 0 or, for a sphere, c <= 0; Unity's Raycast does not detect a collider
                // that contains the origin.
                if (d >= 0 && d <= best)
                {
                    best = d;
                    hitInfo = new RaycastHit { collider = c };
                }
            }
            return hitInfo.collider != null;
        }

        private static float Sphere(Ray ray, Vector3 center, float radius)
        {
            var m = ray.origin - center;
            float b = Vector3.Dot(m, ray.direction), c = Vector3.Dot(m, m) - radius * radius;
            float disc = b * b - c;
            if (disc < 0) return -1;
            float t = -b - (float)Math.Sqrt(disc);
            return t >= 0 ? t : (c <= 0 ? 0 : -1);
        }

        private static float Slab(Ray ray, Vector3 center, Vector3 ext)
        {
            float tmin = 0, tmax = float.PositiveInfinity;
            float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
            float[] lo = { center.x - ext.x, center.y - ext.y, center.z - ext.z }, hi = { center.x + ext.x, center.y + ext.y, center.z + ext.z };
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(d[i]) < 1e-8f)
                {
                    if (o[i] < lo[i] || o[i] > hi[i]) return -1;
                    continue;
                }
                float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
                tmin = Math.Max(tmin, Math.Min(t1, t2));
                tmax = Math.Min(tmax, Math.Max(t1, t2));
                if (tmin > tmax) return -1;
            }
            return tmin;
        }

        /// <summary>The colliders within the radius of the position.</summary>
        public static Collider[] OverlapSphere(Vector3 position, float radius) => Colliders().Where(c =>
        {
            var (center, ext) = c.Box();
            if (c is SphereCollider) return Vector3.Distance(position, center) <= radius + ext.x;
            var closest = new Vector3(Mathf.Clamp(position.x, center.x - ext.x, center.x + ext.x),
                Mathf.Clamp(position.y, center.y - ext.y, center.y + ext.y), Mathf.Clamp(position.z, center.z - ext.z, center.z + ext.z));
            return Vector3.Distance(position, closest) <= radius;
        }).ToArray();
    }
}
