// Stand-in for UnityEngine.Events.UnityEvent.
using System;

namespace UnityEngine.Events
{
    /// <summary>
    /// Persistent calls run here with no check of the Off call state that Unity honours.
    /// </summary>
    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        public void Invoke()
        {
            foreach (UnityAction call in Snapshot()) call();
        }
    }
}
