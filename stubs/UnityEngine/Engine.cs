// Stand-in for the Unity engine's player loop and scene (not Unity): one in-process scene of root
// objects, lifecycle calls in creation order, frames on their own clock, coroutines, deferred
// Destroy, Instantiate copies, scene builders that the start program registers. See README.md.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.Events;

namespace UnityEngine
{
    public static class Engine
    {
        // One frame is a tenth of a second on the engine's own clock.
        const int FrameMilliseconds = 100;

        static readonly List<GameObject> roots = new List<GameObject>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<KeyValuePair<Object, long>> destroyQueue = new List<KeyValuePair<Object, long>>();
        static readonly Dictionary<int, Action> sceneBuilders = new Dictionary<int, Action>();

        internal static long NowMilliseconds { get; private set; }
        internal static int ActiveScene = -1;
        internal static event Action Resetting;

        /// <summary>Registers the code that builds the scene with this build index.</summary>
        public static void RegisterScene(int buildIndex, Action builder) { sceneBuilders[buildIndex] = builder; }

        internal static void LoadScene(int buildIndex)
        {
            // Old roots are destroyed and the new builder runs at once, while Unity finishes a
            // scene load in the next frame.
            foreach (GameObject root in roots.ToList())
            {
                if (!root.keptOnLoad) DestroyNow(root);
            }
            ActiveScene = buildIndex;
            sceneBuilders[buildIndex]();
        }

        /// <summary>Empties the scene, the clock and the stand-ins' shared state (a fresh start).</summary>
        public static void Reset()
        {
            foreach (GameObject root in roots.ToList()) DestroyNow(root);
            roots.Clear(); behaviours.Clear(); coroutines.Clear(); destroyQueue.Clear();
            NowMilliseconds = 0; ActiveScene = -1;
            Resetting?.Invoke();
        }

        internal static IReadOnlyList<GameObject> Roots { get { return roots; } }

        /// <summary>One frame: Start of new components, Update, coroutines, due Destroys, then Start of
        /// what this frame made, as Unity starts it before the player can press it.</summary>
        public static void Frame()
        {
            NowMilliseconds += FrameMilliseconds;
            StartPending();
            foreach (MonoBehaviour b in behaviours.ToList())
            {
                if (b.started && Live(b)) Call(b, "Update");
            }
            foreach (Coroutine co in coroutines.ToList())
            {
                if (!coroutines.Contains(co)) continue;
                if (co.owner.destroyed) { coroutines.Remove(co); continue; }
                // An inactive object's coroutines only pause here and resume once it is active
                // again, whereas Unity stops them when the object is deactivated.
                if (co.owner.gameObject.activeInHierarchy && NowMilliseconds >= co.resumeAt) Step(co);
            }
            foreach (KeyValuePair<Object, long> due in destroyQueue.ToList())
            {
                if (due.Value > NowMilliseconds) continue;
                destroyQueue.Remove(due);
                DestroyNow(due.Key);
            }
            StartPending();
        }

        /// <summary>Lets the given time pass, one frame at a time.</summary>
        public static void Wait(float seconds)
        {
            long end = NowMilliseconds + (long)Math.Round(seconds * 1000);
            while (NowMilliseconds < end) Frame();
        }

        static bool Live(MonoBehaviour b) { return !b.destroyed && b.enabled && b.gameObject.activeInHierarchy; }

        static void StartPending()
        {
            while (true)
            {
                List<MonoBehaviour> pending = behaviours.Where(b => !b.started && b.awoken && Live(b)).ToList();
                if (pending.Count == 0) return;
                foreach (MonoBehaviour b in pending)
                {
                    if (b.started || !Live(b)) continue;
                    b.started = true;
                    Call(b, "Start");
                }
            }
        }

        internal static void Call(MonoBehaviour b, string methodName)
        {
            MethodInfo m = b.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (m == null) return;
            // An exception from a lifecycle method leaves Frame here and stops the loop, whereas
            // Unity logs it and carries on.
            try { m.Invoke(b, null); }
            catch (TargetInvocationException e) { throw e.InnerException ?? e; }
        }

        internal static void Register(Component c) { if (c is MonoBehaviour b) behaviours.Add(b); }
        internal static void AddRoot(GameObject go) { if (!go.isAsset && !roots.Contains(go)) roots.Add(go); }
        internal static void RemoveRoot(GameObject go) { roots.Remove(go); }

        internal static void Awake(Component c)
        {
            if (c is MonoBehaviour b && !b.awoken && !b.destroyed)
            {
                b.awoken = true;
                Call(b, "Awake");
            }
        }

        internal static void AwakeTree(GameObject go)
        {
            if (!go.activeInHierarchy) return;
            foreach (Component c in go.components.ToList()) Awake(c);
            foreach (Transform child in go.transform.children.ToList()) AwakeTree(child.gameObject);
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, string name, IEnumerator routine)
        {
            Coroutine co = new Coroutine { owner = owner, methodName = name, routine = routine };
            coroutines.Add(co);
            Step(co);
            return co;
        }

