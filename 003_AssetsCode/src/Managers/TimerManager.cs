/*
 * Runs delayed and repeating callbacks on Unity's Update loop. AddTask and RemoveTask only queue
 * changes under a lock; each Update applies removals first, then merges new tasks and sorts them
 * by run time, then runs every task that is due. Time is wall-clock seconds since Awake, so it
 * keeps advancing while the app is paused. Returning from a pause longer than the live-content
 * timeout restarts the game.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Model.Content;
using Assets.Code.Utils;

using Dallato;
using UnityEngine;

namespace Assets.Code.Managers
{
    public class TimerManager : AbstractGameManager
    {
        private readonly List<TimerManager.TimerTask> sortedTasks = new List<TimerManager.TimerTask>(20);
        private readonly List<TimerManager.TimerTask> toAdd = new List<TimerManager.TimerTask>(20);
        private readonly List<int> toRemove = new List<int>(20);
        private readonly object lockObject = new object();

        /// <summary>
        /// Static, so ids keep increasing across instances; they start at 1, and -1 is never
        /// issued.
        /// </summary>
        private static int count;
        
        private DateTime initialTime;
        private DateTime lastApplicationPauseTime;
        /// <summary>
        /// Only refreshed in Update, so a new task's delay counts from the last frame's time.
        /// </summary>
        public float CurrentTime { get; set; }

        private void Awake()
        {
            Timer.RegisterTimer(this);
            initialTime = DateTime.Now;
            lastApplicationPauseTime = DateTime.Now;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            Timer.UnregisterTimer();
        }

        /// <summary>
        /// The task is queued in toAdd and only runs after the next Update merges it, even with
        /// zero delay.
        /// </summary>
        public int AddTask(Action action, float delay, bool repeat = false)
        {
            lock (lockObject)
            {
                toAdd.Add(new TimerTask(++count, action, delay, CurrentTime, repeat));
                return count;
            }
        }

        public void RemoveTask(int taskId)
        {
            lock (lockObject)
            {
                // -1 is accepted as meaning no task and ignored.
                if (taskId == -1)
                {
                    // a lot of time we don't already know if the task exist so it's easier to have a check here.
                    return;
                }
                toRemove.Add(taskId);
            }
        }

        private void Update()
        {
            // lock is reentrant on one thread, so actions run inside it may call AddTask or
            // RemoveTask; those touch only the pending lists, not sortedTasks being iterated.
            lock (lockObject)
            {
                CurrentTime = (float) (DateTime.Now - initialTime).TotalSeconds;
                // Removals go first so a cancelled task cannot run this frame.
                ProcessToRemove();
                AddNewTasksToSortedTasks();
                RunTasks();
            }
        }

        private void ProcessToRemove()
        {
            foreach (var taskId in toRemove)
            {
                RemoveTaskFromTaskList(toAdd, taskId);
                RemoveTaskFromTaskList(sortedTasks, taskId);
            }
            toRemove.Clear();
        }

        /// <summary>
        /// Walks backwards so RemoveAt does not shift entries that are still to be checked.
        /// </summary>
        private static void RemoveTaskFromTaskList(IList<TimerTask> list, int taskId)
        {
            for(var i = list.Count - 1; i >= 0; --i)
            {
                if (list[i].Id == taskId)
                {
                    list.RemoveAt(i);
                }
            }
        }

        private void AddNewTasksToSortedTasks()
        {
            var listChanged = false;
            foreach (var task in toAdd)
            {
                sortedTasks.Add(task);
                listChanged = true;
            }
            toAdd.Clear();

            if (listChanged)
            {
                // Ascending by run time, letting RunTasks stop at the first task not yet due.
                sortedTasks.Sort((x, y) => Math.Sign(x.TimeOfRun - y.TimeOfRun));
            }
        }

        /// <summary>
        /// Runs due tasks in order. A repeating task moves forward by one delay per frame, so with
        /// a 1 s delay after a 5 s stall it runs on about five consecutive frames.
        /// </summary>
        private void RunTasks()
        {
            var rescheduled = false;
            foreach (var t in sortedTasks)
            {
                if (t.TimeOfRun > CurrentTime)
                {
                    break;
                }

                if (t.Repeat)
                {
                    t.DesignateNextRunTime();
                    rescheduled = true;
                }
                else
                {
                    // Only queued; the next Update removes it before running tasks, so it fires
                    // once.
                    RemoveTask(t.Id);
                }
                
                DelegateHelper.Invoke(t.Action);
            }

            if (rescheduled)
            {
                sortedTasks.Sort((x, y) => Math.Sign(x.TimeOfRun - y.TimeOfRun));
            }
        }

        private void OnApplicationPause(bool paused)
        {
            if (paused)
            {
                lastApplicationPauseTime = DateTime.Now;
                return;
            }

            // Measured with DateTime.Now, so the full time spent in the background counts.
            double appPausedTime = (DateTime.Now - lastApplicationPauseTime).TotalSeconds;
            if (LiveContent.IsInitialized &&
                appPausedTime >= LiveContent.Settings.AppInactivityTimeoutSeconds)
            {
                // application was paused for longer than app inactivity time, so restart the game
                Game.Restart("Application has been paused for: " + appPausedTime);
            }
        }

        private class TimerTask
        {
            public int Id { get; }
            public Action Action { get; }
            public bool Repeat { get; }
            public float TimeOfRun { get; private set; }
            private float Delay { get; }

            /// <summary>
            /// TimeOfRun is the creation time plus the delay; DesignateNextRunTime keeps adding the
            /// same delay.
            /// </summary>
            public TimerTask(int id, Action action, float delay, float time, bool repeat)
            {
                Id = id;
                Action = action;
                Delay = delay;
                Repeat = repeat;
                TimeOfRun = time + delay;
            }

            public void DesignateNextRunTime()
            {
                TimeOfRun += Delay;
            }
        }
    }
}
