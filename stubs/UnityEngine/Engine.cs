// Stand-in for the Unity engine's player loop and scene. Engine (stand-in only, not a Unity class) holds
// the scene's objects and runs the frames: the scripts' Awake, OnEnable, Start, FixedUpdate, Update,
// coroutines, LateUpdate, OnGUI, OnDisable and OnDestroy, the NavMeshAgents' moves and the deferred
// Destroys. Instantiate copies an object tree the way the engine does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        private static readonly List<GameObject> objects = new List<GameObject>();
        private static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly List<(Object target, double time)> pendingDestroys = new List<(Object, double)>();
        private static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        private static readonly HashSet<string> reported = new HashSet<string>();
        internal static int frame;
        internal static double now;
        internal static bool quitRequested;

        /// <summary>Runs one frame of dt seconds (scaled by Time.timeScale).</summary>
        public static void Step(float dt)
        {
            frame++;
            Time.deltaTime = dt * Time.timeScale;
            now += Time.deltaTime;
            Time.time = (float)now;

            foreach (var mb in behaviours.ToArray())
            {
                if (mb.destroyed || mb.started || !mb.awoken || !mb.isActiveAndEnabled) continue;
                mb.started = true;
                if (Call(mb, "Start") is IEnumerator routine) StartCoroutine(mb, routine);
            }
            // FixedUpdate runs exactly once per frame here, using the frame's deltaTime. Unity
            // runs it zero or more times per frame on its fixed timestep, and deltaTime reads as
            // fixedDeltaTime during it.
            Each("FixedUpdate");
            Each("Update");
            foreach (var agent in SceneObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<AI.NavMeshAgent>().ToArray())
                agent.Move(Time.deltaTime);
            foreach (var c in coroutines.ToArray())
            {
                if (!c.done && frame >= c.readyFrame && now + 1e-5 >= c.readyTime && (c.waitFor == null || c.waitFor.done))
                    Advance(c);
            }
            coroutines.RemoveAll(c => c.done);
            Each("LateUpdate");
            GUI.drawn.Clear();
            // OnGUI is called once per frame here. Unity calls it at least twice per frame, for
            // layout and repaint, and again for each input event.
            Each("OnGUI");
            Input.EndFrame();

            var due = pendingDestroys.Where(d => d.time <= now + 1e-5).ToArray();
            pendingDestroys.RemoveAll(d => d.time <= now + 1e-5);
            foreach (var d in due) DestroyNow(d.target);
        }

        /// <summary>Runs frames for the given simulated seconds, or until Application.Quit.</summary>
        public static void Run(float seconds, float dt = 0.02f)
        {
            quitRequested = false;
            for (double t = 0; t + 1e-6 < seconds && !quitRequested; t += dt)
                Step(dt);
        }

        /// <summary>Empties the scene and sets time, input and the engine's settings back to their start.</summary>
        public static void Reset()
        {
            foreach (var g in objects)
            {
                g.destroyed = true;
                foreach (var c in g.components) c.destroyed = true;
            }
            objects.Clear();
            behaviours.Clear();
            coroutines.Clear();
            pendingDestroys.Clear();
            frame = 0;
            now = 0;
            quitRequested = false;
            Time.time = 0;
            Time.deltaTime = 0;
            Time.timeScale = 1;
            Input.Reset();
            GUI.drawn.Clear();
            Resources.Clear();
            RenderSettings.ambientSkyColor = Color.black;
            Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        }

        private static void Each(string message)
        {
            foreach (var mb in behaviours.ToArray())
                if (!mb.destroyed && mb.started && mb.isActiveAndEnabled) Call(mb, message);
        }

        /// <summary>Removes by reference: Object's equality takes every destroyed object for null.</summary>
        internal static void RemoveRef<T>(List<T> list, T item) => list.RemoveAll(x => ReferenceEquals(x, item));

        internal static IEnumerable<GameObject> SceneObjects() => objects.Where(g => !g.destroyed);

        internal static IEnumerable<GameObject> Tree(GameObject root)
        {
            yield return root;
            foreach (var child in root.transform.children.ToArray())
                foreach (var g in Tree(child.gameObject)) yield return g;
        }

        internal static void Register(GameObject go) => objects.Add(go);

        internal static void Attach(GameObject go, Component c)
        {
            c.owner = go;
            if (c is Transform t) go.transformComponent = t;
            go.components.Add(c);
            if (c is MonoBehaviour mb && !go.isAsset)
            {
                behaviours.Add(mb);
                if (go.activeInHierarchy) Wake(mb);
            }
        }

        private static void Wake(MonoBehaviour mb)
        {
            if (!mb.awoken)
            {
                mb.awoken = true;
                Call(mb, "Awake");
            }
            if (mb.enabled && !mb.destroyed && mb.owner.activeInHierarchy) Call(mb, "OnEnable");
        }

        internal static RectTransform MakeRectTransform(GameObject go)
        {
            if (go.transform is RectTransform existing) return existing;
            var old = go.transform;
            var rt = new RectTransform { owner = go };
            rt.TakePlaceOf(old);
            go.components[go.components.FindIndex(c => ReferenceEquals(c, old))] = rt;
            go.transformComponent = rt;
            old.destroyed = true;
            return rt;
        }

        internal static void EnabledChanged(Behaviour b)
        {
            if (b is MonoBehaviour mb && mb.awoken && !mb.owner.isAsset && mb.owner.activeInHierarchy)
                Call(mb, mb.enabled ? "OnEnable" : "OnDisable");
        }

        internal static void ActiveChanged(GameObject go, bool wasActive)
        {
            bool isActive = go.activeInHierarchy;
            if (go.isAsset || wasActive == isActive) return;
            foreach (var g in ActiveTree(go).ToArray())
                foreach (var mb in g.components.OfType<MonoBehaviour>().ToArray())
                {
                    if (isActive) Wake(mb);
                    else
                    {
                        if (mb.awoken && mb.enabled) Call(mb, "OnDisable");
                        StopCoroutines(mb);
                    }
                }
        }

        private static IEnumerable<GameObject> ActiveTree(GameObject root)
        {
            yield return root;
            foreach (var child in root.transform.children.ToArray())
                if (child.gameObject.activeSelf)
                    foreach (var g in ActiveTree(child.gameObject)) yield return g;
        }

        internal static void MakeAsset(GameObject root)
        {
            foreach (var g in Tree(root))
            {
                g.isAsset = true;
                RemoveRef(objects, g);
                foreach (var mb in g.components.OfType<MonoBehaviour>())
                {
                    RemoveRef(behaviours, mb);
                    StopCoroutines(mb);
                }
            }
            root.transform.SetParent(null, true);
        }

        /// <summary>Finds a message method by name on the type or its base types, public or private.</summary>
        internal static MethodInfo FindMethod(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out var found)) return found;
            for (var t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 1);
                if (found != null) break;
            }
            methods[(type, name)] = found;
            return found;
        }

        /// <summary>Calls a script's message method; an exception is reported, as the engine's console does, and the frame goes on.</summary>
        internal static object Call(MonoBehaviour mb, string name, object arg = null)
        {
            var m = FindMethod(mb.GetType(), name);
            if (m == null) return null;
            try
            {
                return m.Invoke(mb, m.GetParameters().Length == 0 ? null : new[] { arg });
            }
            catch (TargetInvocationException e)
            {
                Report(mb.GetType().Name + "." + name, e.InnerException);
                return null;
            }
        }

        private static void Report(string where, Exception e)
        {
            string text = where + ": " + e.GetType().Name + ": " + e.Message;
            if (reported.Add(text)) Console.Error.WriteLine(text);
        }

        internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator routine)
        {
            if (routine == null || mb.destroyed || !mb.owner.activeInHierarchy || mb.owner.isAsset) return null;
            var c = new Coroutine { owner = mb };
            c.stack.Push(routine);
            coroutines.Add(c);
            Advance(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour mb)
        {
            foreach (var c in coroutines.Where(c => c.owner == mb)) c.done = true;
        }

        private static void Advance(Coroutine c)
        {
            c.waitFor = null;
            while (c.stack.Count > 0)
            {
                var top = c.stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    Report(c.owner.GetType().Name + " coroutine", e);
                    c.done = true;
                    return;
                }
                if (c.done) return;
                if (!moved)
                {
                    c.stack.Pop();
                    continue;
                }
                c.readyFrame = frame + 1;
                c.readyTime = 0;
                switch (top.Current)
                {
                    case WaitForSeconds w:
                        c.readyTime = now + w.seconds;
                        return;
                    case IEnumerator nested:
                        c.stack.Push(nested);
                        continue;
                    case Coroutine other:
                        c.waitFor = other;
                        return;
                    default:
                        return;
                }
            }
            c.done = true;
        }

        internal static void Destroy(Object target, float delay)
        {
            if (ReferenceEquals(target, null)) return;
            pendingDestroys.Add((target, now + delay));
        }

        private static void DestroyNow(Object target)
        {
            if (target.destroyed) return;
            if (target is GameObject go)
            {
                if (go.isAsset) return;
                var all = Tree(go).ToList();
                bool active = go.activeInHierarchy;
                foreach (var g in all)
                    foreach (var mb in g.components.OfType<MonoBehaviour>())
                    {
                        if (active && g.activeInHierarchy && mb.awoken && mb.enabled) Call(mb, "OnDisable");
                        if (mb.awoken) Call(mb, "OnDestroy");
                    }
                go.transform.SetParent(null, true);
                foreach (var g in all)
                {
                    foreach (var c in g.components) Gone(c);
                    g.destroyed = true;
                    RemoveRef(objects, g);
                }
            }
            else if (target is Component c && !(c is Transform) && !c.owner.isAsset)
            {
                if (c is MonoBehaviour mb && mb.awoken)
                {
                    if (mb.isActiveAndEnabled) Call(mb, "OnDisable");
                    Call(mb, "OnDestroy");
                }
                RemoveRef(c.owner.components, c);
                Gone(c);
            }
        }

        private static void Gone(Component c)
        {
            c.destroyed = true;
            if (c is MonoBehaviour mb)
            {
                RemoveRef(behaviours, mb);
                StopCoroutines(mb);
            }
        }

        internal static T Instantiate<T>(T original, Vector3? position, Quaternion? rotation, Transform parent) where T : Object
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            var source = original as GameObject ?? (original as Component)?.gameObject;
            if (source == null) throw new ArgumentException("Only GameObjects and components can be instantiated here.");

            var map = new Dictionary<Object, Object>();
            var clone = CloneTree(source, map);
            clone.name = source.name + "(Clone)";
            if (parent != null) clone.transform.SetParent(parent, false);
            if (position.HasValue)
            {
                clone.transform.position = position.Value;
                clone.transform.rotation = rotation.Value;
            }
            else if (parent == null)
            {
                clone.transform.position = source.transform.position;
                clone.transform.rotation = source.transform.rotation;
            }
            foreach (var pair in map)
                if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);

            foreach (var g in Tree(clone).ToArray())
            {
                objects.Add(g);
                foreach (var mb in g.components.OfType<MonoBehaviour>()) behaviours.Add(mb);
            }
            if (clone.activeInHierarchy)
                foreach (var g in Tree(clone).Where(g => g.activeInHierarchy).ToArray())
                    foreach (var mb in g.components.OfType<MonoBehaviour>().ToArray()) Wake(mb);
            return (T)map[original];
        }

        private static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map)
        {
            var copy = (GameObject)Activator.CreateInstance(typeof(GameObject), true);
            RemoveRef(objects, copy);
            copy.name = source.name;
            copy.tag = source.tag;
            if (!source.activeSelf) copy.SetActive(false);
            map[source] = copy;
            if (source.transform is RectTransform) MakeRectTransform(copy);
            copy.transform.CopyFrom(source.transform);
            map[source.transform] = copy.transform;
            foreach (var c in source.components.Where(c => !(c is Transform)))
            {
                var n = (Component)Activator.CreateInstance(c.GetType(), true);
                n.owner = copy;
                copy.components.Add(n);
                map[c] = n;
            }
            foreach (var child in source.transform.children)
                CloneTree(child.gameObject, map).transform.SetParent(copy.transform, false);
            return copy;
        }

        /// <summary>Copies what the engine serializes: every field of its own components, the public and
        /// [SerializeField] fields of scripts, with references into the copied tree pointing at the copies.</summary>
        private static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            bool engineType = from.GetType().Assembly == typeof(Engine).Assembly;
            for (var t = from.GetType(); t != typeof(Component); t = t.BaseType)
            {
                if (t == typeof(MonoBehaviour)) continue;
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    bool serialized = (f.IsPublic && !f.IsNotSerialized) || f.IsDefined(typeof(SerializeField), false);
                    if (f.IsInitOnly || !(engineType || t == typeof(Behaviour) || serialized)) continue;
                    f.SetValue(to, Remap(f.GetValue(from), map));
                }
            }
        }

        private static object Remap(object value, Dictionary<Object, Object> map)
        {
            switch (value)
            {
                case Object o:
                    return map.TryGetValue(o, out var mapped) ? mapped : o;
                case Array a:
                    var array = (Array)a.Clone();
                    for (int i = 0; i < array.Length; i++) array.SetValue(Remap(array.GetValue(i), map), i);
                    return array;
                case IList list when value.GetType().IsGenericType && !(value is string):
                    var copy = (IList)Activator.CreateInstance(value.GetType());
                    foreach (var item in list) copy.Add(Remap(item, map));
                    return copy;
                default:
                    return value;
            }
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static float timeScale { get; set; } = 1f;
    }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        /// <summary>Settable here, as a device's connection would change it.</summary>
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;

        /// <summary>Ends Engine.Run after the current frame.</summary>
        public static void Quit() => Engine.quitRequested = true;
    }

    public static class Input
    {
        private static readonly bool[] held = new bool[3];
        private static readonly bool[] pressed = new bool[3];
        private static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        /// <summary>Settable here, as the device would move it.</summary>
        public static Vector3 mousePosition { get; set; }

        public static bool GetMouseButton(int button) => held[button];

        public static bool GetMouseButtonDown(int button) => pressed[button];

        /// <summary>
        /// An axis that was never set reads as 0 here. Unity throws an ArgumentException for an
        /// axis name that is not defined in its input settings.
        /// </summary>
        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out var v) ? v : 0f;

        /// <summary>Stand-in only: the device presses or releases a mouse button; a press counts as down for the next frame.</summary>
        public static void SetMouseButton(int button, bool down)
        {
            if (down && !held[button]) pressed[button] = true;
            held[button] = down;
        }

        /// <summary>Stand-in only: the device sets an axis.</summary>
        public static void SetAxis(string axisName, float value) => axes[axisName] = value;

        internal static void EndFrame() => Array.Clear(pressed, 0, pressed.Length);

        internal static void Reset()
        {
            Array.Clear(held, 0, held.Length);
            Array.Clear(pressed, 0, pressed.Length);
            axes.Clear();
            mousePosition = Vector3.zero;
        }
    }

    public static class Resources
    {
        private static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

        /// <summary>The prefab registered under this name, else a blank placeholder object of that name.</summary>
        public static Object Load(string path)
        {
            // An unregistered path still yields an object here. Unity's Resources.Load returns
            // null for a missing asset, so a null check on the result never fires in this stub.
            if (!assets.TryGetValue(path, out var asset))
            {
                var placeholder = new GameObject(path);
                Engine.MakeAsset(placeholder);
                assets[path] = asset = placeholder;
            }
            return asset;
        }

        /// <summary>Stand-in only: stands in for the asset folder. The object leaves the scene and becomes a prefab.</summary>
        public static void Add(string name, Object prefab)
        {
            if (prefab is GameObject go) Engine.MakeAsset(go);
            assets[name] = prefab;
        }

        internal static void Clear() => assets.Clear();
    }

    public static class RenderSettings
    {
        public static Color ambientSkyColor { get; set; } = Color.black;
    }

    /// <summary>Nothing is drawn, so a rectangle keeps nothing.</summary>
    public struct Rect
    {
        /// <summary>
        /// All four arguments are dropped, unlike Unity's Rect, which stores x, y, width and height
        /// and exposes them.
        /// </summary>
        public Rect(float x, float y, float width, float height) { }
    }

    public static class GUI
    {
        /// <summary>Stand-in only: the texts of the boxes OnGUI drew this frame.</summary>
        public static readonly List<string> drawn = new List<string>();

        public static void Box(Rect position, string text) => drawn.Add(text);
    }
}
