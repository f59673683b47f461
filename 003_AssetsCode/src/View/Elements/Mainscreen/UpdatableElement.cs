/*
 * Adds update tracking to SetupableElement: it registers OnModelUpdated with the model while
 * enabled, or for good after UpdateWhenNonActive, and unregisters on disable and destroy. Setup
 * moves the registration from the old model to the new one. A re-enable with no new model runs
 * OnModelUpdated only if the model's UpdateCount has changed since it was last recorded.
 */
using Assets.Code.Model;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public abstract class UpdatableElement<T> : SetupableElement<T> where T : UpdatableModel
	{
		public bool isRegisteredForUpdate;
		public bool updateWhenNonActive;
		private int lastUpdateCount = -1;

        public void UpdateWhenNonActive()
		{
			updateWhenNonActive = true;
			RegisterForUpdate();
		}

		public override void Setup(T model)
		{
			// Setup with a model equal to the current one does nothing: no hooks run and the
			// registration is left as it is.
			if (this.model == null || !this.model.Equals(model))
			{
				// Unregistering has to come before base.Setup replaces this.model; afterwards it
				// would act on the new model.
				UnregisterForUpdate();
				base.Setup(model);
				RegisterForUpdate();
			}
            
        }

		

		protected override void OnModelChanged()
		{
			// lastUpdateCount is only recorded in OnEnableOldStateLoaded: if a re-enable sees
			// count 7 it refreshes and stores 7, and a later re-enable still at 7 skips the
			// refresh.
			lastUpdateCount = -1;
			OnModelUpdated();
		}

		protected override void OnModelChanged (bool firstTime)
		{
			lastUpdateCount = -1;
			OnModelUpdated(firstTime);
		}

		protected virtual void OnModelUpdated()
		{
		}

		protected virtual void OnModelUpdated(bool firstTime)
		{
		}


		protected override void OnEnable()
		{
			base.OnEnable();
			RegisterForUpdate();
		}

		protected override void OnDisable()
		{
			base.OnDisable();
			if (!updateWhenNonActive)
			{
				UnregisterForUpdate();
			}
		}

		protected override void OnEnableOldStateLoaded()
		{
			base.OnEnableOldStateLoaded();

            if (model == null || model.UpdateCount != lastUpdateCount)
			{
				if (model != null)
				{
					lastUpdateCount = model.UpdateCount;
				}
				OnModelUpdated();
				OnModelUpdated(false);
			}
		}



		protected override void OnDestroy()
		{
			UnregisterForUpdate();
			base.OnDestroy();
		}

		protected virtual void RegisterForUpdateEvent()
		{
			model.Register(OnModelUpdated);
		}
		protected virtual void UnregisterForUpdateEvent()
		{
			model.Unregister(OnModelUpdated);
		}

		private void UnregisterForUpdate()
		{
			if (model != null)
			{
				UnregisterForUpdateEvent();
				isRegisteredForUpdate = false;
			}
		}
		private void RegisterForUpdate()
		{
			// The isRegisteredForUpdate guard keeps OnEnable and Setup from registering the same
			// handler twice.
			if (model != null && (gameObject.activeInHierarchy || updateWhenNonActive) && !isRegisteredForUpdate)
			{
				RegisterForUpdateEvent();
				isRegisteredForUpdate = true;
			}
		}
	}
}
