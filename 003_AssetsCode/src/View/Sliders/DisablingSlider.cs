/*
 * Extends the slider so its object is activated before it is shown and deactivated once its
 * animator enters the "Hidden" state. While the component is enabled, it listens to a state-enter
 * behaviour that it finds lazily on the animator.
 */
using Assets.Code.Controllers;
using Assets.Code.Controllers.Animators;
using Dallato.Controls.Sliders;
using UnityEngine;

namespace Assets.Code.View.Sliders
{
	/// <summary>
	/// Подкласс слайдера, отключающий объект после полного скрытия слайдера.
	/// </summary>
	public class DisablingSlider : global::Dallato.Controls.Sliders.Slider
	{
		/// <summary>
		/// Compared with the state hash passed by the animator behaviour on every state entry.
		/// </summary>
		private static readonly int HIDDEN_STATE_NAME_HASH = Animator.StringToHash("Hidden");

		private OnStateEnterEventAnimatorBehaviour onStateEnterBehaviour;

		protected override void SetVisible(bool visibility)
		{
			// The object has to be active before base.SetVisible so its animator can play the show
			// transition. Hiding leaves the object active until the Hidden state is reached.
			if (visibility)
			{
				gameObject.SetActive(true);
			}

			base.SetVisible(visibility);
		}
		
		private void OnEnable()
		{
			// If the animator has no such behaviour, the object is never deactivated by this
			// class.
			if (OnStateEnterBehaviour)
			{
				OnStateEnterBehaviour.onStateEnterEvent += OnStateEnter;
			}
		}

		private void OnDisable()
		{
			if (OnStateEnterBehaviour)
			{
				OnStateEnterBehaviour.onStateEnterEvent -= OnStateEnter;
			}
		}

		private void OnStateEnter(int stateNameHash)
		{
			if (stateNameHash == HIDDEN_STATE_NAME_HASH)
			{
				gameObject.SetActive(false);
			}
		}
		
		#region Accessors

		private OnStateEnterEventAnimatorBehaviour OnStateEnterBehaviour
		{
			get
			{
				if (onStateEnterBehaviour == null)
				{
					onStateEnterBehaviour = animator.GetBehaviour<OnStateEnterEventAnimatorBehaviour>();
				}

				return onStateEnterBehaviour;
			}
		}

		#endregion
	}
}
