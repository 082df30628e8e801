// Stand-in for the Unity engine (UnityEngine.Object, GameObject, Component, Transform, Behaviour,
// MonoBehaviour): a plain in-process object tree with Unity's shapes, only the members src/ uses
// plus what the start program needs to build scenes. Not Unity; see README.md.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Mimics Unity's object tree: a GameObject owns a component list that starts with its
    /// Transform, and parenting moves objects between the engine's root list and a parent's
    /// children. A destroyed object compares equal to null.
    /// </summary>
    public class Object
    {
        private string objectName;
        internal bool destroyed;

        public virtual string name { get { return objectName; } set { objectName = value; } }

        static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }

        // A destroyed object compares equal to null, as in Unity.
        public static bool operator ==(Object a, Object b)
        {
            if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return !IsNull(o); }
        public override bool Equals(object other) { return other is Object o ? this == o : other == null && IsNull(this); }
        public override int GetHashCode() { return base.GetHashCode(); }
        /// <summary>
        /// Gives the bare name, unlike Unity, which appends the type in parentheses.
        /// </summary>
        public override string ToString() { return name; }

        public static T Instantiate<T>(T original) where T : Object { return Instantiate(original, null); }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            // Only a GameObject or a component can be copied here, so any other Object, such as a
            // TextAsset, ends in this exception, while Unity clones it.
            if (source == null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject copy = Engine.CopyTree(source, parent);
            if (original is GameObject) return copy as T;
            int index = source.components.IndexOf(original as Component);
            return copy.components[index] as T;
        }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void Destroy(Object obj, float t) { if (!IsNull(obj)) Engine.ScheduleDestroy(obj, t); }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.transform.Root.gameObject.keptOnLoad = true;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        public bool activeSelf { get; internal set; } = true;
        internal bool keptOnLoad;
        internal bool isAsset;
        public Transform transform { get; }
        public GameObject gameObject { get { return this; } }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
            Engine.AddRoot(this);
        }

        // A prefab asset: a template outside the scene that only Instantiate copies.
        internal GameObject(string name, bool asset)
        {
            this.name = name;
            isAsset = asset;
            transform = new Transform();
            Attach(transform);
        }

        public bool activeInHierarchy
        {
            get { return !destroyed && !isAsset && activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
            if (activeInHierarchy) Engine.AwakeTree(this);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            Attach(c);
            if (activeInHierarchy) Engine.Awake(c);
            return c;
        }

        internal void Attach(Component c)
        {
            c.owner = this;
            components.Add(c);
            if (!isAsset) Engine.Register(c);
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components) if (!c.destroyed && c is T t) return t;
            return default(T);
        }

        public T[] GetComponents<T>() { return components.Where(c => !c.destroyed).OfType<T>().ToArray(); }

        public T GetComponentInParent<T>()
        {
            for (Transform t = transform; t != null; t = t.parent)
            {
                T found = t.gameObject.GetComponent<T>();
                if (found != null) return found;
            }
            return default(T);
        }

        // Calls the named method on every MonoBehaviour of this object, as Unity's SendMessage does.
        public void SendMessage(string methodName)
        {
            foreach (MonoBehaviour b in GetComponents<MonoBehaviour>()) Engine.Call(b, methodName);
        }

        public static GameObject Find(string name) { return Engine.Find(name); }
    }

    public class Component : Object
    {
        internal GameObject owner;
        public GameObject gameObject { get { return owner; } }
        public Transform transform { get { return owner.transform; } }
        public override string name { get { return owner.name; } set { owner.name = value; } }
        public T GetComponent<T>() { return owner.GetComponent<T>(); }
        public T GetComponentInParent<T>() { return owner.GetComponentInParent<T>(); }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        private Transform parentTransform;

        public Vector3 localPosition { get; set; }
        public int childCount { get { return children.Count; } }
        public Transform parent { get { return parentTransform; } }
        internal Transform Root { get { return parentTransform == null ? this : parentTransform.Root; } }

        public Transform GetChild(int index)
        {
            if (index < 0 || index >= children.Count) throw new UnityException("Transform child out of bounds");
            return children[index];
        }

        internal void SetParentQuiet(Transform p) { parentTransform = p; p.children.Add(this); }

        /// <summary>
        /// worldPositionStays is ignored and localPosition is left as it was, unlike Unity, which
        /// with true changes the local position so that the world position stays.
        /// </summary>
        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (parentTransform != null) parentTransform.children.Remove(this);
            else Engine.RemoveRoot(gameObject);
            parentTransform = p;
            if (p != null) p.children.Add(this);
            else Engine.AddRoot(gameObject);
            if (gameObject.activeInHierarchy) Engine.AwakeTree(gameObject);
        }
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// A plain flag: changing it calls no OnEnable or OnDisable, unlike Unity.
        /// </summary>
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public Coroutine StartCoroutine(string methodName)
        {
            MethodInfo m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return Engine.StartCoroutine(this, methodName, (IEnumerator)m.Invoke(this, null));
        }

        public void StopCoroutine(string methodName) { Engine.StopCoroutine(this, methodName); }

        public static void print(object message) { Debug.Log(message); }
    }

    public class Coroutine
    {
        internal MonoBehaviour owner;
        internal string methodName;
        internal IEnumerator routine;
        internal long resumeAt;
    }

    public class YieldInstruction { }

    public class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class UnityException : Exception
    {
        public UnityException(string message) : base(message) { }
    }
}
