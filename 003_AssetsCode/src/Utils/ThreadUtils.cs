using System;
using System.Threading;

namespace Assets.Code.Utils
{
    public static class ThreadUtils
    {
        /// <summary>
        /// Runs action on a background thread and returns at once. The action may not touch the
        /// engine; it leaves its result for the main thread to pick up in Update.
        /// </summary>
        public static void Run(Action action)
        {
            ThreadPool.QueueUserWorkItem(delegate { action(); });
        }
    }
}
