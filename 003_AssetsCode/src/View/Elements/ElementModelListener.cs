using Assets.Code.Model;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	/// <summary>
	/// An element showing an updatable model: while it is enabled it listens to the model and
	/// redraws on each update; when enabled again it redraws only if the model changed meanwhile.
	/// Subclasses listening to a part of the model override the three model hooks together.
	/// </summary>
	public abstract class ElementModelListener<T> : MonoBehaviour, ISetupable<T> where T : BaseUpdatableModel
	{
		private T model;
		private bool registered;
		private int shownUpdateCount = -1;

		/// <summary>
		/// When set, the element keeps following its model while inactive.
		/// </summary>
		protected bool receiveOnModelChangedWhenNotActive;

		public T Model
		{
			get { return model; }
		}

		public virtual void Setup(T model)
		{
			Unregister();
			this.model = model;
			shownUpdateCount = -1;
			if (isActiveAndEnabled || receiveOnModelChangedWhenNotActive)
			{
				Register();
				Refresh();
			}
		}

		protected virtual void OnEnable()
		{
			Register();
			if (model != null && shownUpdateCount != getModelUpdateCount())
			{
				Refresh();
			}
		}

		protected virtual void OnDisable()
		{
			if (!receiveOnModelChangedWhenNotActive)
			{
				Unregister();
			}
		}

		protected virtual void OnDestroy()
		{
			Unregister();
		}

		protected virtual void DoRegisterToModel()
		{
			model.Register(OnModelChanged);
		}

		protected virtual void DoUnregisterFromModel()
		{
			model.Unregister(OnModelChanged);
		}

		protected virtual int getModelUpdateCount()
		{
			return model == null ? -1 : model.UpdateCount;
		}

		protected virtual void OnModelChanged()
		{
		}

		private void Refresh()
		{
			shownUpdateCount = getModelUpdateCount();
			OnModelChanged();
		}

		private void Register()
		{
			if (!registered && model != null)
			{
				DoRegisterToModel();
				registered = true;
			}
		}

		private void Unregister()
		{
			if (registered)
			{
				DoUnregisterFromModel();
				registered = false;
			}
		}
	}
}
