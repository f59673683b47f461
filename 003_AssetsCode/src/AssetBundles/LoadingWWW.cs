/*
 * Tracks one WWW download with its URLs, bundle name and reference count. The count starts at one,
 * and the creation time is stamped in real seconds.
 */
using UnityEngine;

namespace AssetBundles
{
    public class LoadingWWW
    {
        public WWW m_WWW;
        public int m_ReferenceCount;
        public float m_Time;
        public string url;
        public string localUrl;
        public string assetBundleName = string.Empty;

        public LoadingWWW()
        {
            m_WWW = null;
            m_ReferenceCount = 1;
            m_Time = Time.realtimeSinceStartup;
        }
    }
}
