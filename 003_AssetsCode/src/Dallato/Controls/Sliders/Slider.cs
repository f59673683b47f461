/*
 * Keeps a visible flag that Switch or Hide toggles, copies it into the animator's panelVisible
 * bool, and notifies onSliderChange listeners.
 */
using Dallato;
using UnityEngine;

namespace Dallato.Controls.Sliders
{
	public class Slider : MonoBehaviour
	{
		private static readonly int VISIBLE_BOOL_ID = Animator.StringToHash("panelVisible");

		[SerializeField]
		protected Animator animator;

		public OrderedDelegate<bool> onSliderChange = new OrderedDelegate<bool>();

		protected bool visible;

		public virtual void Switch()
		{
			SetVisible(!visible);
		}

		public void Hide()
		{
			SetVisible(false);
		}

		protected virtual void SetVisible(bool visibility)
		{
			this.visible = visibility;
			// An inactive animator is skipped, but the flag is still stored and listeners are
			// still notified.
			if (animator.isActiveAndEnabled)
			{
				animator.SetBool(VISIBLE_BOOL_ID, visible);
			}
			onSliderChange.Invoke(visible);
		}
	}
}
