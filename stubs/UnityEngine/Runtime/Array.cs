// Stand-in for UnityScript's growable Array (UnityScript.Lang.Array): an untyped list.
using System;
using System.Collections;
using Boo.Lang.Runtime;

namespace UnityScript.Lang
{
    public class Array : IList
    {
        readonly ArrayList items = new ArrayList();

        public Array() { }
        public Array(IEnumerable items) { foreach (object o in items) this.items.Add(o); }

        public object this[int index] { get { return items[index]; } set { items[index] = value; } }
        public int Count { get { return items.Count; } }
        public int length
        {
            get { return items.Count; }
            set { if (value < items.Count) items.RemoveRange(value, items.Count - value); while (items.Count < value) items.Add(null); }
        }

        public int Add(object value) { return items.Add(value); }
        public void Clear() { items.Clear(); }
        public void RemoveAt(int index) { items.RemoveAt(index); }
        public void Remove(object value) { items.Remove(value); }
        public void Insert(int index, object value) { items.Insert(index, value); }
        public bool Contains(object value) { return items.Contains(value); }
        public int IndexOf(object value) { return items.IndexOf(value); }

        // Puts the value first; returns the new length.
        public int Unshift(object value) { items.Insert(0, value); return items.Count; }

        // A builtin array of the given element type holding the elements, each converted to it.
        public System.Array ToBuiltin(Type type)
        {
            System.Array result = System.Array.CreateInstance(type, items.Count);
            for (int i = 0; i < items.Count; i++) result.SetValue(RuntimeServices.Coerce(items[i], type), i);
            return result;
        }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }

        bool IList.IsFixedSize { get { return false; } }
        bool IList.IsReadOnly { get { return false; } }
        bool ICollection.IsSynchronized { get { return false; } }
        object ICollection.SyncRoot { get { return items.SyncRoot; } }
        void ICollection.CopyTo(System.Array array, int index) { items.CopyTo(array, index); }
    }
}
