using System;
using Assets.Code.Managers;
using UnityEngine;

namespace Assets.Code.Utils
{
    /// <summary>
    /// Static access to the game's TimerManager: delayed and repeated tasks, and the clock that
    /// timestamps are measured on. Also turns a number of seconds into the short text shown on
    /// countdowns, with unit letters taken from lockit.
    /// </summary>
    public static class Timer
    {
        private const int SecondsPerMinute = 60;
        private const int SecondsPerHour = 60 * SecondsPerMinute;
        private const int SecondsPerDay = 24 * SecondsPerHour;

        private static TimerManager timerManager;

        private static string days;
        private static string hours;
        private static string minutes;
        private static string seconds;

        /// <summary>
        /// Seconds since the timer manager started; the clock of every timestamp in the models.
        /// </summary>
        public static float TimeFromStart
        {
            get { return timerManager != null ? timerManager.CurrentTime : Time.realtimeSinceStartup; }
        }

        public static void RegisterTimer(TimerManager manager)
        {
            timerManager = manager;
        }

        public static void UnregisterTimer()
        {
            timerManager = null;
        }

        /// <summary>
        /// Runs action after delay seconds, and every delay seconds after that when repeat is set.
        /// Returns the task id for RemoveTask, or -1 when no timer manager runs.
        /// </summary>
        public static int AddTask(Action action, float delay, bool repeat = false)
        {
            if (timerManager == null)
            {
                Debug.LogWarning("Timer: no TimerManager registered, task dropped");
                return -1;
            }

            return timerManager.AddTask(action, delay, repeat);
        }

        /// <summary>
        /// Runs action once a second, as countdown texts do.
        /// </summary>
        public static int AddSecondTask(Action action)
        {
            return AddTask(action, 1f, true);
        }

        public static void RemoveTask(int taskId)
        {
            if (timerManager != null)
            {
                timerManager.RemoveTask(taskId);
            }
        }

        /// <summary>
        /// Forgets the unit letters read from lockit, so the next text reads them again (after a
        /// language change or a restart).
        /// </summary>
        public static void ResetTranslations()
        {
            days = hours = minutes = seconds = null;
        }

        /// <summary>
        /// The two largest units of the time: "1d 2h", "3h 4m", and below an hour "5m 6s", or "5m"
        /// without seconds. Fractions of a second are dropped and negative times count as zero.
        /// </summary>
        public static string RemainingTimeToString(this float time, bool includeSeconds)
        {
            LoadTranslations();

            int total = Mathf.Max(0, Mathf.FloorToInt(time));
            int d = total / SecondsPerDay;
            int h = total % SecondsPerDay / SecondsPerHour;
            int m = total % SecondsPerHour / SecondsPerMinute;
            int s = total % SecondsPerMinute;

            if (d > 0)
            {
                return d + days + " " + h + hours;
            }

            if (h > 0)
            {
                return h + hours + " " + m + minutes;
            }

            return includeSeconds ? m + minutes + " " + s + seconds : m + minutes;
        }

        private static void LoadTranslations()
        {
            if (days != null)
            {
                return;
            }

            days = Translate("time_short_days", "d");
            hours = Translate("time_short_hours", "h");
            minutes = Translate("time_short_minutes", "m");
            seconds = Translate("time_short_seconds", "s");
        }

        private static string Translate(string id, string fallback)
        {
            return Lockit.HasLockit(id) ? Lockit.GetLockit(id) : fallback;
        }
    }
}
