// Stand-in for the engine's serializer (UnityEngine): a fresh component's serialized fields left null get ""
// (strings), empty arrays and lists, and new instances of [Serializable] classes; Instantiate copies only what it keeps.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Serializer
    {
        const int MaxDepth = 7;

        internal static void ApplyDefaults(Component c) => Fill(c, 0);

        static void Fill(object o, int depth)
        {
            for (Type t = o.GetType(); t != null && t.Assembly != typeof(Serializer).Assembly && t != typeof(object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false)) continue;
                    Type ft = f.FieldType;
                    object v = f.GetValue(o);
                    if (v == null)
                    {
                        if (ft == typeof(string)) f.SetValue(o, "");
                        else if (ft.IsArray && ft.GetArrayRank() == 1 && Serializable(ft.GetElementType()))
                            f.SetValue(o, Array.CreateInstance(ft.GetElementType(), 0));
                        else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>) && Serializable(ft.GetGenericArguments()[0]))
                            f.SetValue(o, Activator.CreateInstance(ft));
                        else if (depth < MaxDepth && PlainClass(ft))
                        {
                            object n;
                            try { n = Activator.CreateInstance(ft); }
                            catch (TargetInvocationException ex) { Debug.LogException(ex.InnerException ?? ex); continue; }
                            f.SetValue(o, n);
                            Fill(n, depth + 1);
                        }
                    }
                    else if (depth < MaxDepth && PlainClass(ft) && v.GetType() == ft) Fill(v, depth + 1);
                }
        }

        /// <summary>
        /// Whether Instantiate copies a field of a game component: the serializer keeps only public fields
        /// of the types it can store; the copy keeps what its own constructor gave for the rest (so lists
        /// and other working state are never shared between an original and its copies).
        /// </summary>
        internal static bool Kept(FieldInfo f)
        {
            if (!f.IsPublic || f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false)) return false;
            Type t = f.FieldType;
            if (t.IsArray) return t.GetArrayRank() == 1 && Serializable(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Serializable(t.GetGenericArguments()[0]);
            return Serializable(t);
        }

        // A [Serializable] class of the game or the engine that the serializer builds in place.
        static bool PlainClass(Type t) =>
            t.IsClass && !t.IsAbstract && !t.IsArray && !t.IsGenericType && !typeof(Object).IsAssignableFrom(t)
            && !typeof(Delegate).IsAssignableFrom(t) && t.IsDefined(typeof(SerializableAttribute), false)
            && !IsLibrary(t) && t.GetConstructor(Type.EmptyTypes) != null;

        static bool IsLibrary(Type t)
        {
            string ns = t.Namespace ?? "";
            return ns.StartsWith("System") || ns.StartsWith("Boo") || ns.StartsWith("UnityScript") || ns.StartsWith("Microsoft");
        }

        static bool Serializable(Type t) =>
            t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)
            || (t.IsValueType && t.Namespace == "UnityEngine") || PlainClass(t)
            || (t.IsValueType && t.IsDefined(typeof(SerializableAttribute), false) && !IsLibrary(t));
    }
}
