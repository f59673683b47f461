/*
 * Keeps, per asset path, the callbacks waiting for that path's load and fires them once when the
 * load ends. AddDelegate queues a callback, HasDelegate reports whether a path already has
 * waiters, and CallDelegate wraps the result in a LoadDataResult, runs every queued callback and
 * forgets the path. The dictionary is only created in OnGameStarted, so none of these methods can
 * be used before it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Assets.Code.Model;

namespace Assets.Code.Managers.Assets
{
    public class AbstractAssetManager : AbstractGameManager
    {
        #region Delegates

        /// <summary>
        /// Values are stored as Delegate so one dictionary can hold callbacks for different T;
        /// CallDelegate casts them back, so it must use the same T that AddDelegate used for that
        /// path or the cast throws.
        /// </summary>
        protected Dictionary<string, List<Delegate>> dataLoadedEvents;

        #endregion

        #region Implementation of AbstractGameManager

        public override void OnGameStarted()
        {
            base.OnGameStarted();

            dataLoadedEvents = new Dictionary<string, List<Delegate>>();
        }

        protected virtual void Awake()
        {

        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }

        protected void AddDelegate<T>(string path, Action<LoadDataResult<T>> onDataLoadedDelegate)
        {
            List<Delegate> events = null;
            if (dataLoadedEvents.TryGetValue(path, out events))
            {
                events.Add(onDataLoadedDelegate);
            }
            else
            {
                events = new List<Delegate>();
                events.Add(onDataLoadedDelegate);
                dataLoadedEvents[path] = events;
            }
        }

        protected void CallDelegate<T>(string path, T data, bool isSuccess = true, string errorMessage = null)
        {
            // The indexer throws KeyNotFoundException if no callback was added for this path.
            List<Delegate> events = dataLoadedEvents[path];
            events.ForEach(genericDelegate =>
            {
                ((Action<LoadDataResult<T>>)genericDelegate)(new LoadDataResult<T>(isSuccess, data, path, errorMessage));
            });
            events.Clear();
            // Once the path is removed, the next AddDelegate for it starts a new list and
            // HasDelegate returns false.
            dataLoadedEvents.Remove(path);
        }

        protected bool HasDelegate(string path)
        {
            return dataLoadedEvents.ContainsKey(path);
        }

        #endregion
    }
}