        internal static void StopCoroutine(MonoBehaviour owner, string name)
        {
            coroutines.RemoveAll(co => co.owner == owner && co.methodName == name);
        }

        static void Step(Coroutine co)
        {
            if (!co.routine.MoveNext()) { coroutines.Remove(co); return; }
            WaitForSeconds wait = co.routine.Current as WaitForSeconds;
            // Any yielded value but WaitForSeconds resumes after one frame, a yielded coroutine
            // too, whereas Unity waits for a yielded coroutine to finish.
            co.resumeAt = NowMilliseconds + (wait != null ? (long)Math.Round(wait.seconds * 1000) : 1);
        }

        internal static void ScheduleDestroy(Object obj, float t)
        {
            destroyQueue.Add(new KeyValuePair<Object, long>(obj, NowMilliseconds + (long)Math.Round(t * 1000)));
        }

        static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is GameObject go)
            {
                if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
                else roots.Remove(go);
                // No OnDisable or OnDestroy is called on the removed behaviours, unlike Unity,
                // which calls OnDestroy on behaviours that had awoken.
                MarkDestroyed(go);
            }
            else if (obj is Component c)
            {
                c.destroyed = true;
                c.gameObject.components.Remove(c);
                if (c is MonoBehaviour b) behaviours.Remove(b);
            }
        }

        static void MarkDestroyed(GameObject go)
        {
            go.destroyed = true;
            foreach (Component c in go.components)
            {
                c.destroyed = true;
                if (c is MonoBehaviour b) behaviours.Remove(b);
            }
            coroutines.RemoveAll(co => co.owner.gameObject == (object)go);
            foreach (Transform child in go.transform.children) MarkDestroyed(child.gameObject);
        }

        /// <summary>GameObject.Find: active objects only, by name or by a path with '/'.</summary>
        internal static GameObject Find(string path)
        {
            bool absolute = path.StartsWith("/");
            string[] parts = path.Trim('/').Split('/');
            foreach (GameObject root in roots.ToList())
            {
                GameObject found = FindIn(root, parts, absolute);
                if (found != null) return found;
            }
            return null;
        }

        static GameObject FindIn(GameObject go, string[] parts, bool absolute)
        {
            if (!go.activeInHierarchy) return null;
            if (go.name == parts[parts.Length - 1] && PathMatches(go.transform, parts, absolute)) return go;
            foreach (Transform child in go.transform.children)
            {
                GameObject found = FindIn(child.gameObject, parts, absolute);
                if (found != null) return found;
            }
            return null;
        }

        static bool PathMatches(Transform t, string[] parts, bool absolute)
        {
            for (int i = parts.Length - 1; i >= 0; i--, t = t.parent)
            {
                if (t == null || t.gameObject.name != parts[i]) return false;
            }
            return !absolute || t == null;
        }

        /// <summary>Instantiate: copies the tree with its components and their fields, then wakes it.</summary>
        internal static GameObject CopyTree(GameObject source, Transform parent)
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject copy = CopyNode(source, map);
            copy.name = source.name + "(Clone)";
            foreach (KeyValuePair<Object, Object> pair in map.ToList())
            {
                if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
            }
            if (parent != null) copy.transform.SetParent(parent, false);
            else { AddRoot(copy); AwakeTree(copy); }
            return copy;
        }

        static GameObject CopyNode(GameObject source, Dictionary<Object, Object> map)
        {
            GameObject copy = new GameObject(source.name, false) { activeSelf = source.activeSelf };
            map[source] = copy;
            map[source.transform] = copy.transform;
            copy.transform.localPosition = source.transform.localPosition;
            foreach (Component c in source.components)
            {
                if (c is Transform) continue;
                Component clone = (Component)Activator.CreateInstance(c.GetType());
                copy.Attach(clone);
                map[c] = clone;
            }
            foreach (Transform child in source.transform.children)
            {
                GameObject childCopy = CopyNode(child.gameObject, map);
                childCopy.transform.SetParentQuiet(copy.transform);
            }
            return copy;
        }

        // Unity copies a script's public fields; the built-in components copy their whole state.
        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            bool builtIn = from.GetType().Namespace?.StartsWith("UnityEngine") == true;
            for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
            {
                BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly | (builtIn ? BindingFlags.NonPublic : 0);
                foreach (FieldInfo f in t.GetFields(flags))
                {
                    if (typeof(UnityEvent).IsAssignableFrom(f.FieldType) || f.IsInitOnly) continue;
                    // The value is taken by reference, so a list field is shared by original and
                    // copy, whereas Unity gives the copy its own serialized list; public
                    // [NonSerialized] fields are copied and private [SerializeField] ones are not,
                    // the reverse of Unity.
                    object value = f.GetValue(from);
                    if (value is Object o && !ReferenceEquals(o, null) && map.TryGetValue(o, out Object mapped)) value = mapped;
                    f.SetValue(to, value);
                }
            }
        }
    }
}
