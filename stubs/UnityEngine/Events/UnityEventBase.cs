// Stand-in for UnityEngine.Events.UnityEventBase: the persistent calls (set in the editor and
// saved with the scene or prefab; here the host adds them) and a list of runtime listeners,
// called persistent first, each in the order they were added. A copy made by Instantiate keeps
// the persistent calls and starts without runtime listeners.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Events
{
    [Serializable]
    public abstract class UnityEventBase
    {
        [NonSerialized] private List<Delegate> listeners = new List<Delegate>();

        private List<Delegate> persistentCalls = new List<Delegate>();

        private List<Delegate> Listeners => listeners ?? (listeners = new List<Delegate>());

        /// <summary>A call as the editor saves it with the scene or prefab.</summary>
        public void AddPersistentListener(Delegate call) => persistentCalls.Add(call);

        protected Delegate[] Snapshot() => persistentCalls.Concat(Listeners).ToArray();
    }
}
