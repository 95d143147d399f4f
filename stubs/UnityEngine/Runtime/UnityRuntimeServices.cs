// Stand-in for the UnityScript runtime (UnityScript.Lang.UnityRuntimeServices): late-bound calls
// from scripts, iteration that can write value-type elements back, and write-back of edited
// value-type copies (a struct read through a property is a copy, so it is assigned back to its owner).
using System;
using System.Collections;
using Boo.Lang.Runtime;

namespace UnityScript.Lang
{
    public static class UnityRuntimeServices
    {
        public static object GetProperty(object target, string name)
        {
            return RuntimeServices.GetProperty(target, name);
        }

        // A coroutine method called late-bound on a script is started on that script.
        public static object Invoke(object target, string name, object[] args, Type scriptBaseType)
        {
            object result = RuntimeServices.Invoke(target, name, args);
            if (result is IEnumerator && scriptBaseType != null && scriptBaseType.IsInstanceOfType(target))
                return RuntimeServices.Invoke(target, "StartCoroutine", new[] { result });
            return result;
        }

        public static IEnumerator GetEnumerator(object obj)
        {
            if (obj is IList list) return new ListEnumerator(list);
            if (obj is IEnumerable e) return e.GetEnumerator();
            if (obj is IEnumerator en) return en;
            throw new ArgumentException("Cannot iterate over " + (obj == null ? "null" : obj.GetType().FullName));
        }

        // Writes a changed value-type element back into the list being iterated.
        public static void Update(IEnumerator enumerator, object newValue)
        {
            if (enumerator is ListEnumerator le && newValue is ValueType) le.Set(newValue);
        }

        // Each change is written to its owner while the written value is a value type; a reference
        // value ends the chain, since its owner already holds that same object.
        public static void PropagateValueTypeChanges(ValueTypeChange[] changes)
        {
            foreach (ValueTypeChange change in changes)
            {
                if (!(change.Value is ValueType)) break;
                change.Propagate();
            }
        }

        public abstract class ValueTypeChange
        {
            public readonly object Target;
            public readonly object Value;
            protected ValueTypeChange(object target, object value) { Target = target; Value = value; }
            public abstract void Propagate();
        }

        public class MemberValueTypeChange : ValueTypeChange
        {
            public readonly string Member;
            public MemberValueTypeChange(object target, string member, object value) : base(target, value) { Member = member; }
            public override void Propagate() { RuntimeServices.SetProperty(Target, Member, Value); }
        }

        class ListEnumerator : IEnumerator
        {
            readonly IList list;
            int index = -1;
            public ListEnumerator(IList list) { this.list = list; }
            public object Current { get { return list[index]; } }
            public bool MoveNext() { return ++index < list.Count; }
            public void Reset() { index = -1; }
            public void Set(object value) { list[index] = value; }
        }
    }
}
