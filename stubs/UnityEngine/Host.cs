// Stand-in for the engine's player loop (UnityEngine): the Host runs frames, scenes, messages, coroutines,
// destroys and copies; the start and the tests drive it. The screen parts live in HostScreen.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static partial class Host
    {
        /// <summary>Raised at the start of each frame, after the frame's input is applied.</summary>
        public static event Action FrameStarted;
        /// <summary>Raised each frame after OnGUI, before destroys and level loads.</summary>
        public static event Action Drawing;
        /// <summary>Raised at the end of Reset, so other parts clear their static state.</summary>
        public static event Action ResetDone;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> routines = new List<Coroutine>();
        static readonly List<Invocation> invokes = new List<Invocation>();
        static readonly List<Object> destroyNow = new List<Object>();
        static readonly List<(Object obj, double due)> destroyAt = new List<(Object, double)>();
        static readonly List<(string name, Action build)> scenes = new List<(string, Action)>();
        static string pendingLoad;
        static double fixedPending;
        static bool quitSent, silent;

        internal static int loadedLevel = -1;
        internal static string loadedLevelName = "";

        class Invocation { public MonoBehaviour owner; public string method; public double due; }

        public static int Frame { get; private set; }
        public static bool QuitRequested { get; internal set; }
        public static List<string> Log { get; } = new List<string>();

        // ---------- scenes ----------

        public static void RegisterScene(string name, Action build)
        {
            int i = scenes.FindIndex(s => s.name == name);
            if (i >= 0) scenes[i] = (name, build); else scenes.Add((name, build));
        }

        public static IReadOnlyList<string> SceneNames => scenes.Select(s => s.name).ToList();

        internal static string SceneName(int index) => index >= 0 && index < scenes.Count ? scenes[index].name : null;

        internal static void RequestLoad(string name) { pendingLoad = name; }

        /// <summary>Loads a registered scene now: destroys every object not kept, then runs its builder.</summary>
        public static void LoadScene(string name)
        {
            pendingLoad = null;
            int index = scenes.FindIndex(s => s.name == name);
            if (index < 0)
            {
                Debug.LogError($"Level '{name}' couldn't be loaded because it has not been added to the build settings.");
                return;
            }
            foreach (GameObject go in objects.ToArray())
                if (!go.destroyed && go.transform.parentTr == null && !go.keepOnLoad) DestroyNow(go);
            loadedLevel = index;
            loadedLevelName = name;
            Time.levelLoadAt = Time.now;
            scenes[index].build();
        }

        /// <summary>
        /// Makes an object that stands for a prefab asset: it is not in the scene (never awake, updated or
        /// found), survives level loads, and Instantiate makes active scene copies of it. Parent its children
        /// to it before adding their components.
        /// </summary>
        public static GameObject Prefab(string name)
        {
            var go = new GameObject(name, true) { isPrefab = true, keepOnLoad = true };
            return go;
        }

        // ---------- the frame ----------

        /// <summary>Runs one frame.</summary>
        public static void Step()
        {
            Frame++;
            Time.frames = Frame;
            // Each frame moves time on by the same fixed step, scaled by timeScale, unlike Unity,
            // where frame time follows the real clock; a run is therefore repeatable frame for
            // frame.
            Time.now += Time.Step * Time.timeScale;
            Input.BeginFrame();
            FrameStarted?.Invoke();

            foreach (MonoBehaviour b in behaviours.ToArray())
                if (Runnable(b)) EnsureStarted(b);

            fixedPending += Time.Step * Time.timeScale;
            while (fixedPending >= Time.Step - 1e-7)
            {
                fixedPending -= Time.Step;
                Time.fixedNow += Time.Step;
                Time.inFixed = true;
                try { RunPhase("FixedUpdate"); } finally { Time.inFixed = false; }
                RunTriggers();
            }

            RunPhase("Update");
            RunInvokes();
            RunCoroutines();
            RunPhase("LateUpdate");
            // OnGUI is sent once per frame here, unlike Unity, which calls it several times a
            // frame, once per GUI event such as layout and repaint.
            RunPhase("OnGUI");
            Drawing?.Invoke();

            foreach (var d in destroyAt.ToArray())
                if (Time.now + 1e-6 >= d.due) { destroyAt.Remove(d); DestroyNow(d.obj); }
            while (destroyNow.Count > 0)
            {
                Object o = destroyNow[0];
                destroyNow.RemoveAt(0);
                DestroyNow(o);
            }

            if (QuitRequested && !quitSent)
            {
                quitSent = true;
                foreach (MonoBehaviour b in behaviours.ToArray())
                    if (!b.destroyed) SendEngineMessage(b, "OnApplicationQuit");
            }
            if (pendingLoad != null) LoadScene(pendingLoad);
        }

        static bool Runnable(MonoBehaviour b) => !b.destroyed && b.awoken && b.enabled && b.go.activeInHierarchy;

        static void EnsureStarted(MonoBehaviour b)
        {
            if (b.started) return;
            b.started = true;
            SendEngineMessage(b, "Start");
        }

        static void RunPhase(string message)
        {
            foreach (MonoBehaviour b in behaviours.ToArray())
            {
                if (!Runnable(b)) continue;
                EnsureStarted(b);
                if (Runnable(b)) SendEngineMessage(b, message);
            }
        }

        // ---------- messages ----------

        static readonly Dictionary<(Type, string), MethodInfo> messageCache = new Dictionary<(Type, string), MethodInfo>();
        const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        // The game's own method of that name (any access, most derived first), taking no arguments.
        static MethodInfo FindMessage(Type type, string name)
        {
            if (messageCache.TryGetValue((type, name), out MethodInfo found)) return found;
            for (Type t = type; t != null && t.Assembly != typeof(Host).Assembly; t = t.BaseType)
            {
                found = t.GetMethods(AnyInstance).FirstOrDefault(m => m.Name == name && m.GetParameters().Length == 0);
                if (found != null) break;
            }
            messageCache[(type, name)] = found;
            return found;
        }

        // A method of the game's type by name that can take the value (one parameter), else one with none.
        internal static MethodInfo FindMethod(Type type, string name, object value)
        {
            MethodInfo none = null;
            for (Type t = type; t != null && t.Assembly != typeof(Host).Assembly; t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(AnyInstance))
                {
                    if (m.Name != name) continue;
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Length == 1 && (value == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType(value))) return m;
                    if (ps.Length == 0 && none == null) none = m;
                }
            return none;
        }

        internal static void SendEngineMessage(Component c, string name)
        {
            if (silent || !(c is MonoBehaviour b)) return;
            MethodInfo m = FindMessage(b.GetType(), name);
            if (m != null) Call(b, m, null);
        }

        static void Call(MonoBehaviour b, MethodInfo m, object[] args)
        {
            try
            {
                // Any message whose method returns an enumerator becomes a coroutine here, Update
                // and OnGUI included; Unity does this only for some messages, Start among them,
                // and reports an error for an Update written as a coroutine.
                if (m.Invoke(b, args) is IEnumerator e && !b.destroyed) StartRoutine(b, e);
            }
            catch (TargetInvocationException ex) { Debug.LogException(ex.InnerException ?? ex); }
        }

        // SendMessage to one object's behaviours; true when any had the method.
        internal static bool SendToObject(GameObject go, string name, object value)
        {
            if (go.destroyed || !go.activeInHierarchy) return false;
            bool any = false;
            foreach (Component c in go.components.ToArray())
            {
                if (c.destroyed || !(c is MonoBehaviour b)) continue;
                MethodInfo m = FindMethod(b.GetType(), name, value);
                if (m == null) continue;
                any = true;
                Call(b, m, m.GetParameters().Length == 1 ? new[] { value } : null);
            }
            return any;
        }

        // ---------- life cycle ----------

        internal static void Awaken(Component c)
        {
            if (c.awoken || c.destroyed) return;
            c.awoken = true;
            if (!(c is MonoBehaviour b)) return;
            behaviours.Add(b);
            SendEngineMessage(b, "Awake");
            if (!b.destroyed && b.enabled && b.go.activeInHierarchy) SendEngineMessage(b, "OnEnable");
        }

        internal static void ActivationChanged(GameObject go, bool active)
        {
            if (go.destroyed) return;
            if (active)
            {
                if (!go.activeInHierarchy) return;
                foreach (Component c in go.components.ToArray())
                {
                    if (c.destroyed || !go.activeInHierarchy) continue;
                    if (!c.awoken) Awaken(c);
                    else if (c is Behaviour bh && bh.enabled) SendEngineMessage(c, "OnEnable");
                }
            }
            else
            {
                foreach (Component c in go.components.ToArray())
                {
                    if (c.destroyed || !c.awoken) continue;
                    if (c is Behaviour bh && bh.enabled) SendEngineMessage(c, "OnDisable");
                    if (c is MonoBehaviour mb) StopRoutines(mb);
                }
            }
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.activeSelf) ActivationChanged(child.gameObject, active);
        }

        internal static IEnumerable<GameObject> LiveObjects() => objects.Where(o => !o.destroyed).ToArray();

        internal static List<Object> FindObjects(Type type)
        {
            var found = new List<Object>();
            foreach (GameObject go in LiveObjects())
            {
                if (!go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) found.Add(go);
                foreach (Component c in go.components) if (!c.destroyed && type.IsInstanceOfType(c)) found.Add(c);
            }
            return found;
        }

        // ---------- destroy ----------

        internal static void DestroyLater(Object obj, float delay)
        {
            if (Object.IsNullOrDestroyed(obj)) return;
            if (delay > 0) destroyAt.Add((obj, Time.now + delay));
            else if (!destroyNow.Contains(obj)) destroyNow.Add(obj);
        }

        internal static void DestroyNow(Object obj)
        {
            if (Object.IsNullOrDestroyed(obj)) return;
            if (obj is GameObject go)
            {
                bool wasActive = go.activeInHierarchy;
                foreach (Component c in go.components.ToArray())
                    if (wasActive && c.awoken && !c.destroyed && c is Behaviour b && b.enabled) SendEngineMessage(c, "OnDisable");
                foreach (Component c in go.components.ToArray())
                    if (c.awoken && !c.destroyed) SendEngineMessage(c, "OnDestroy");
                foreach (Transform child in go.transform.children.ToArray()) DestroyNow(child.gameObject);
                foreach (Component c in go.components) Forget(c);
                go.destroyed = true;
                go.transform.parentTr?.children.Remove(go.transform);
                objects.Remove(go);
            }
            else if (obj is Component c)
            {
                if (c is Transform) { Debug.LogError("Can't destroy Transform component of '" + c.name + "'."); return; }
                if (c.awoken && c is Behaviour b && b.enabled && c.go.activeInHierarchy) SendEngineMessage(c, "OnDisable");
                if (c.awoken && !c.destroyed) SendEngineMessage(c, "OnDestroy");
                Forget(c);
                c.go.components.Remove(c);
            }
            else obj.destroyed = true;
        }

        static void Forget(Component c)
        {
            c.destroyed = true;
            if (c is MonoBehaviour b)
            {
                behaviours.Remove(b);
                StopRoutines(b);
                invokes.RemoveAll(i => i.owner == (object)b);
            }
        }

        // ---------- instantiate ----------

        internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
        {
            if (Object.IsNullOrDestroyed(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject src = original as GameObject ?? (original as Component)?.go;
            if (src == null)
            {
                Object asset = original.CloneAsset();
                asset.name = original.name + "(Clone)";
                return asset;
            }
            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject copy = CloneTree(src, null, map);
            copy.name = src.name + "(Clone)";
            copy.transform.localPosition = position ?? src.transform.position;
            copy.transform.localRotation = rotation ?? src.transform.rotation;
            foreach (var pair in map.ToArray())
                if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
            if (src.activeSelf) copy.SetActive(true);
            return map[original];
        }

        static GameObject CloneTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
        {
            var go = new GameObject(src.name, parent != null && src.activeSelf) { tag = src.tag, layer = src.layer };
            map[src] = go;
            map[src.transform] = go.transform;
            if (parent != null)
            {
                go.transform.parentTr = parent;
                parent.children.Add(go.transform);
            }
            go.transform.localPosition = src.transform.localPosition;
            go.transform.localRotation = src.transform.localRotation;
            go.transform.localScale = src.transform.localScale;
            foreach (Component c in src.components)
            {
                if (c is Transform || c.destroyed) continue;
                Component n = go.Create(c.GetType());
                go.components.Add(n);
                map[c] = n;
            }
            foreach (Transform child in src.transform.children.ToArray())
                if (!child.destroyed) CloneTree(child.gameObject, go.transform, map);
            return go;
        }

        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            for (Type t = from.GetType(); t != typeof(Object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(AnyInstance))
                {
                    if (f.IsDefined(typeof(NoCopyAttribute), false)) continue;
                    // The game's own fields are copied as the serializer keeps them; the engine's all.
                    if (t.Assembly != typeof(Host).Assembly && !Serializer.Kept(f)) continue;
                    f.SetValue(to, Remap(f.GetValue(from), map));
                }
        }

        static object Remap(object v, Dictionary<Object, Object> map)
        {
            if (v is Object o) return map.TryGetValue(o, out Object n) ? n : v;
            if (v is Array a && !a.GetType().GetElementType().IsValueType && a.Rank == 1)
            {
                bool any = false;
                foreach (object e in a) if (e is Object eo && map.ContainsKey(eo)) { any = true; break; }
                if (!any) return v;
                var copy = (Array)a.Clone();
                for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map), i);
                return copy;
            }
            return v;
        }

        // ---------- coroutines and invokes ----------

        internal static Coroutine StartRoutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null || owner.destroyed) return null;
            if (!owner.go.activeInHierarchy)
            {
                Debug.LogError($"Coroutine couldn't be started because the the game object '{owner.name}' is inactive!");
                return null;
            }
            var c = new Coroutine { owner = owner };
            c.stack.Push(routine);
            routines.Add(c);
            Advance(c);
            return c;
        }

        // Runs the coroutine on to its next wait.
        static void Advance(Coroutine c)
        {
            c.lastFrame = Frame;
            c.waitFor = null;
            c.resumeAt = double.NegativeInfinity;
            while (!c.done)
            {
                IEnumerator top = c.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception ex) { Debug.LogException(ex); Finish(c); return; }
                if (c.done) return;
                if (!more)
                {
                    c.stack.Pop();
                    if (c.stack.Count == 0) { Finish(c); return; }
                    continue;
                }
                switch (top.Current)
                {
                    case IEnumerator nested: c.stack.Push(nested); continue;
                    case Coroutine other:
                        if (other.done) continue;
                        c.waitFor = other;
                        return;
                    case WaitForSeconds w:
                        c.resumeAt = Time.now + w.seconds;
                        return;
                    // Every other yielded value, null or anything else, resumes in the next
                    // frame's coroutine pass after Update; Unity instead resumes a
                    // WaitForEndOfFrame at the end of the same frame and a WaitForFixedUpdate
                    // after the next fixed step.
                    default: return;
                }
            }
        }

        static void Finish(Coroutine c)
        {
            c.done = true;
            foreach (Coroutine r in routines.ToArray())
                if (r.waitFor == c && !r.done && !r.owner.destroyed && r.owner.go.activeInHierarchy) Advance(r);
        }

        static void RunCoroutines()
        {
            foreach (Coroutine c in routines.ToArray())
            {
                if (c.done || c.lastFrame >= Frame) continue;
                if (c.waitFor != null && !c.waitFor.done) continue;
                if (Time.now + 1e-6 < c.resumeAt) continue;
                Advance(c);
            }
            routines.RemoveAll(c => c.done);
        }

        internal static void StopRoutines(MonoBehaviour owner)
        {
            foreach (Coroutine c in routines) if (c.owner == (object)owner) c.done = true;
        }

        internal static void AddInvoke(MonoBehaviour owner, string method, float time) =>
            invokes.Add(new Invocation { owner = owner, method = method, due = Time.now + time });

        static void RunInvokes()
        {
            foreach (Invocation i in invokes.ToArray())
            {
                if (!invokes.Contains(i) || Time.now + 1e-6 < i.due) continue;
                invokes.Remove(i);
                if (i.owner.destroyed) continue;
                MethodInfo m = FindMethod(i.owner.GetType(), i.method, null);
                if (m != null && m.GetParameters().Length == 0) Call(i.owner, m, null);
                else Debug.LogError($"Trying to Invoke method: {i.owner.GetType().Name}.{i.method} couldn't be called.");
            }
        }

        // ---------- input for the next frame ----------

        public static void PressKey(KeyCode key) => Input.Hold(key, 1);
        public static void HoldKey(KeyCode key, int frames) => Input.Hold(key, frames);
        public static void SetMouse(float x, float y) => Input.mousePos = new Vector3(x, y, 0);
        public static void Click(float x, float y, int button)
        {
            SetMouse(x, y);
            Input.Hold(KeyCode.Mouse0 + button, 1);
        }
        public static void Scroll(float delta) => Input.pendingScroll += delta;

        // ---------- log and reset ----------

        internal static void WriteLog(string line)
        {
            Log.Add(line);
            Console.Out.WriteLine(line);
        }

        /// <summary>For tests: drops every object and all engine state, so a fresh scene can be built.</summary>
        public static void Reset()
        {
            silent = true;
            try
            {
                foreach (GameObject go in objects.ToArray()) DestroyNow(go);
            }
            finally { silent = false; }
            objects.Clear();
            behaviours.Clear();
            routines.Clear();
            invokes.Clear();
            destroyNow.Clear();
            destroyAt.Clear();
            scenes.Clear();
            touching.Clear();
            pendingLoad = null;
            fixedPending = 0;
            quitSent = false;
            loadedLevel = -1;
            loadedLevelName = "";
            Frame = 0;
            QuitRequested = false;
            Time.Reset();
            Input.Reset();
            Random.Reset();
            PlayerPrefs.Reset();
            UnityEngine.Screen.Reset();
            Application.runInBackground = false;
            Log.Clear();
            ResetDone?.Invoke();
        }
    }
}
