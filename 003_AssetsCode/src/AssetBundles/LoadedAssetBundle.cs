/*
 * Pairs a loaded AssetBundle with a reference count, which the constructor takes exactly as given.
 */
using UnityEngine;

namespace AssetBundles
{
    public class LoadedAssetBundle
    {
        public AssetBundle m_AssetBundle;
        public int m_ReferencedCount;

        public LoadedAssetBundle(AssetBundle assetBundle, int referenceCount)
        {
            m_AssetBundle = assetBundle;
            m_ReferencedCount = referenceCount;
        }
    }
}
