// Stand-in for UnityEngine.Application: the player's platform, paths and log events.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        private static string dataRoot;

        public static event LogCallback logMessageReceived;
        public static event LogCallback logMessageReceivedThreaded;
        public static event Action quitting;

        /// <summary>The platform the player runs as; the host may set it.</summary>
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.Android;

        public static bool isMobilePlatform => platform == RuntimePlatform.Android || platform == RuntimePlatform.IPhonePlayer;
        public static bool isPlaying => true;
        public static string version { get; set; } = "1.0.0";
        public static string identifier { get; set; } = "com.example.fishing";
        public static string productName { get; set; } = "Fishing";
        public static int targetFrameRate { get; set; } = 30;
        public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.English;

        private static string Root
        {
            get
            {
                if (dataRoot == null)
                {
                    // Unity's folders are fixed per platform; here they sit in a temp folder made
                    // once per process id.
                    dataRoot = Path.Combine(Path.GetTempPath(), "unity-standin-" + Environment.ProcessId);
                    Directory.CreateDirectory(dataRoot);
                }
                return dataRoot;
            }
        }

        public static string persistentDataPath => Dir("persistent");
        public static string temporaryCachePath => Dir("cache");
        public static string streamingAssetsPath => Dir("streaming");

        private static string Dir(string name)
        {
            var path = Path.Combine(Root, name);
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// Only logs; Unity opens the URL.
        /// </summary>
        public static void OpenURL(string url) => Debug.Log("Application.OpenURL: " + url);

        public static void ExternalEval(string script)
        {
        }

        public static void Quit() => Quit(0);

        /// <summary>
        /// Unity ends the player; here exitCode is ignored, and only the event, the
        /// OnApplicationQuit broadcast and the quit flag happen.
        /// </summary>
        public static void Quit(int exitCode)
        {
            quitting?.Invoke();
            EngineLoop.Broadcast("OnApplicationQuit");
            EngineLoop.QuitRequested = true;
        }

        internal static void Raise(string condition, string stackTrace, LogType type)
        {
            logMessageReceived?.Invoke(condition, stackTrace, type);
            logMessageReceivedThreaded?.Invoke(condition, stackTrace, type);
        }
    }
}
