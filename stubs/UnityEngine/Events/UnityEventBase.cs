// Stand-in for UnityEngine.Events.UnityEventBase: a list of runtime listeners, called in the
// order they were added. A copy made by Instantiate starts without listeners.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    [Serializable]
    public abstract class UnityEventBase
    {
        [NonSerialized] private List<Delegate> listeners = new List<Delegate>();

        private List<Delegate> Listeners => listeners ?? (listeners = new List<Delegate>());

        protected void Add(Delegate d) => Listeners.Add(d);

        protected void Remove(Delegate d) => Listeners.Remove(d);

        protected Delegate[] Snapshot() => Listeners.ToArray();

        public void RemoveAllListeners() => Listeners.Clear();

        public int GetPersistentEventCount() => 0;
    }
}
