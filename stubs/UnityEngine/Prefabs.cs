// Part of the Unity engine stand-in: the asset database's part. Prefabs and scenes are not
// written; a prefab is built from a component type: a GameObject holding that component, each of
// whose serialized fields of a Component or GameObject type is filled with a child GameObject
// (named after the field) holding a component of that type, built the same way, nearest fields
// first, to a bounded depth and number of objects. A field whose name ends in "prefab" refers to
// another prefab: it is filled with a separate asset (built to the full depth of its own) instead
// of a child; for a GameObject field
// that asset holds the Component types that close the owner's generic base class (a
// TemplatedInjector<Button>'s prefab holds a Button). Interfaces and abstract types stay null.
// An empty serialized array or list of a component type holds its elements as the scene has them
// assigned: children (named after the field and their place) built the same way, as many as the
// host says, else three.
// As Unity's serializer leaves no serialized field null, an empty string, array or list and a
// new instance of a serializable class (filled the same way) take the place of null; other
// fields keep their initializers. A built prefab is an asset:
// it gets no messages until it is instantiated.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Prefabs
    {
        /// <summary>How deep fields of the children are filled.</summary>
        public static int Depth = 6;

        /// <summary>How many objects one prefab may get at most.</summary>
        public static int Budget = 4000;

        /// <summary>Set by the host: the serialized fields (of the given owner) that the game's
        /// assets leave empty, which the builder then does not fill.</summary>
        public static Func<FieldInfo, Component, bool> LeftEmpty;

        /// <summary>Set by the host: the components the game's assets hold beside a component of
        /// the given type.</summary>
        public static Func<Type, IEnumerable<Type>> Companions;

        /// <summary>Set by the host: links a built prefab's parts as the game's asset has them
        /// linked (called with the prefab's component once its fields are filled, and before
        /// that with each other prefab it refers to).</summary>
        public static Action<Component> Built;

        /// <summary>Set by the host: how many elements the game's assets hold in a serialized array
        /// or list of components (of the given owner), where they hold other than three.</summary>
        public static Func<FieldInfo, Component, int?> Elements;

        private static Component Add(GameObject go, Type type)
        {
            if (Companions != null)
                foreach (var companion in Companions(type))
                    if (go.GetComponent(companion) == null) go.AddComponent(companion);
            return go.AddComponent(type);
        }

        /// <summary>Builds a prefab asset holding a component of the given type.</summary>
        public static GameObject Build(Type componentType, string name = null)
        {
            bool building = EngineLoop.BuildingAsset;
            EngineLoop.BuildingAsset = true;
            try
            {
                var go = new GameObject(name ?? componentType.Name);
                if (componentType != typeof(GameObject) && componentType != typeof(Transform))
                {
                    var component = Add(go, componentType);
                    referencedAssets.Clear();
                    Fill(component, Depth);
                    foreach (var asset in referencedAssets.ToArray())
                        Built?.Invoke(asset);
                    Built?.Invoke(component);
                }
                return go;
            }
            finally
            {
                EngineLoop.BuildingAsset = building;
            }
        }

        // The other prefabs (fields named "...prefab") that the prefab being built refers to.
        private static readonly List<Component> referencedAssets = new List<Component>();

        /// <summary>Fills the empty serialized Component and GameObject fields of a component (and
        /// of the components made for them) as a scene would have them assigned.</summary>
        public static void Fill(Component component, int depth)
        {
            var queue = new Queue<(Component, int)>();
            queue.Enqueue((component, depth));
            int made = 0;
            while (queue.Count > 0)
            {
                var (owner, d) = queue.Dequeue();
                Deserialized(owner, 10);
                if (d <= 0) continue;
                foreach (var (holder, f) in Fields(owner, 10))
                {
                    if (made >= Budget) return;
                    if (!Object.IsNull(f.GetValue(holder) as Object) || (LeftEmpty != null && LeftEmpty(f, owner))) continue;
                    var type = f.FieldType;
                    if (type.IsAbstract || type.IsInterface || type.ContainsGenericParameters) continue;
                    made++;
                    var go = new GameObject(f.Name);
                    bool referenced = f.Name.EndsWith("prefab", StringComparison.OrdinalIgnoreCase);
                    if (!referenced) go.transform.SetParent(owner.transform, false);
                    if (type == typeof(GameObject))
                    {
                        f.SetValue(holder, go);
                        if (!referenced) continue;
                        for (var t = owner.GetType(); t != null; t = t.BaseType)
                            if (t.IsGenericType)
                                foreach (var arg in t.GetGenericArguments())
                                    if (typeof(Component).IsAssignableFrom(arg) && !arg.IsAbstract && go.GetComponent(arg) == null)
                                    {
                                        var asset = Add(go, arg);
                                        queue.Enqueue((asset, Depth));
                                        referencedAssets.Add(asset);
                                    }
                    }
                    else if (type == typeof(Transform)) f.SetValue(holder, go.transform);
                    else
                    {
                        var c = go.GetComponent(type) ?? Add(go, type);
                        f.SetValue(holder, c);
                        queue.Enqueue((c, referenced ? Depth : d - 1));
                        if (referenced) referencedAssets.Add(c);
                    }
                }
                made += FillElements(owner, d, queue);
            }
        }

        /// <summary>Gives each null serialized field of a plain type the value Unity's serializer
        /// leaves there: "", an empty array or list, a new serializable object; and a blank
        /// render texture or material.</summary>
        private static void Deserialized(object owner, int depth)
        {
            if (depth <= 0) return;
            for (var t = owner.GetType(); t != null && t.Assembly != typeof(Object).Assembly && t != typeof(object); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var type = f.FieldType;
                    if (!Cloner.IsSerialized(f) || type.IsValueType || f.GetValue(owner) != null) continue;
                    // A render texture or material the asset refers to is art: a blank placeholder.
                    if (type == typeof(RenderTexture)) f.SetValue(owner, new RenderTexture(256, 256, 24));
                    else if (type == typeof(Material)) f.SetValue(owner, new Material(null));
                    if (typeof(Object).IsAssignableFrom(type)) continue;
                    if (type == typeof(string)) f.SetValue(owner, "");
                    else if (type.IsArray) f.SetValue(owner, Array.CreateInstance(type.GetElementType(), 0));
                    else if (type.GetConstructor(Type.EmptyTypes) != null)
                    {
                        var value = Activator.CreateInstance(type);
                        f.SetValue(owner, value);
                        if (!type.IsGenericType) Deserialized(value, depth - 1);
                    }
                }
        }

        /// <summary>The serialized Component and GameObject fields of the holder and of the
        /// serializable objects it holds, each with the object holding it.</summary>
        private static IEnumerable<(object, FieldInfo)> Fields(object holder, int depth)
        {
            for (var t = holder.GetType(); t != null && t.Assembly != typeof(Object).Assembly && t != typeof(object); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!Cloner.IsSerialized(f)) continue;
                    else if (f.FieldType == typeof(GameObject) || typeof(Component).IsAssignableFrom(f.FieldType))
                        yield return (holder, f);
                    else if (depth > 0 && f.FieldType.IsClass && !f.FieldType.IsArray && !f.FieldType.IsGenericType && f.FieldType != typeof(string) && f.GetValue(holder) is object nested)
                        foreach (var inner in Fields(nested, depth - 1))
                            yield return inner;
        }

        /// <summary>Gives each empty serialized array or list of components of a component its
        /// elements, queued to be filled in turn; returns how many it made.</summary>
        private static int FillElements(Component owner, int depth, Queue<(Component, int)> queue)
        {
            int made = 0;
            for (var t = owner.GetType(); t != null && t.Assembly != typeof(Object).Assembly; t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var element = ElementType(f.FieldType);
                    if (element == null || element.IsAbstract || element.ContainsGenericParameters || !Cloner.IsSerialized(f)
                        || ((System.Collections.IList)f.GetValue(owner)).Count > 0 || (LeftEmpty != null && LeftEmpty(f, owner))) continue;
                    var elements = Array.CreateInstance(element, Elements?.Invoke(f, owner) ?? 3);
                    for (int i = 0; i < elements.Length; i++, made++)
                    {
                        var child = new GameObject(f.Name + (i + 1));
                        child.transform.SetParent(owner.transform, false);
                        elements.SetValue(Add(child, element), i);
                        queue.Enqueue(((Component)elements.GetValue(i), depth - 1));
                    }
                    f.SetValue(owner, f.FieldType.IsArray ? elements : Activator.CreateInstance(f.FieldType, elements));
                }
            return made;
        }

        /// <summary>The component type of an array or list of components, else null.</summary>
        private static Type ElementType(Type type)
        {
            var element = type.IsArray ? type.GetElementType() : type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>) ? type.GetGenericArguments()[0] : null;
            return element != null && typeof(Component).IsAssignableFrom(element) ? element : null;
        }
    }
}
