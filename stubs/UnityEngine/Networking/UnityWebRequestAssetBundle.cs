// Stand-in for UnityEngine.Networking.UnityWebRequestAssetBundle: a request for a bundle, answered
// by the stand-in without a download (see DownloadHandlerAssetBundle).
using System;

namespace UnityEngine.Networking
{
    public static class UnityWebRequestAssetBundle
    {
        public static UnityWebRequest GetAssetBundle(string uri) => GetAssetBundle(uri, default(Hash128), 0);

        public static UnityWebRequest GetAssetBundle(string uri, Hash128 hash, uint crc) =>
            new UnityWebRequest(new Uri(uri, UriKind.RelativeOrAbsolute), null) { downloadHandler = new DownloadHandlerAssetBundle() };
    }
}
