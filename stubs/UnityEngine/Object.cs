// Stand-in for the engine's Object (UnityEngine): base of all engine objects; a destroyed object is false and == null.
using System;

namespace UnityEngine
{
    // Marks engine bookkeeping fields that Instantiate must not copy.
    [AttributeUsage(AttributeTargets.Field)]
    internal sealed class NoCopyAttribute : Attribute { }

    public class Object
    {
        [NoCopy] static int nextId = 1;
        [NoCopy] internal int instanceId = nextId++;
        [NoCopy] internal bool destroyed;
        [NoCopy] string objName = "";

        public virtual string name { get => objName; set => objName = value ?? ""; }

        internal static bool IsNullOrDestroyed(Object o) => (object)o == null || o.destroyed;

        public static implicit operator bool(Object o) => !IsNullOrDestroyed(o);
        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNullOrDestroyed(a), bn = IsNullOrDestroyed(b);
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object o) => o is Object ob ? this == ob : o == null && IsNullOrDestroyed(this);
        public override int GetHashCode() => instanceId;
        public override string ToString() => IsNullOrDestroyed(this) ? "null" : $"{name} ({GetType().FullName})";

        public static void Destroy(Object obj) => Host.DestroyLater(obj, 0f);
        public static void Destroy(Object obj, float t) => Host.DestroyLater(obj, t);
        public static void DestroyImmediate(Object obj) => Host.DestroyNow(obj);
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go) go.transform.root.gameObject.keepOnLoad = true;
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) => Host.Clone(original, position, rotation);
        public static T Instantiate<T>(T original) where T : Object => (T)Host.Clone(original, null, null);

        public static Object[] FindObjectsOfType(Type type) => Host.FindObjects(type).ToArray();

        // Plain copy for objects that are not game objects or components (art assets and the like).
        internal virtual Object CloneAsset()
        {
            var c = (Object)MemberwiseClone();
            c.instanceId = nextId++;
            return c;
        }
    }
}
