/*
 * Disables a picked button while the tutorial element is active and enables it again when the
 * element becomes inactive.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.Tweens;
using Assets.Code.Model.Tutorial;
using UnityEngine;

namespace Assets.Code.View.Tutorial
{
	public class TutorialDisableButtonElement : TutorialElement
	{
		[SerializeField]
		private ObjectPicker buttonPicker;

		protected override void Process(TutorialModel model, bool enabled)
		{
			// The picker runs on every call. If it finds no object, or the object has no Button,
			// the button state is left unchanged.
			GameObject button = buttonPicker.Pick(gameObject);
			if (button == null) {
				return;
			}

			Button buttonComponent = button.GetComponent<Button>();
			if (buttonComponent == null) {
				return;
			}

			buttonComponent.SetEnabled(!enabled);
		}
	}
}
