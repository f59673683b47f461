// Stand-in for UnityEngine.Component: a part of a GameObject; its lookups go to that object.
using System;
using System.Collections.Generic;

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

        public string tag { get => gameObject.tag; set => gameObject.tag = value; }

        public bool CompareTag(string value) => gameObject.CompareTag(value);

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public Component GetComponent(Type type) => gameObject.GetComponent(type);

        public bool TryGetComponent<T>(out T component) => gameObject.TryGetComponent(out component);

        public T[] GetComponents<T>() => gameObject.GetComponents<T>();

        public void GetComponents<T>(List<T> results) => gameObject.GetComponents(results);

        public Component[] GetComponents(Type type) => gameObject.GetComponents(type);

        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();

        public T GetComponentInChildren<T>(bool includeInactive) => gameObject.GetComponentInChildren<T>(includeInactive);

        public Component GetComponentInChildren(Type type) => gameObject.GetComponentInChildren(type);

        public Component GetComponentInChildren(Type type, bool includeInactive) => gameObject.GetComponentInChildren(type, includeInactive);

        public T[] GetComponentsInChildren<T>() => gameObject.GetComponentsInChildren<T>();

        public T[] GetComponentsInChildren<T>(bool includeInactive) => gameObject.GetComponentsInChildren<T>(includeInactive);

        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results) => gameObject.GetComponentsInChildren(includeInactive, results);

        public void GetComponentsInChildren<T>(List<T> results) => gameObject.GetComponentsInChildren(results);

        public Component[] GetComponentsInChildren(Type type, bool includeInactive = false) => gameObject.GetComponentsInChildren(type, includeInactive);

        public T GetComponentInParent<T>() => gameObject.GetComponentInParent<T>();

        public Component GetComponentInParent(Type type) => gameObject.GetComponentInParent(type);

        public T[] GetComponentsInParent<T>() => gameObject.GetComponentsInParent<T>();

        public T[] GetComponentsInParent<T>(bool includeInactive) => gameObject.GetComponentsInParent<T>(includeInactive);

        public void SendMessage(string methodName) => gameObject.SendMessage(methodName);

        public void SendMessage(string methodName, object value) => gameObject.SendMessage(methodName, value);

        public void SendMessage(string methodName, object value, SendMessageOptions options) => gameObject.SendMessage(methodName, value, options);

        public void BroadcastMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) =>
            gameObject.BroadcastMessage(methodName, value, options);
    }
}
