using UnityEngine;

namespace Assets.Code.Utils
{
    /// <summary>
    /// What differs between the platforms the game is built for: where the streaming assets are
    /// read from, and how the asset bundles of each platform are laid out.
    /// </summary>
    public static class PlatformCapabilities
    {
        /// <summary>
        /// The streaming assets folder as a url for WWW. On Android the path is already a url
        /// inside the apk; elsewhere it is a file path and gets the file scheme.
        /// </summary>
        public static string StreamingAssetsUrl
        {
            get
            {
                return Application.platform == RuntimePlatform.Android
                    ? Application.streamingAssetsPath
                    : "file://" + Application.streamingAssetsPath;
            }
        }

        /// <summary>
        /// The folder holding the asset bundles built for the platform.
        /// </summary>
        public static string GetAssetBundlePlatformPrefix(RuntimePlatform platform)
        {
            switch (platform)
            {
                case RuntimePlatform.Android:
                    return "Android";
                case RuntimePlatform.IPhonePlayer:
                    return "iOS";
                case RuntimePlatform.OSXEditor:
                case RuntimePlatform.OSXPlayer:
                    return "OSX";
                case RuntimePlatform.WebGLPlayer:
                    return "WebGL";
                default:
                    return "Windows";
            }
        }

        /// <summary>
        /// Appended to an asset bundle variant for the variant built for the platform only, e.g.
        /// variant "hd" gives "hd_android".
        /// </summary>
        public static string GetAssetBundlePlatformSuffix(RuntimePlatform platform)
        {
            return "_" + GetAssetBundlePlatformPrefix(platform).ToLowerInvariant();
        }
    }
}
