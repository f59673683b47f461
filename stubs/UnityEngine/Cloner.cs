// Part of the Unity engine stand-in: Object.Instantiate. It copies a GameObject with its
// components and children the way Unity's serializer does: public and [SerializeField] fields of
// serializable types are copied, references into the copied hierarchy point at the copies, and
// other fields keep the values the new object's constructor gives them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    /// <summary>
    /// In the game's types, a field that holds null and is of a reference type other than Object (a
    /// string, array, list or plain serializable class) keeps whatever value the clone's
    /// constructor gives it. Unity's serializer has no null for such fields, so its clone gets an
    /// empty string, an empty array or list, or a new default instance instead.
    /// </summary>
    internal static class Cloner
    {
        private static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();
        private static readonly Assembly stubs = typeof(Object).Assembly;

        internal static Object Instantiate(Object original, Transform parent, bool worldPositionStays)
        {
            if (Object.IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            var source = original as GameObject ?? (original as Component)?.gameObject;
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            if (source == null)
            {
                var copy = (Object)Create(original.GetType());
                CopyFields(original, copy, map, 0);
                copy.name = original.name + "(Clone)";
                return copy;
            }

            var sources = EngineLoop.Hierarchy(source).ToList();
            bool building = EngineLoop.BuildingAsset;
            EngineLoop.BuildingAsset = false;
            try
            {
                foreach (var go in sources)
                {
                    var clone = new GameObject(go.name) { tag = go.tag, layer = go.layer };
                    clone.SetActiveSilently(go.activeSelf);
                    map[go] = clone;
                    map[go.transform] = clone.transform;
                    foreach (var c in go.components.Skip(1))
                    {
                        var cc = (Component)Create(c.GetType());
                        clone.AddClonedComponent(cc);
                        map[c] = cc;
                    }
                }
            }
            finally
            {
                EngineLoop.BuildingAsset = building;
            }

            foreach (var go in sources)
            {
                var clone = (GameObject)map[go];
                foreach (var child in go.transform.children)
                    ((Transform)map[child]).AttachSilently(clone.transform);
                clone.transform.localPosition = go.transform.localPosition;
                clone.transform.localRotation = go.transform.localRotation;
                clone.transform.localScale = go.transform.localScale;
                foreach (var c in go.components.Skip(1))
                {
                    CopyFields(c, map[c], map, 0);
                    if (c is Behaviour b) ((Behaviour)map[c]).SetEnabledSilently(b.enabled);
                }
            }

            var root = (GameObject)map[source];
            root.name = source.name + "(Clone)";
            if (parent != null)
            {
                var world = source.transform.position;
                root.transform.AttachSilently(parent);
                if (worldPositionStays) root.transform.position = world;
            }
            if (root.activeInHierarchy) EngineLoop.Activated(root);
            return (Object)map[original];
        }

        private static object Create(Type type)
        {
            try
            {
                return Activator.CreateInstance(type, true);
            }
            catch (MissingMethodException)
            {
                return RuntimeHelpers.GetUninitializedObject(type);
            }
        }

        private static FieldInfo[] Fields(Type type)
        {
            if (fieldCache.TryGetValue(type, out var fields)) return fields;
            var list = new List<FieldInfo>();
            for (var t = type; t != null && t != typeof(object) && t != typeof(Object) && t != typeof(Component)
                 && t != typeof(Behaviour) && t != typeof(MonoBehaviour) && t != typeof(Transform); t = t.BaseType)
                list.AddRange(t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .Where(IsSerialized));
            return fieldCache[type] = list.ToArray();
        }

        /// <summary>A field Unity's serializer would save: for the game's types the public and
        /// [SerializeField] fields of serializable types, for the stand-in's own types every field
        /// but delegates and [NonSerialized] ones.</summary>
        internal static bool IsSerialized(FieldInfo f)
        {
            if (f.IsStatic || f.IsLiteral || f.IsDefined(typeof(NonSerializedAttribute), false) || typeof(Delegate).IsAssignableFrom(f.FieldType)) return false;
            if (f.DeclaringType.Assembly == stubs) return true;
            if (f.IsInitOnly) return false;
            return (f.IsPublic || f.IsDefined(typeof(SerializeFieldAttribute), true)) && IsSerializableType(f.FieldType);
        }

        internal static bool IsSerializableType(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) return true;
            if (t.IsArray) return t.GetArrayRank() == 1 && IsSerializableType(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return IsSerializableType(t.GetGenericArguments()[0]);
            if (t.IsInterface || t.IsAbstract || typeof(Delegate).IsAssignableFrom(t) || t.Assembly == typeof(object).Assembly) return false;
            return t.Assembly == stubs || t.IsDefined(typeof(SerializableAttribute), false);
        }

        private static void CopyFields(object from, object to, Dictionary<object, object> map, int depth)
        {
            foreach (var f in Fields(from.GetType()))
            {
                var value = f.GetValue(from);
                if (value == null && !f.FieldType.IsValueType && !typeof(Object).IsAssignableFrom(f.FieldType)
                    && f.DeclaringType.Assembly != stubs)
                    continue;
                f.SetValue(to, Copy(value, map, depth));
            }
        }

        private static object Copy(object value, Dictionary<object, object> map, int depth)
        {
            switch (value)
            {
                case null:
                    return null;
                case Object o:
                    return map.TryGetValue(o, out var mapped) ? mapped : o;
                case string _:
                    return value;
                case Array array:
                    var newArray = (Array)array.Clone();
                    for (int i = 0; i < array.Length; i++) newArray.SetValue(Copy(array.GetValue(i), map, depth), i);
                    return newArray;
            }
            var type = value.GetType();
            if (type.IsPrimitive || type.IsEnum || depth > 10) return value;
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                var list = (IList)Activator.CreateInstance(type);
                foreach (var item in (IList)value) list.Add(Copy(item, map, depth));
                return list;
            }
            if (type.Assembly == typeof(object).Assembly || !IsSerializableType(type)) return value;
            if (value is IDictionary dictionary)
            {
                // A serializable dictionary (saved by the game as its keys and values) is copied by entries.
                var entries = (IDictionary)Create(type);
                foreach (DictionaryEntry entry in dictionary) entries[Copy(entry.Key, map, depth)] = Copy(entry.Value, map, depth);
                return entries;
            }
            var copy = Create(type);
            CopyFields(value, copy, map, depth + 1);
            return copy;
        }
    }
}
