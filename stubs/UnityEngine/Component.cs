// Stand-in for the engine's Component (UnityEngine): a part attached to a GameObject.
using System;

namespace UnityEngine
{
    public class Component : Object
    {
        [NoCopy] internal GameObject go;
        [NoCopy] internal bool awoken;

        public Component() { go = GameObject.constructingFor; GameObject.constructingFor = null; }

        public GameObject gameObject => go;
        public Transform transform => go?.transform;
        public override string name { get => go != null ? go.name : ""; set { if (go != null) go.name = value; } }
        public string tag { get => go.tag; set => go.tag = value; }
        public Renderer renderer => go.renderer;
        public Collider collider => go.GetComponent<Collider>();
        public GUIText guiText => go.GetComponent<GUIText>();
        public GUITexture guiTexture => go.GetComponent<GUITexture>();

        public Component GetComponent(Type type) => go.GetComponent(type);
        public T GetComponent<T>() where T : Component => go.GetComponent<T>();
        public Component[] GetComponentsInChildren(Type type) => go.GetComponentsInChildren(type);

        public void SendMessage(string methodName) => go.SendMessage(methodName);
        public void SendMessage(string methodName, object value) => go.SendMessage(methodName, value);
    }
}
