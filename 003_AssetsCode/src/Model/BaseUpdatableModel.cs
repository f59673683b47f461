using System;
using System.Collections.Generic;

namespace Assets.Code.Model
{
    /// <summary>
    /// A model that tells its listeners when it changes. Each change raises update once and
    /// counts up UpdateCount, so a view that was away can tell whether it missed a change.
    /// Between Lock and Unlock the changes are gathered and told once, at the last Unlock.
    /// </summary>
    public abstract class BaseUpdatableModel : UpdatableModel
    {
        public event Action update;

        public int UpdateCount { get; private set; }

        public virtual void Register(Action listener)
        {
            update += listener;
        }

        public virtual void Unregister(Action listener)
        {
            update -= listener;
        }

        private int lockCount;
        private bool changedWhileLocked;

        protected void SignalUpdate()
        {
            if (lockCount > 0)
            {
                changedWhileLocked = true;
                return;
            }
            UpdateCount++;
            if (update != null)
                update();
        }

        /// <summary>Tells the listeners of a change made from outside the model.</summary>
        public void NotifyChanged()
        {
            SignalUpdate();
        }

        protected void Lock()
        {
            lockCount++;
        }

        protected void Unlock()
        {
            if (lockCount == 0 || --lockCount > 0 || !changedWhileLocked)
                return;
            changedWhileLocked = false;
            SignalUpdate();
        }

        /// <summary>
        /// Drops every listener; a model that is replaced calls this so old views stop hearing it.
        /// </summary>
        public virtual void Dispose()
        {
            update = null;
        }

        /// <summary>
        /// Stores the value and signals an update only when it differs from the stored one.
        /// Returns whether it differed.
        /// </summary>
        protected bool UpdateValue<T>(ref T field, T value)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;
            field = value;
            SignalUpdate();
            return true;
        }
    }
}
