// Stand-in for UnityEngine.Component: a part of a GameObject; its lookups go to that object.
using System;

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject gameObjectRef;

        public GameObject gameObject => gameObjectRef;

        public Transform transform => gameObjectRef?.transform;

        public override string name
        {
            get => gameObjectRef != null ? gameObjectRef.name : base.name;
            set { if (gameObjectRef != null) gameObjectRef.name = value; else base.name = value; }
        }

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public T[] GetComponents<T>() => gameObject.GetComponents<T>();

        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();

        public T GetComponentInChildren<T>(bool includeInactive) => gameObject.GetComponentInChildren<T>(includeInactive);

        public T[] GetComponentsInChildren<T>() => gameObject.GetComponentsInChildren<T>();

        public T[] GetComponentsInChildren<T>(bool includeInactive) => gameObject.GetComponentsInChildren<T>(includeInactive);

        public Component[] GetComponentsInChildren(Type type, bool includeInactive = false) => gameObject.GetComponentsInChildren(type, includeInactive);

        public T GetComponentInParent<T>() => gameObject.GetComponentInParent<T>();
    }
}
