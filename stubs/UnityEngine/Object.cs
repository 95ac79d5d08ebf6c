// Stand-in for the Unity engine's object model (UnityEngine.Object, GameObject, Component, Behaviour,
// MonoBehaviour, coroutines and the inspector attributes). Unity is not on this machine: these classes
// keep the scripts' calls working with the engine's behaviour; the frame loop is in Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        private string objectName = "";

        public virtual string name { get { return objectName; } set { objectName = value; } }

        private static bool IsNull(Object o) => ReferenceEquals(o, null) || o.destroyed;

        public static implicit operator bool(Object o) => !IsNull(o);

        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public override bool Equals(object other) => other is Object o ? this == o : other == null && IsNull(this);

        public override int GetHashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);

        /// <summary>
        /// This gives the short type name, as in "Player (GameObject)"; Unity's includes the
        /// namespace, as in "Player (UnityEngine.GameObject)".
        /// </summary>
        public override string ToString() => name + " (" + GetType().Name + ")";

        public static void Destroy(Object obj, float t = 0f) => Engine.Destroy(obj, t);

        /// <summary>
        /// This does nothing here; in Unity the object is kept when a new scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) { }

        public static T Instantiate<T>(T original) where T : Object => Engine.Instantiate(original, null, null, null);

        public static T Instantiate<T>(T original, Transform parent) where T : Object => Engine.Instantiate(original, null, null, parent);

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object =>
            Engine.Instantiate(original, position, rotation, null);

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object =>
            Engine.Instantiate(original, position, rotation, parent);

        public static T FindObjectOfType<T>() where T : Object =>
            Engine.SceneObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<T>().FirstOrDefault();
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal Transform transformComponent;
        internal bool isAsset;
        private bool active = true;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name)
        {
            this.name = name;
            Engine.Register(this);
            Engine.Attach(this, new Transform());
        }

        public Transform transform => transformComponent;
        public GameObject gameObject => this;
        public string tag { get; set; } = "Untagged";
        public bool activeSelf => active;
        internal bool activeInHierarchy => active && (transformComponent.parent == null || transformComponent.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (active == value) return;
            bool was = activeInHierarchy;
            active = value;
            Engine.ActiveChanged(this, was);
        }

        public bool CompareTag(string tag) => this.tag == tag;

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            if (type == typeof(RectTransform)) return Engine.MakeRectTransform(this);
            var c = (Component)Activator.CreateInstance(type, true);
            Engine.Attach(this, c);
            return c;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();


        internal T GetComponentInChildren<T>(bool includeInactive = false) => GetComponentsInChildren<T>(includeInactive).FirstOrDefault();

        internal T[] GetComponentsInChildren<T>(bool includeInactive = false) =>
            Engine.Tree(this).Where(g => includeInactive || g.activeInHierarchy).SelectMany(g => g.components).OfType<T>().ToArray();

        internal T GetComponentInParent<T>()
        {
            for (Transform t = transform; t != null; t = t.parent)
            {
                var c = t.gameObject.GetComponent<T>();
                if (c != null) return c;
            }
            return default;
        }

        /// <summary>Calls the named method on every script of this object, as the engine sends its messages.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            if (!activeInHierarchy) return;
            foreach (var mb in components.OfType<MonoBehaviour>().ToArray())
                Engine.Call(mb, methodName, value);
        }

        /// <summary>
        /// The whole name is compared, so "Canvas/Button" matches only an object with that literal
        /// name; Unity treats a slash as a path through the hierarchy.
        /// </summary>
        public static GameObject Find(string name) => Engine.SceneObjects().FirstOrDefault(g => g.name == name && g.activeInHierarchy);

        public static GameObject FindWithTag(string tag) => FindGameObjectWithTag(tag);

        /// <summary>
        /// A tag that no active object has gives null here; Unity throws for a tag not defined in
        /// its tag settings and gives null only for a defined tag.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag) => Engine.SceneObjects().FirstOrDefault(g => g.tag == tag && g.activeInHierarchy);

        public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.SceneObjects().Where(g => g.tag == tag && g.activeInHierarchy).ToArray();
    }

    public class Component : Object
    {
        internal GameObject owner;

        public GameObject gameObject => owner;
        public Transform transform => owner.transformComponent;
        public override string name { get { return owner.name; } set { owner.name = value; } }

        public T GetComponent<T>() => owner.GetComponent<T>();
        public T GetComponentInChildren<T>(bool includeInactive = false) => owner.GetComponentInChildren<T>(includeInactive);
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) => owner.GetComponentsInChildren<T>(includeInactive);
        internal T GetComponentInParent<T>() => owner.GetComponentInParent<T>();
        public bool CompareTag(string tag) => owner.tag == tag;
        public void SendMessage(string methodName, object value = null) => owner.SendMessage(methodName, value);
    }

    public class Behaviour : Component
    {
        private bool isEnabled = true;

        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                Engine.EnabledChanged(this);
            }
        }

        internal bool isActiveAndEnabled => isEnabled && owner.activeInHierarchy;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);

        public void StopCoroutine(Coroutine routine)
        {
            if (routine != null) routine.done = true;
        }

        public void StopAllCoroutines() => Engine.StopCoroutines(this);
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal bool done;
        internal int readyFrame;
        internal double readyTime;
        internal Coroutine waitFor;
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute { }
}
