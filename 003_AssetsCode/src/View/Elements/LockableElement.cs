/*
 * Lets a model-bound element defer redraws. While it is locked, model updates only set a pending
 * flag. Unlock then replays OnModelUpdated once if any update arrived, so any number of updates
 * during a lock collapse into one refresh.
 */
using Assets.Code.Model;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements
{
	public abstract class LockableElement<T> : UpdatableElement<T> where T : BaseUpdatableModel
	{
		private bool locked;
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
			if (locked) {
				updated = true;
				return;
			}

			OnModelUpdated();
		}

		public virtual void Lock()
		{
			locked = true;
		}

		public virtual void Unlock()
		{
			locked = false;
			// The flag is cleared after the refresh, so an Unlock with nothing pending does no
			// work.
			if (updated) {
				OnModelUpdated();
				updated = false;
			}
		}

		public void SetLocked(bool isLocked)
		{
			if (isLocked)
				Lock();
			else
				Unlock();
		}
	}
}
