// Stand-in for UnityEngine.AssetBundle: a bundle is its name; its assets are answered from the
// stand-in's Resources registry, under "bundle/asset" or else under the asset's own name. The
// manifest bundle answers an AssetBundleManifest registered under "bundle/AssetBundleManifest",
// or an empty manifest.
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
            if (asset == null && typeof(T) == typeof(AssetBundleManifest))
            {
                asset = (T)(Object)new AssetBundleManifest { name = assetName };
                Resources.Register(name + "/" + assetName, asset);
            }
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
