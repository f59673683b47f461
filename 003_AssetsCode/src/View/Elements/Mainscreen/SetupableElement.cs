/*
 * Base for MonoBehaviour views bound to a model of type T. Setup, ReloadModel and OnEnable decide
 * whether to run the OnModelChanged hooks, then attach the model; OnDisable and OnDestroy detach
 * it. Attach detaches any previous model first, so only one model is attached at a time. While a
 * measure pass runs, between BeforeMeasure and AfterMeasure, the hooks are skipped when
 * cancelSetupDuringMeasure is set.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public abstract class SetupableElement<T> : MonoBehaviour, ISetupable<T>, VirtualElementListener
	{
		private bool firstModelChanged = true;

		[SerializeField]
		private bool nullModelAllowed;
		[SerializeField]
		private bool alwaysReloadModel;
		[SerializeField]
		private bool cancelSetupDuringMeasure;

		protected T model;
		private T attachedModel;
		private bool enabledNotified;
		/// <summary>
		/// Setup sets this and NotifyModelChanged clears it; it lets a re-enable with no new model
		/// call OnEnableOldStateLoaded instead of the change hooks.
		/// </summary>
		private bool wasSetupSinceNotify;

		private bool isDuringMeasure;

		public T Model
		{
			get
			{
				return model;
			}
		}
		
		public bool IsDuringMeasure
		{
			get
			{
				return isDuringMeasure;
			}
		}

		private T lastNotifiedModel;
		
		public virtual void Setup(T model)
		{
			// A null model is rejected unless nullModelAllowed is set; in that case the current
			// model is kept and nothing else happens.
			if (!ShouldAllowSetupModel(model)) {
                return;
            }

			wasSetupSinceNotify = true;
			// The flag is set just before this check, so on an enabled element a non-null Setup
			// always notifies.
			bool shouldNotify = ShouldNotifyOfSetupModel(model);
			this.model = model;
			if (shouldNotify)
			{
				NotifyModelChanged();
			}
			// When the object is inactive, Attach waits for OnEnable.
			if (gameObject.activeSelf)
			{
				Attach();
			}
		}

		public void ReloadModel()
		{
			if (ShouldAllowSetupModel (model))
			{
				NotifyModelChanged();
				Attach();
			}
		}

		protected virtual void OnEnable()
		{
			enabledNotified = true;
			if (ShouldAllowSetupModel(model))
			{
				if (ShouldNotifyOfSetupModel(model)) {
					NotifyModelChanged();
				} else {
					OnEnableOldStateLoaded();
				}
				Attach();
			}
		}


		protected virtual void OnDisable()
		{
			enabledNotified = false;
			Detach();
		}

		private void Attach()
		{
			Detach();

            if (model != null) 
			{
				attachedModel = model;
				OnAttach (attachedModel);
			}
		}
		private void Detach()
		{
            if (attachedModel != null) 
			{
				T modelToDetach = attachedModel;
				attachedModel = default(T);
				OnDetach (modelToDetach);
			}
		}

		protected virtual void OnDestroy()
		{
			model = default(T);
			Detach();
		}

		
		private bool ShouldAllowSetupModel(T newModel)
		{
			if (newModel == null && !nullModelAllowed)
			{
				return false;
			}
			return true;
		}

		private bool ShouldNotifyOfSetupModel (T newModel)
		{
			if (OnModelChangedEvenIfNonActive ()) 
			{
				return true;
			}
			if (!enabledNotified) 
			{
				return false;
			}
			if (alwaysReloadModel) 
			{
				return true;
			}
			if (newModel == null) 
			{
				return lastNotifiedModel != null || nullModelAllowed;
			} 
			else 
			{
				return wasSetupSinceNotify;
			}
		}

		private void NotifyModelChanged()
		{
			wasSetupSinceNotify = false;
			lastNotifiedModel = model;
			// The model counts as notified even when the hooks are skipped during a measure pass.
			if (cancelSetupDuringMeasure && isDuringMeasure) 
			{
				return;
			}
			// BeforeFirstSetup, and firstTime true, happen only on the first notification that
			// gets past the measure check.
			if (firstModelChanged) BeforeFirstSetup();
			OnModelChanged();
			OnModelChanged(firstModelChanged);
			firstModelChanged = false;
		}

		protected virtual void BeforeFirstSetup()
		{

		}
		protected virtual void OnModelChanged (bool firstTime)
		{
		}
		protected virtual void OnModelChanged()
		{
		}
		protected virtual void OnAttach(T model)
		{
		}
		protected virtual void OnDetach(T model)
		{
		}

		protected virtual void OnEnableOldStateLoaded ()
		{
		}

		protected virtual bool OnModelChangedEvenIfNonActive()
		{
			return false;
		}

		public virtual void BeforeMeasure()
		{
			isDuringMeasure = true;
		}

		public virtual void AfterMeasure()
		{
			isDuringMeasure = false;
		}
	}
}
