// Part of the Unity engine stand-in: the asset database's part. Prefabs and scenes are not
// written; a prefab is built from a component type: a GameObject holding that component, each of
// whose serialized fields of a Component or GameObject type is filled with a child GameObject
// (named after the field) holding a component of that type, built the same way to a bounded
// depth. Interfaces and abstract types stay null, lists and arrays stay empty, other fields keep
// their initializers. A built prefab is an asset: it gets no messages until it is instantiated.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Prefabs
    {
        /// <summary>How deep fields of the children are filled.</summary>
        public static int Depth = 3;

        /// <summary>Builds a prefab asset holding a component of the given type.</summary>
        public static GameObject Build(Type componentType, string name = null)
        {
            bool building = EngineLoop.BuildingAsset;
            EngineLoop.BuildingAsset = true;
            try
            {
                var go = new GameObject(name ?? componentType.Name);
                if (componentType != typeof(GameObject) && componentType != typeof(Transform))
                    Fill(go.AddComponent(componentType), Depth);
                return go;
            }
            finally
            {
                EngineLoop.BuildingAsset = building;
            }
        }

        /// <summary>Fills the empty serialized Component and GameObject fields of a component with
        /// children built for them, as a scene would have them assigned.</summary>
        public static void Fill(Component component, int depth)
        {
            if (depth <= 0) return;
            foreach (var f in Fields(component.GetType()))
            {
                if (!Object.IsNull(f.GetValue(component) as Object)) continue;
                var type = f.FieldType;
                if (type.IsAbstract || type.IsInterface || type.ContainsGenericParameters) continue;
                var child = new GameObject(f.Name);
                child.transform.SetParent(component.transform, false);
                if (type == typeof(GameObject)) f.SetValue(component, child);
                else if (type == typeof(Transform)) f.SetValue(component, child.transform);
                else
                {
                    var c = child.GetComponent(type) ?? child.AddComponent(type);
                    f.SetValue(component, c);
                    Fill(c, depth - 1);
                }
            }
        }

        private static IEnumerable<FieldInfo> Fields(Type type)
        {
            for (var t = type; t != null && t.Assembly != typeof(Object).Assembly; t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (Cloner.IsSerialized(f) && (f.FieldType == typeof(GameObject) || typeof(Component).IsAssignableFrom(f.FieldType)))
                        yield return f;
        }
    }
}
