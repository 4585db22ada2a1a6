// Stand-in for Unity's physics and camera (UnityEngine.Collider, CapsuleCollider, CharacterController,
// Ray, RaycastHit, Physics, Camera). There is no physics engine: each collider is a sphere round its
// object, of its radius.
using System;

namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;
        /// <summary>Host side: the radius of the collider's sphere.</summary>
        public float radius = 0.5f;
    }

    public class CapsuleCollider : Collider
    {
        public float height = 2f;
    }

    public class CharacterController : Collider
    {
        public float height = 2f;
    }

    public struct Ray
    {
        public Vector3 origin, direction;
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) =>
            Raycast(ray.origin, ray.direction, out hitInfo, maxDistance);

        /// <summary>
        /// The nearest active collider that the ray meets within maxDistance; a collider whose sphere
        /// holds the ray's start is not hit.
        /// </summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = default;
            Vector3 d = direction.normalized;
            if (d == Vector3.zero) return false;
            float best = float.PositiveInfinity;
            foreach (GameObject o in Engine.Objects)
            {
                if (!o.activeInHierarchy) continue;
                Collider c = Engine.MainCollider(o, out float r, out _);
                if (c == null) continue;
                Vector3 m = origin - o.transform.position;
                float cc = Vector3.Dot(m, m) - r * r;
                if (cc <= 0) continue;
                float b = Vector3.Dot(m, d), disc = b * b - cc;
                if (disc < 0) continue;
                float t = -b - (float)Math.Sqrt(disc);
                if (t < 0 || t > maxDistance || t >= best) continue;
                best = t;
                hitInfo = new RaycastHit { collider = c };
            }
            return hitInfo.collider != null;
        }
    }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60f;

        /// <summary>The first active camera tagged MainCamera.</summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject o in Engine.Objects)
                {
                    Camera c = o.GetComponent<Camera>();
                    if (c != null && c.enabled && o.activeInHierarchy && o.CompareTag("MainCamera")) return c;
                }
                return null;
            }
        }

        public Ray ScreenPointToRay(Vector3 pos)
        {
            float half = (float)Math.Tan(fieldOfView * Math.PI / 360.0), h = Screen.height / 2f;
            Vector3 d = transform.forward + transform.right * ((pos.x - Screen.width / 2f) / h * half)
                + transform.up * ((pos.y - h) / h * half);
            return new Ray(transform.position, d);
        }
    }
}
