// Stand-in for UnityEngine.AssetBundleManifest: the dependencies, hashes and variants of the
// bundles. The stand-in's bundles have no dependencies and no variants.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class AssetBundleManifest : Object
    {
        /// <summary>
        /// Nothing fills these maps, so every answer is empty, unlike Unity's manifest loaded from
        /// a bundle.
        /// </summary>
        private readonly Dictionary<string, string[]> dependencies = new Dictionary<string, string[]>();
        private readonly Dictionary<string, Hash128> hashes = new Dictionary<string, Hash128>();

        public string[] GetAllAssetBundlesWithVariant() => hashes.Keys.Where(n => n.Contains('.')).ToArray();

        public Hash128 GetAssetBundleHash(string assetBundleName) =>
            hashes.TryGetValue(assetBundleName, out var hash) ? hash : default(Hash128);

        public string[] GetAllDependencies(string assetBundleName)
        {
            var all = new List<string>();
            var open = new Stack<string>(GetDirectDependencies(assetBundleName));
            while (open.Count > 0)
            {
                var name = open.Pop();
                if (all.Contains(name)) continue;
                all.Add(name);
                foreach (var next in GetDirectDependencies(name)) open.Push(next);
            }
            return all.ToArray();
        }

        public string[] GetDirectDependencies(string assetBundleName) =>
            dependencies.TryGetValue(assetBundleName, out var names) ? names : new string[0];
    }
}
