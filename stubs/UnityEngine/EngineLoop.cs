// Part of the Unity engine stand-in: the player loop. It keeps the live scene objects, calls the
// MonoBehaviour messages (Awake, OnEnable, Start, Update, LateUpdate, OnDisable, OnDestroy, ...)
// in Unity's order, runs coroutines and Invoke calls, carries out Destroy and scene loads at the
// end of a frame. The host (stubs/Player, tests) drives it with Step or Run.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Step never calls FixedUpdate and runs no physics, whereas Unity's loop calls FixedUpdate
    /// before Update. ParentChanged has an empty body, so it sends nothing; Unity sends
    /// OnTransformParentChanged to the scripts of an object whose parent changes.
    /// </summary>
    public static class EngineLoop
    {
        private static readonly List<GameObject> sceneObjects = new List<GameObject>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly List<(Object target, float at)> destroyQueue = new List<(Object, float)>();
        private static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
        private static readonly List<(AsyncOperation op, int frame)> operations = new List<(AsyncOperation, int)>();
        private static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        private static string pendingScene;

        internal static bool BuildingAsset;

        /// <summary>Builds the scene of the given name; set by the host. SceneManager.LoadScene calls it.</summary>
        public static Action<string> SceneBuilder;

        /// <summary>True once Application.Quit was called.</summary>
        public static bool QuitRequested { get; internal set; }

        public static IReadOnlyList<GameObject> SceneObjects => sceneObjects.Where(g => !g.destroyed).ToArray();

        private class InvokeEntry
        {
            public MonoBehaviour owner;
            public string method;
            public float at;
            public float repeat;
        }

        internal static void Register(GameObject go)
        {
            if (!go.asset) sceneObjects.Add(go);
        }

        /// <summary>The object and all its descendants, parents first.</summary>
        internal static IEnumerable<GameObject> Hierarchy(GameObject go)
        {
            yield return go;
            foreach (var child in go.transform.children.ToArray())
                foreach (var g in Hierarchy(child.gameObject))
                    yield return g;
        }

        /// <summary>Runs frames of the given length until the given time has passed.</summary>
        public static void Run(float seconds, float frameSeconds = 1f / 30f)
        {
            float end = Time.unscaledTime + seconds;
            do Step(frameSeconds); while (Time.unscaledTime < end - 1e-4f && !QuitRequested);
        }

        /// <summary>Runs one frame.</summary>
        public static void Step(float deltaTime)
        {
            Time.Advance(deltaTime);
            foreach (var entry in operations.Where(o => o.frame < Time.frameCount).ToList())
            {
                operations.Remove(entry);
                entry.op.Complete();
            }
            RunStarts();
            foreach (var b in Live<MonoBehaviour>().Where(b => b.started && b.isActiveAndEnabled))
                if (!b.destroyed && b.isActiveAndEnabled) Call(b, "Update", null);
            // Scripts enabled during the Updates start before this frame's Invoke calls, coroutines and
            // LateUpdate, as Unity's delayed Start calls do.
            RunStarts();
            RunInvokes();
            ResumeCoroutines(false);
            foreach (var b in Live<MonoBehaviour>().Where(b => b.started && b.isActiveAndEnabled))
                if (!b.destroyed && b.isActiveAndEnabled) Call(b, "LateUpdate", null);
            ResumeCoroutines(true);
            EndOfFrame();
        }

        /// <summary>Destroys every object and resets time, for a new run in the same process.</summary>
        public static void Reset()
        {
            foreach (var go in sceneObjects.ToArray().Where(g => g.transform.parent == null)) DestroyNow(go);
            sceneObjects.Clear();
            coroutines.Clear();
            destroyQueue.Clear();
            invokes.Clear();
            operations.Clear();
            pendingScene = null;
            QuitRequested = false;
            Time.ResetTime();
        }

        private static IEnumerable<T> Live<T>() where T : Component =>
            sceneObjects.ToArray().Where(g => !g.destroyed).SelectMany(g => g.components.ToArray()).OfType<T>();

        private static void RunStarts()
        {
            for (int guard = 0; guard < 100; guard++)
            {
                var pending = Live<MonoBehaviour>().Where(b => !b.started && b.enableCalled && b.isActiveAndEnabled).ToList();
                if (pending.Count == 0) return;
                foreach (var b in pending)
                {
                    if (b.started || b.destroyed || !b.isActiveAndEnabled) continue;
                    b.started = true;
                    if (Call(b, "Start", null) is IEnumerator routine) StartCoroutine(b, routine);
                }
            }
        }

        private static void EndOfFrame()
        {
            float now = Time.time;
            foreach (var entry in destroyQueue.ToArray())
            {
                if (entry.at > now) continue;
                destroyQueue.Remove(entry);
                DestroyNow(entry.target);
            }
            if (pendingScene != null)
            {
                string scene = pendingScene;
                pendingScene = null;
                foreach (var go in sceneObjects.ToArray().Where(g => !g.destroyed && g.transform.parent == null && !g.dontDestroyOnLoad))
                    DestroyNow(go);
                Time.LevelLoaded();
                SceneManagement.SceneManager.Loaded(scene, SceneBuilder);
            }
            sceneObjects.RemoveAll(g => g.destroyed);
        }

        internal static void LoadScene(string name) => pendingScene = name;

        internal static void CompleteNextFrame(AsyncOperation op) => operations.Add((op, Time.frameCount));

        // ---- lifecycle ----

        internal static void ComponentAdded(Component c)
        {
            if (c.gameObject.asset || !(c is Behaviour b) || !c.gameObject.activeInHierarchy) return;
            Awake(b);
            if (b.enabled && !b.destroyed) Enable(b);
        }

        private static void Awake(Behaviour b)
        {
            if (b.awoken) return;
            b.awoken = true;
            if (b is MonoBehaviour) Call(b, "Awake", null);
        }

        private static void Enable(Behaviour b)
        {
            if (b.enableCalled) return;
            b.enableCalled = true;
            if (b is MonoBehaviour) Call(b, "OnEnable", null);
        }

        private static void Disable(Behaviour b)
        {
            if (!b.enableCalled) return;
            b.enableCalled = false;
            if (b is MonoBehaviour) Call(b, "OnDisable", null);
        }

        internal static void Activated(GameObject go, List<GameObject> before = null)
        {
            if (go.asset) return;
            foreach (var g in Hierarchy(go).ToList())
            {
                if (!g.activeInHierarchy || (before != null && !before.Contains(g))) continue;
                foreach (var b in g.components.OfType<Behaviour>().ToList())
                {
                    if (b.destroyed || !g.activeInHierarchy) continue;
                    Awake(b);
                    if (b.enabled && !b.destroyed && g.activeInHierarchy) Enable(b);
                }
            }
        }

        internal static void Deactivating(GameObject go)
        {
            if (go.asset) return;
            foreach (var g in Hierarchy(go).Where(g => g.activeInHierarchy).ToList())
                foreach (var b in g.components.OfType<Behaviour>().ToList())
                {
                    Disable(b);
                    if (b is MonoBehaviour m) StopAllCoroutines(m);
                }
        }

        internal static void EnabledChanged(Behaviour b)
        {
            if (b.gameObject == null || b.gameObject.asset || !b.gameObject.activeInHierarchy || b.destroyed) return;
            Awake(b);
            if (b.enabled) Enable(b);
            else Disable(b);
        }

        internal static void ParentChanged(GameObject go)
        {
        }

        internal static void Destroy(Object obj, float delay)
        {
            if (Object.IsNull(obj)) return;
            destroyQueue.Add((obj, Time.time + delay));
        }

        internal static void DestroyNow(Object obj)
        {
            if (Object.IsNull(obj)) return;
            if (obj is GameObject go)
            {
                if (go.activeInHierarchy) Deactivating(go);
                var all = Hierarchy(go).ToList();
                foreach (var g in all)
                    foreach (var c in g.components.ToList())
                    {
                        if (c is Behaviour b && b.awoken && b is MonoBehaviour m)
                        {
                            StopAllCoroutines(m);
                            CancelInvoke(m, null);
                            Call(m, "OnDestroy", null);
                        }
                        c.destroyed = true;
                    }
                foreach (var g in all) g.destroyed = true;
                go.transform.parent?.children.Remove(go.transform);
            }
            else if (obj is Component c)
            {
                if (c is Transform) { DestroyNow(c.gameObject); return; }
                if (c is Behaviour b)
                {
                    if (c.gameObject.activeInHierarchy) Disable(b);
                    if (b is MonoBehaviour m)
                    {
                        StopAllCoroutines(m);
                        CancelInvoke(m, null);
                        if (b.awoken) Call(m, "OnDestroy", null);
                    }
                }
                c.destroyed = true;
                c.gameObject.RemoveComponent(c);
            }
            else
            {
                obj.destroyed = true;
            }
        }

        /// <summary>Sends OnApplicationPause, OnApplicationFocus or OnApplicationQuit to every active script.</summary>
        public static void Broadcast(string message, object argument = null)
        {
            foreach (var b in Live<MonoBehaviour>().Where(b => b.isActiveAndEnabled).ToList())
                Call(b, message, argument);
        }

        // ---- messages ----

        internal static object Call(object target, string name, object argument)
        {
            var type = target.GetType();
            if (!methods.TryGetValue((type, name), out var method))
            {
                for (var t = type; t != null && method == null; t = t.BaseType)
                    method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .Where(m => m.Name == name && m.GetParameters().Length <= 1 && !m.IsGenericMethodDefinition)
                        .OrderBy(m => m.GetParameters().Length == (argument == null ? 0 : 1) ? 0 : 1)
                        .FirstOrDefault();
                methods[(type, name)] = method;
            }
            if (method == null) return null;
            try
            {
                var ps = method.GetParameters();
                return method.Invoke(target, ps.Length == 0 ? null : new[] { argument ?? (ps[0].ParameterType.IsValueType ? Activator.CreateInstance(ps[0].ParameterType) : null) });
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
                return null;
            }
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (!owner.gameObject.activeInHierarchy && !owner.gameObject.asset)
            {
                Debug.LogError($"Coroutine couldn't be started because the the game object '{owner.name}' is inactive!");
                return null;
            }
            var co = new Coroutine { owner = owner, routine = routine };
            co.stack.Push(routine);
            coroutines.Add(co);
            Advance(co);
            return co;
        }

        private static void Advance(Coroutine co)
        {
            while (!co.done)
            {
                if (co.stack.Count == 0) { Finish(co); return; }
                var top = co.stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    Finish(co);
                    return;
                }
                if (co.done) return;
                if (!more) { co.stack.Pop(); continue; }
                object current = top.Current;
                co.yieldFrame = Time.frameCount;
                co.endOfFrame = false;
                co.resumeAt = 0;
                co.waitFor = null;
                switch (current)
                {
                    case IEnumerator nested:
                        co.stack.Push(nested);
                        continue;
                    case Coroutine other:
                        if (other.done) continue;
                        co.waitFor = other;
                        return;
                    case WaitForSeconds wait:
                        co.resumeAt = Time.time + wait.seconds;
                        return;
                    case WaitForEndOfFrame _:
                        co.endOfFrame = true;
                        return;
                    case AsyncOperation op:
                        co.waitFor = op;
                        return;
                    default:
                        return;
                }
            }
        }

        private static void Finish(Coroutine co)
        {
            co.done = true;
            coroutines.Remove(co);
        }

        private static void ResumeCoroutines(bool endOfFrame)
        {
            foreach (var co in coroutines.ToArray())
            {
                if (co.done || co.endOfFrame != endOfFrame) continue;
                if (co.owner.destroyed) { Finish(co); continue; }
                if (!endOfFrame && co.yieldFrame >= Time.frameCount) continue;
                if (co.resumeAt > Time.time) continue;
                if (co.waitFor is Coroutine other && !other.done) continue;
                if (co.waitFor is AsyncOperation op && !op.isDone) continue;
                Advance(co);
            }
        }

        internal static void StopCoroutine(MonoBehaviour owner, Coroutine routine)
        {
            if (routine != null && routine.owner == owner) Finish(routine);
        }

        internal static void StopAllCoroutines(MonoBehaviour owner)
        {
            foreach (var co in coroutines.Where(c => c.owner == owner).ToList()) Finish(co);
        }

        // ---- Invoke ----

        internal static void Invoke(MonoBehaviour owner, string method, float time, float repeat) =>
            invokes.Add(new InvokeEntry { owner = owner, method = method, at = Time.time + time, repeat = repeat });

        internal static void CancelInvoke(MonoBehaviour owner, string method) =>
            invokes.RemoveAll(i => i.owner == owner && (method == null || i.method == method));

        private static void RunInvokes()
        {
            foreach (var entry in invokes.ToArray())
            {
                if (entry.owner.destroyed) { invokes.Remove(entry); continue; }
                if (entry.at > Time.time) continue;
                if (entry.repeat > 0) entry.at += entry.repeat;
                else invokes.Remove(entry);
                Call(entry.owner, entry.method, null);
            }
        }
    }
}
