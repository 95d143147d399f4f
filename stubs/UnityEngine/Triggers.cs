// Stand-in for the engine's trigger events (UnityEngine physics): after the fixed step, each trigger
// collider that starts or stops overlapping another collider sends OnTriggerEnter/OnTriggerExit to both objects.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public partial class Collider
    {
        public bool isTrigger { get; set; }

        // Whether the world point lies inside the shape grown by the margin.
        internal virtual bool Contains(Vector3 p, float margin) => false;
        internal virtual Vector3 WorldCenter => transform.position;
        internal virtual float WorldRadius => 0;
    }

    public partial class SphereCollider
    {
        internal override Vector3 WorldCenter => transform.TransformPoint(center);
        internal override float WorldRadius => radius * Largest(transform.lossyScale);
        internal override bool Contains(Vector3 p, float margin) => (p - WorldCenter).magnitude <= WorldRadius + margin;
    }

    public partial class BoxCollider
    {
        internal override bool Contains(Vector3 p, float margin)
        {
            Vector3 o = transform.InverseTransformPoint(p) - center, s = transform.lossyScale;
            for (int i = 0; i < 3; i++)
                if (System.Math.Abs(o[i]) > System.Math.Abs(size[i]) / 2 + margin / System.Math.Max(System.Math.Abs(s[i]), 1e-6f)) return false;
            return true;
        }
    }

    public static partial class Host
    {
        static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

        static bool Live(Collider c) => c != null && c.enabled && c.gameObject.activeInHierarchy;

        // Spheres test against the other shape grown by their radius; two boxes test their centres.
        static bool Overlap(Collider a, Collider b) =>
            a is SphereCollider ? b.Contains(a.WorldCenter, a.WorldRadius) : a.Contains(b.WorldCenter, b.WorldRadius);

        static void RunTriggers()
        {
            var all = FindObjects(typeof(Collider)).Cast<Collider>().Where(Live).ToList();
            var now = new HashSet<(Collider, Collider)>();
            foreach (Collider t in all.Where(c => c.isTrigger))
                foreach (Collider o in all)
                    if (o != t && o.gameObject != t.gameObject && !now.Contains((o, t)) && Overlap(t, o)) now.Add((t, o));
            foreach (var p in now.Where(p => !touching.Contains(p)).ToList()) Tell(p, "OnTriggerEnter");
            foreach (var p in touching.Where(p => !now.Contains(p)).ToList()) Tell(p, "OnTriggerExit");
            touching.Clear();
            touching.UnionWith(now);
        }

        static void Tell((Collider t, Collider o) p, string message)
        {
            if (Live(p.t) && Live(p.o)) { SendToObject(p.t.gameObject, message, p.o); SendToObject(p.o.gameObject, message, p.t); }
        }
    }
}
