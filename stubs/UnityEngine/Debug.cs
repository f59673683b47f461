// Stand-in for UnityEngine.Debug: writes the log to standard output and raises
// Application.logMessageReceived.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Each Log overload that takes a context drops it; in Unity the context only ties the console
    /// entry to an object.
    /// </summary>
    public static class Debug
    {
        private static readonly object gate = new object();

        /// <summary>Where lines go; standard output unless the host sets another writer.</summary>
        public static Action<string> Output = Console.WriteLine;

        internal static void Write(LogType type, string message, string stackTrace = "")
        {
            lock (gate)
            {
                string prefix = type == LogType.Log ? "" : type + ": ";
                Output?.Invoke(prefix + message);
            }
            Application.Raise(message, stackTrace, type);
        }

        public static void Log(object message) => Write(LogType.Log, message?.ToString() ?? "Null");
        public static void Log(object message, Object context) => Log(message);
        public static void LogWarning(object message) => Write(LogType.Warning, message?.ToString() ?? "Null");
        public static void LogWarning(object message, Object context) => LogWarning(message);
        public static void LogError(object message) => Write(LogType.Error, message?.ToString() ?? "Null");
        public static void LogError(object message, Object context) => LogError(message);
        public static void LogException(Exception exception) => Write(LogType.Exception, exception.ToString(), exception.StackTrace ?? "");
    }
}
