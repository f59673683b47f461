// Stand-in for UnityEngine.Resources: a path the host registered returns the asset registered
// under it, or a prefab built from the component type registered under it (see Prefabs), built
// the first time the path is asked for. Other paths return null, as a missing resource does.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Resources
    {
        private static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
        private static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

        /// <summary>Registers the component type whose prefab stands under the path.</summary>
        public static void Register(string path, Type componentType)
        {
            types[path] = componentType;
            assets.Remove(path);
        }

        /// <summary>Registers an asset (a TextAsset, a built prefab) under the path.</summary>
        public static void Register(string path, Object asset) => assets[path] = asset;

        private static Object Asset(string path)
        {
            if (path == null) return null;
            if (assets.TryGetValue(path, out var asset) && asset) return asset;
            if (!types.TryGetValue(path, out var type)) return null;
            var go = Prefabs.Build(type, path.Split('/').Last());
            assets[path] = go;
            return go;
        }

        public static Object Load(string path) => Load(path, typeof(Object));

        public static T Load<T>(string path) where T : Object => (T)Load(path, typeof(T));

        public static Object Load(string path, Type systemTypeInstance)
        {
            var asset = Asset(path);
            if (asset == null) return null;
            if (systemTypeInstance.IsInstanceOfType(asset)) return asset;
            if (asset is GameObject go && typeof(Component).IsAssignableFrom(systemTypeInstance)) return go.GetComponent(systemTypeInstance);
            return null;
        }

        public static ResourceRequest LoadAsync<T>(string path) where T : Object => LoadAsync(path, typeof(T));

        public static ResourceRequest LoadAsync(string path, Type type)
        {
            var request = new ResourceRequest(Load(path, type));
            request.CompleteNextFrame();
            return request;
        }

        public static T[] FindObjectsOfTypeAll<T>() where T : Object =>
            Object.FindObjectsOfType<T>().Concat(assets.Values.OfType<GameObject>().SelectMany(g => g.GetComponentsInChildren<T>(true)).OfType<T>()).ToArray();

        public static void UnloadAsset(Object assetToUnload)
        {
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            var op = new AsyncOperation();
            op.CompleteNextFrame();
            return op;
        }
    }
}
