/*
 * Starts tutorial duel matching each time the element becomes active. Becoming inactive does
 * nothing.
 */
using Assets.Code.Model.Tutorial;

namespace Assets.Code.View.Tutorial
{
	public class TutorialAutomaticStartDuelElement : TutorialElement
	{
		protected override void Process(TutorialModel model, bool enabled)
		{
			if (enabled) {
				Game.DuelsManager.StartTutorialMatching(null);
			}
		}
	}
}
