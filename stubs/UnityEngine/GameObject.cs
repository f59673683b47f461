// Stand-in for UnityEngine.GameObject: a named object holding a Transform and a list of components.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool asset;
        internal bool dontDestroyOnLoad;
        private bool activeSelfValue = true;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, Array.Empty<Type>()) { }

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            asset = EngineLoop.BuildingAsset;
            components_Add(new Transform());
            EngineLoop.Register(this);
            foreach (var type in components) AddComponent(type);
        }

        private void components_Add(Component c)
        {
            c.gameObjectRef = this;
            components.Add(c);
        }

        public Transform transform => (Transform)components[0];

        public GameObject gameObject => this;

        public string tag { get; set; } = "Untagged";

        public int layer { get; set; }

        public bool isStatic { get; set; }

        public bool activeSelf => activeSelfValue;

        public bool activeInHierarchy
        {
            get
            {
                if (destroyed) return false;
                for (var t = transform; t != null; t = t.parent)
                    if (!t.gameObject.activeSelfValue) return false;
                return true;
            }
        }

        public void SetActive(bool value)
        {
            if (activeSelfValue == value || destroyed) return;
            bool wasActive = activeInHierarchy;
            var before = wasActive ? null : EngineLoop.Hierarchy(this).Where(g => !g.activeInHierarchy).ToList();
            if (wasActive) EngineLoop.Deactivating(this);
            activeSelfValue = value;
            if (!wasActive && activeInHierarchy) EngineLoop.Activated(this, before);
        }

        internal void SetActiveSilently(bool value) => activeSelfValue = value;

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (var required in new[] { req.m_Type0, req.m_Type1, req.m_Type2 })
                    if (required != null && !required.IsAbstract && GetComponent(required) == null) AddComponent(required);
            var c = (Component)Activator.CreateInstance(type, true);
            components_Add(c);
            EngineLoop.ComponentAdded(c);
            return c;
        }

        internal void AddClonedComponent(Component c) => components_Add(c);

        internal void RemoveComponent(Component c) => components.Remove(c);

        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));

        /// <summary>
        /// Components marked destroyed are skipped at once, whereas Unity still returns a destroyed
        /// component until the end of the frame.
        /// </summary>
        public Component GetComponent(Type type) => components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c.destroyed);

        public T[] GetComponents<T>() => GetComponents(typeof(T)).Cast<T>().ToArray();

        public Component[] GetComponents(Type type) => components.Where(c => type.IsInstanceOfType(c) && !c.destroyed).ToArray();

        public T GetComponentInChildren<T>() => GetComponentInChildren<T>(false);

        public T GetComponentInChildren<T>(bool includeInactive) => GetComponentsInChildren<T>(includeInactive).FirstOrDefault();

        public Component GetComponentInChildren(Type type) => GetComponentsInChildren(type, false).FirstOrDefault();

        public T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);

        public T[] GetComponentsInChildren<T>(bool includeInactive) => GetComponentsInChildren(typeof(T), includeInactive).Cast<T>().ToArray();

        public Component[] GetComponentsInChildren(Type type, bool includeInactive = false) =>
            EngineLoop.Hierarchy(this).Where(g => includeInactive || g.activeInHierarchy).SelectMany(g => g.GetComponents(type)).ToArray();

        public T GetComponentInParent<T>() => GetComponentsInParent<T>(false).FirstOrDefault();

        public T[] GetComponentsInParent<T>() => GetComponentsInParent<T>(false);

        public T[] GetComponentsInParent<T>(bool includeInactive) => GetComponentsInParent(typeof(T), includeInactive).Cast<T>().ToArray();

        public Component[] GetComponentsInParent(Type type, bool includeInactive = false)
        {
            var found = new List<Component>();
            for (var t = transform; t != null; t = t.parent)
                if (includeInactive || t.gameObject.activeInHierarchy) found.AddRange(t.gameObject.GetComponents(type));
            return found.ToArray();
        }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            // The options argument is ignored, so a missing receiver is silent even with
            // RequireReceiver, where Unity logs an error.
            foreach (var c in components.OfType<MonoBehaviour>().ToList())
                EngineLoop.Call(c, methodName, value);
        }

        /// <summary>
        /// The name is compared whole, so a path with '/' finds nothing, unlike Unity, which walks
        /// the hierarchy along such a path.
        /// </summary>
        public static GameObject Find(string name) =>
            EngineLoop.SceneObjects.FirstOrDefault(g => g.activeInHierarchy && g.name == name);

        public static GameObject FindWithTag(string tag) => FindGameObjectWithTag(tag);

        /// <summary>
        /// A tag that is not defined gives null in this stub, unlike Unity, which throws.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag) =>
            EngineLoop.SceneObjects.FirstOrDefault(g => g.activeInHierarchy && g.tag == tag);
    }
}
