// Stand-in for UnityEngine.Debug: writes the log to standard output and raises
// Application.logMessageReceived.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        private static readonly object gate = new object();

        public static bool isDebugBuild => true;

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
        public static void LogFormat(string format, params object[] args) => Log(string.Format(format, args));
        public static void LogFormat(Object context, string format, params object[] args) => Log(string.Format(format, args));
        public static void LogWarning(object message) => Write(LogType.Warning, message?.ToString() ?? "Null");
        public static void LogWarning(object message, Object context) => LogWarning(message);
        public static void LogWarningFormat(string format, params object[] args) => LogWarning(string.Format(format, args));
        public static void LogWarningFormat(Object context, string format, params object[] args) => LogWarning(string.Format(format, args));
        public static void LogError(object message) => Write(LogType.Error, message?.ToString() ?? "Null");
        public static void LogError(object message, Object context) => LogError(message);
        public static void LogErrorFormat(string format, params object[] args) => LogError(string.Format(format, args));
        public static void LogErrorFormat(Object context, string format, params object[] args) => LogError(string.Format(format, args));
        public static void LogException(Exception exception) => Write(LogType.Exception, exception.ToString(), exception.StackTrace ?? "");
        public static void LogException(Exception exception, Object context) => LogException(exception);
        public static void LogAssertion(object message) => Write(LogType.Assert, message?.ToString() ?? "Null");

        public static void Assert(bool condition)
        {
            if (!condition) LogAssertion("Assertion failed");
        }

        public static void Assert(bool condition, object message)
        {
            if (!condition) LogAssertion(message);
        }

        public static void DrawLine(Vector3 start, Vector3 end, Color color = default, float duration = 0f, bool depthTest = true)
        {
        }

        public static void DrawRay(Vector3 start, Vector3 dir, Color color = default, float duration = 0f, bool depthTest = true)
        {
        }

        public static void Break()
        {
        }
    }
}
