// Stand-in for the engine's Collider, SphereCollider and BoxCollider (UnityEngine): shapes for Physics.Raycast.
using System;

namespace UnityEngine
{
    public partial class Collider : Component
    {
        public bool enabled { get; set; } = true;

        // The nearest hit of the ray on this shape within maxDistance, if any.
        internal virtual bool Hit(Ray ray, float maxDistance, out RaycastHit hit) { hit = default; return false; }

        internal static float Largest(Vector3 v) => Math.Max(Math.Abs(v.x), Math.Max(Math.Abs(v.y), Math.Abs(v.z)));
    }

    public partial class SphereCollider : Collider
    {
        public float radius { get; set; } = 0.5f;
        public Vector3 center { get; set; } = Vector3.zero;

        internal override bool Hit(Ray ray, float maxDistance, out RaycastHit hit)
        {
            hit = default;
            Vector3 c = transform.TransformPoint(center);
            float r = radius * Largest(transform.lossyScale);
            Vector3 oc = ray.origin - c;
            float b = Vector3.Dot(oc, ray.direction), q = oc.sqrMagnitude - r * r;
            if (q > 0 && b > 0) return false;
            float disc = b * b - q;
            if (disc < 0) return false;
            float t = -b - (float)Math.Sqrt(disc);
            // A ray that starts inside the sphere hits it at distance 0 here; Unity's raycasts
            // miss colliders they start inside.
            if (t < 0) t = 0;
            if (t > maxDistance) return false;
            Vector3 p = ray.GetPoint(t);
            hit = new RaycastHit { hitCollider = this, point = p, distance = t, normal = (p - c).normalized };
            return true;
        }
    }

    public partial class BoxCollider : Collider
    {
        public Vector3 size { get; set; } = Vector3.one;
        public Vector3 center { get; set; } = Vector3.zero;

        internal override bool Hit(Ray ray, float maxDistance, out RaycastHit hit)
        {
            hit = default;
            // Work in the box's local frame (scaled), where the box is axis-aligned.
            Vector3 o = transform.InverseTransformPoint(ray.origin) - center;
            Vector3 far = transform.InverseTransformPoint(ray.GetPoint(1f)) - center;
            Vector3 d = far - o; // local units per world unit along the ray
            // A ray that starts inside the box hits it at distance 0 with a zero normal here;
            // Unity reports no hit then.
            float tMin = 0, tMax = maxDistance;
            int axis = -1; float sign = 0;
            for (int i = 0; i < 3; i++)
            {
                float half = Math.Abs(size[i]) / 2;
                if (Math.Abs(d[i]) < 1e-9f)
                {
                    if (o[i] < -half || o[i] > half) return false;
                    continue;
                }
                float t1 = (-half - o[i]) / d[i], t2 = (half - o[i]) / d[i];
                float s = -1;
                if (t1 > t2) { (t1, t2) = (t2, t1); s = 1; }
                if (t1 > tMin) { tMin = t1; axis = i; sign = s; }
                if (t2 < tMax) tMax = t2;
                if (tMin > tMax) return false;
            }
            Vector3 n = Vector3.zero;
            if (axis >= 0) { n[axis] = sign; n = transform.TransformDirection(n).normalized; }
            hit = new RaycastHit { hitCollider = this, point = ray.GetPoint(tMin), distance = tMin, normal = n };
            return true;
        }
    }
}
