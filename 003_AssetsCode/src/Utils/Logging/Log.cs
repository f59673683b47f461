using System;
using UnityEngine;

namespace Assets.Code.Utils.Logging
{
    /// <summary>
    /// Tagged logging through the engine's log: each line reads "[TAG] message", with the object
    /// that logged it passed on as the context.
    /// </summary>
    public static class Log
    {
        public static void Info(UnityEngine.Object context, string tag, string message)
        {
            Debug.Log(Format(tag, message), context);
        }

        /// <summary>
        /// Verbose logging that is kept in production builds as well.
        /// </summary>
        public static void DebugProd(UnityEngine.Object context, string tag, string message)
        {
            Debug.Log(Format(tag, message), context);
        }

        public static void Warning(UnityEngine.Object context, string tag, string message)
        {
            Debug.LogWarning(Format(tag, message), context);
        }

        public static void Error(UnityEngine.Object context, string tag, string message)
        {
            Debug.LogError(Format(tag, message), context);
        }

        public static void Exception(UnityEngine.Object context, string tag, string message, Exception exception)
        {
            Debug.LogError(Format(tag, message + ": " + exception), context);
        }

        private static string Format(string tag, string message)
        {
            return "[" + tag + "] " + message;
        }
    }
}
