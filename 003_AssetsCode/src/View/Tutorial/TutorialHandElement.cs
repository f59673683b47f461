/*
 * Hand cursor element built on an injected prefab. When active, it switches the prefab's tutorial
 * state switch to visible and sets the animator's "Taping" flag. When inactive, it switches it to
 * hidden.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Tutorial;
using UnityEngine;

namespace Assets.Code.View.Tutorial
{
	public class TutorialHandElement : TutorialInjectedElement
	{
		[SerializeField]
		private bool isMostImportantHand;

		protected override void Process(TutorialModel model, bool enabled)
		{
			if (enabled) {
				TutorialStateSwitch.Switch(ShowTutorialStateSwitch.State.TUTORIAL_VISIBLE);
				EnableTaping();
			} else {
				TutorialStateSwitch.Switch(ShowTutorialStateSwitch.State.TUTORIAL_HIDDEN);
			}
		}

		protected override bool CheckContext(TutorialModel model)
		{
			// A hand that is not marked most important passes only when the model allows all hands
			// to show.
			if (!isMostImportantHand && !model.ShowAllHands) {
				return false;
			}
			return base.CheckContext(model);
		}

		protected override void OnEnable()
		{
			base.OnEnable();
			// Taping is set again when the object is re-enabled while the element is active, so a
			// re-enabled cursor resumes tapping.
			if (IsEnabled) {
				EnableTaping();
			}
		}

		protected override string GetPrefabPath()
		{
			return "Prefabs/Gui/Tutorial/TutorialHandCursor";
		}

		private void EnableTaping()
		{
			Instance.GetComponent<Animator>().SetBool("Taping", true);
		}
	}
}
