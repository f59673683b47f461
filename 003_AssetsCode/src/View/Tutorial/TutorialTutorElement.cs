/*
 * On becoming active, pushes a tutor window state with the current ministep's character and texts.
 * Once the "tutor" local step is finished, the replacement texts are shown instead of the
 * ministep's translations. When the window is destroyed, NotifyFinished records "tutor" and allows
 * the tutor to be shown again.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Model.Tutorial;
using Assets.Code.StateMachines.GameStateMachine;
using Dallato.Options;
using UnityEngine;

namespace Assets.Code.View.Tutorial
{
	public class TutorialTutorElement : TutorialElement
	{
		[SerializeField]
		private List<string> tags;
		[SerializeField]
		private string[] replaceTextsForNextTime;
		[SerializeField]
		private BoolOption skipable;

		private bool isShown = false;

		protected override void Process(TutorialModel model, bool enabled)
		{
			if (enabled && !isShown) {
				isShown = true;
				TutorWindowState tutor = Game.GameStateMachine.AddState<TutorWindowState>();
				tutor.destroyed += NotifyFinished;
				var character = model.CurrentMiniStep.Character;
				ICollection<string> text;
				if (model.CurrentMiniStep.IsLocalStepFinished("tutor")) {
					var array = replaceTextsForNextTime;
					text = array;
				} else {
					text = model.CurrentMiniStep.Translations;
				}
				// The value true is passed as the default for the skipable option.
				tutor.Setup(character, text, skipable.GetValue(true));
			}
		}

		/// <summary>
		/// Passes only when the ministep's translation tag is in the list. Without replacement
		/// texts, a ministep whose "tutor" step is finished fails, so the tutor is not shown again.
		/// </summary>
		protected override bool CheckContext(TutorialModel model)
		{
			if (replaceTextsForNextTime.Length != 0) {
				return tags.Contains(model.CurrentMiniStep.TranslationTag);
			} else {
				return tags.Contains(model.CurrentMiniStep.TranslationTag) &&
					!model.CurrentMiniStep.IsLocalStepFinished("tutor");
			}
		}

		protected override void OnFinished()
		{
			isShown = false;
			ProcessedMinistep.UpdateLocalStep("tutor");
		}
	}
}
