/*
 * On becoming active, pushes the how-to-play window state unless live settings choose None. When
 * that state is destroyed, NotifyFinished clears isShown and records the "howToPlay" local step.
 */
using Assets.Code.Model.Content;
using Assets.Code.Model.Tutorial;
using Assets.Code.StateMachines.GameStateMachine;

namespace Assets.Code.View.Tutorial
{
	public class TutorialHowToPlayElement : TutorialElement
	{
		private bool isShown = false;

		protected override void Process(TutorialModel model, bool enabled)
		{
			// isShown stops a second window from being pushed while the first is still open.
			if (enabled && !isShown) {
				if (LiveContent.Settings.HowToPlay != Assets.Code.Model.Content.Setting.HowToPlayType.None) {
					isShown = true;
					HowToPlayWindowState howToPlayState = Game.GameStateMachine.AddState<HowToPlayWindowState>();
					howToPlayState.destroyed += NotifyFinished;
				}
			}
		}

		protected override void OnFinished()
		{
			isShown = false;

			ProcessedMinistep.UpdateLocalStep("howToPlay");
		}
	}
}
