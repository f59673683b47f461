/*
 * Tutorial element that, while active, sets the blocked flag of the gesture handlers on a picked
 * object to the serialized value. When the element becomes inactive, the flag is reset.
 */
using Assets.Code.Gui.Tweens;
using Assets.Code.Model.Tutorial;
using Dallato.Input;
using UnityEngine;

namespace Assets.Code.View.Tutorial
{
	public class TutorialAllowTouchElement : TutorialElement
	{
		[SerializeField]
		private bool block;
		[SerializeField]
		private ObjectPicker targetObject;
		private GestureHandlers handlers;

		protected override void Process(TutorialModel model, bool enabled)
		{
			// Handlers are resolved only once, on the first Process call. If the picker returns
			// null, the element's own object is used.
			if (handlers == null) {
				GameObject obj = targetObject.Pick(this.gameObject);
				if (obj == null) {
					obj = this.gameObject;
				}

				handlers = global::Dallato.Util.GetGestureHandlers(obj);
			}

			if (enabled) {
				handlers.Options.SetBlocked(block);
			} else {
				handlers.Options.ResetBlocked();
			}
		}
	}
}
