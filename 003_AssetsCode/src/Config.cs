/*
 * Exposes the build settings as typed properties, each looking up its key in the parsed config
 * text with a fallback default. The server settings are forwarded to the game's ConfigManager, so
 * they follow the config chosen at run time.
 */
using System;
using Assets.Code.Managers.Assets;
using Assets.Code.Managers.Network;
using UnityEngine;

namespace Assets.Code
{
    /// <summary>
    /// The build's settings, read from the ConfigFile, and the server settings of the config
    /// chosen in the ConfigManager.
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// A new ConfigFile on each access costs little: the parsed values are shared, and the
        /// resource is read only on the first construction.
        /// </summary>
        private static ConfigFile File
        {
            get { return new ConfigFile(); }
        }

        /// <summary>
        /// A production build connects to a production server without offering the config picker.
        /// </summary>
        public static bool ProductionEnvironment
        {
            // Only a value that bool.TryParse accepts, such as "true" in any letter case, counts;
            // "1" or "yes" give the default.
            get { return File.GetBool("production", false); }
        }

        /// <summary>
        /// Index of the default config among the production configs.
        /// </summary>
        public static int ConfigIndex
        {
            get { return File.GetInt("config-index", 0); }
        }

        public static bool FpsCounterEnabled
        {
            get { return File.GetBool("fps-counter", false); }
        }

        /// <summary>
        /// A missing key gives an empty string, not null.
        /// </summary>
        public static string FacebookAppId
        {
            get { return File.GetString("facebook-app-id"); }
        }

        public static string GooglePlayPublicKey
        {
            get { return File.GetString("google-play-public-key"); }
        }

        public static string ApplicationId
        {
            // Falls back to the player settings' identifier when the key is absent.
            get { return File.GetString("application-id", Application.identifier); }
        }

        public static string ApplicationName
        {
            get { return File.GetString("application-name", Application.productName); }
        }

        public static int VersionCode
        {
            get { return File.GetInt("version-code", 1); }
        }

        public static string VersionName
        {
            get { return File.GetString("version-name", Application.version); }
        }

        public static ResourceLoadType ResourceLoadType
        {
            get
            {
                ResourceLoadType type;
                // Parsed ignoring case, so "sync" gives SYNC; a missing or unknown name also gives
                // SYNC.
                return Enum.TryParse(File.GetString("resource-load-type"), true, out type) ? type : ResourceLoadType.SYNC;
            }
        }

        public static string TcpServerUrl
        {
            // Read again from Game.Instance on each access, so these follow whichever config the
            // ConfigManager holds at that moment.
            get { return Game.Instance.ConfigManager.TcpServerUrl; }
        }

        public static int TcpServerPort
        {
            get { return Game.Instance.ConfigManager.TcpServerPort; }
        }

        public static Protocol TcpServerProtocol
        {
            get { return Game.Instance.ConfigManager.TcpServerProtocol; }
        }

        public static string Path
        {
            get { return Game.Instance.ConfigManager.Path; }
        }

        public static string AssetBundleName
        {
            get { return Game.Instance.ConfigManager.AssetBundleName; }
        }
    }
}
