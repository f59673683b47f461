// Stand-in for UnityEngine.AssetBundle: a bundle is its name; its assets are answered from the
// stand-in's Resources registry, under "bundle/asset" or else under the asset's own name. The
// manifest bundle answers an AssetBundleManifest registered under "bundle/AssetBundleManifest",
// or an empty manifest. An asset no one registered is art the stand-in does not have: a blank
// placeholder of the asked type (an empty GameObject, a blank sprite, texture or clip).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        private static readonly List<AssetBundle> loaded = new List<AssetBundle>();

        internal AssetBundle(string bundleName)
        {
            name = bundleName;
            loaded.Add(this);
        }

        public T LoadAsset<T>(string assetName) where T : Object
        {
            var asset = Resources.Load<T>(name + "/" + assetName) ?? Resources.Load<T>(assetName);
            if (asset == null)
            {
                asset = (T)Placeholder(typeof(T), assetName);
                Resources.Register(name + "/" + assetName, asset);
            }
            return asset;
        }

        private static Object Placeholder(Type type, string assetName)
        {
            if (type == typeof(AssetBundleManifest)) return new AssetBundleManifest { name = assetName };
            if (type == typeof(GameObject) || type == typeof(Object)) return Prefabs.Build(typeof(GameObject), assetName);
            if (type == typeof(AudioClip)) return AudioClip.Create(assetName, 0, 1, 44100, false);
            Object asset = type == typeof(Sprite) ? Sprite.Create(new Texture2D(4, 4), new Rect(0, 0, 4, 4), Vector2.zero)
                : type == typeof(Texture2D) || type == typeof(Texture) ? new Texture2D(4, 4) : (Object)Activator.CreateInstance(type, true);
            asset.name = assetName;
            return asset;
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            loaded.Remove(this);
            destroyed = true;
        }

        public static void UnloadAllAssetBundles(bool unloadAllObjects)
        {
            foreach (var bundle in loaded.ToArray()) bundle.Unload(unloadAllObjects);
        }
    }
}
