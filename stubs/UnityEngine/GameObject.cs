// Stand-in for the engine's GameObject (UnityEngine): holds components, a tag, a layer and an active flag.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        [ThreadStatic] internal static GameObject constructingFor;

        [NoCopy] internal readonly List<Component> components = new List<Component>();
        [NoCopy] internal bool keepOnLoad, isPrefab;
        [NoCopy] Transform tr;
        bool selfActive = true;
        string tagName = "Untagged";

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, true) { }

        internal GameObject(string name, bool active)
        {
            this.name = name;
            selfActive = active;
            tr = (Transform)Create(typeof(Transform));
            components.Add(tr);
            tr.awoken = true;
            Host.objects.Add(this);
        }

        // Makes a component instance already linked to this object (its constructor sees gameObject).
        internal Component Create(Type type)
        {
            GameObject prev = constructingFor;
            constructingFor = this;
            try { var c = (Component)Activator.CreateInstance(type, true); c.go = this; return c; }
            finally { constructingFor = prev; }
        }

        public Transform transform => tr;
        public GameObject gameObject => this;
        /// <summary>
        /// Any integer is kept here, unlike Unity, which logs an error and rejects a layer outside
        /// 0 to 31.
        /// </summary>
        public int layer { get; set; }
        /// <summary>
        /// Any tag name is accepted here, and null or empty becomes "Untagged", unlike Unity, which
        /// rejects a tag not defined in the tag manager.
        /// </summary>
        public string tag { get => tagName; set => tagName = string.IsNullOrEmpty(value) ? "Untagged" : value; }
        public Renderer renderer => GetComponent<Renderer>();

        public bool activeSelf => selfActive;
        public bool activeInHierarchy => selfActive && !destroyed && !isPrefab && (tr.parentTr == null || tr.parentTr.go.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (selfActive == value) return;
            bool was = activeInHierarchy;
            selfActive = value;
            bool now = activeInHierarchy;
            if (was != now) Host.ActivationChanged(this, now);
        }

        public Component AddComponent(Type type)
        {
            if (type == null || !typeof(Component).IsAssignableFrom(type) || type.IsAbstract)
            {
                Debug.LogError("AddComponent: not a component type: " + type);
                return null;
            }
            if (type == typeof(Transform)) return tr;
            Component c = Create(type);
            components.Add(c);
            Serializer.ApplyDefaults(c);
            if (activeInHierarchy) Host.Awaken(c);
            return c;
        }
        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component GetComponent(Type type)
        {
            foreach (Component c in components) if (!c.destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }
        public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
        public Component[] GetComponents(Type type) => components.Where(c => !c.destroyed && type.IsInstanceOfType(c)).ToArray();

        // Components of the type on this object and its descendants, skipping inactive ones.
        public Component[] GetComponentsInChildren(Type type)
        {
            var list = new List<Component>();
            Collect(type, list);
            return list.ToArray();
        }
        void Collect(Type type, List<Component> list)
        {
            if (!activeInHierarchy) return;
            list.AddRange(GetComponents(type));
            foreach (Transform child in tr.children) child.go.Collect(type, list);
        }

        public void SendMessage(string methodName) => SendMessage(methodName, null);
        public void SendMessage(string methodName, object value)
        {
            if (!Host.SendToObject(this, methodName, value)) Debug.LogError($"SendMessage {methodName} has no receiver!");
        }

        public static GameObject Find(string name)
        {
            foreach (GameObject go in Host.LiveObjects())
            {
                if (!go.activeInHierarchy) continue;
                if (name.Contains('/'))
                {
                    string path = name.TrimStart('/');
                    int slash = path.IndexOf('/');
                    if (go.tr.parentTr != null || go.name != path.Substring(0, slash)) continue;
                    Transform found = go.tr.Find(path.Substring(slash + 1));
                    if (found != null && found.go.activeInHierarchy) return found.go;
                }
                else if (go.name == name) return go;
            }
            return null;
        }
        public static GameObject FindWithTag(string tag)
        {
            // Here a tag that no object carries just gives null (and an empty array in
            // FindGameObjectsWithTag), unlike Unity, where both calls throw for a tag that is not
            // defined.
            foreach (GameObject go in Host.LiveObjects()) if (go.tagName == tag && go.activeInHierarchy) return go;
            return null;
        }
        public static GameObject[] FindGameObjectsWithTag(string tag) =>
            Host.LiveObjects().Where(go => go.tagName == tag && go.activeInHierarchy).ToArray();
    }
}
