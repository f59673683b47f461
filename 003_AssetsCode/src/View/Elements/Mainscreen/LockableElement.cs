/*
 * Element that can hold back redraws: while it is locked, model update events only set a pending
 * flag, and Unlock then runs OnModelUpdated once if any update arrived. It subscribes to the
 * model's update event directly instead of using Register.
 */
using Assets.Code.Model;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public abstract class LockableElement <T> : UpdatableElement<T> where T : BaseUpdatableModel
    {
        private bool locked;
        /// <summary>
        /// Holds at most one pending update, so several updates while locked lead to a single
        /// OnModelUpdated call on unlock.
        /// </summary>
        private bool updated;


        protected override void RegisterForUpdateEvent()
        {
            model.update += CheckLockUnModelUpdated;
        }

         protected override void UnregisterForUpdateEvent()
        {
            model.update -= CheckLockUnModelUpdated;
        }

        private void CheckLockUnModelUpdated()
        {
            if (locked)
            {
                updated = true;
                return;
            }

            OnModelUpdated();
        }

        public virtual void Lock ()
        {
            locked = true;
        }

        public virtual void Unlock()
        {
            locked = false;

            if (updated)
            {
                OnModelUpdated();
                updated = false;
            }
        }

        public void SetLocked(bool isLocked)
        {
            if (isLocked) Lock();
            else Unlock();
        }
    }
}
