/*
 * When the element becomes active, claims the model's current ministep through the tutorial
 * manager. Becoming inactive does nothing.
 */
using Assets.Code.Model.Tutorial;

namespace Assets.Code.View.Tutorial
{
	public class TutorialClaimElement : TutorialElement
	{
		protected override void Process(TutorialModel model, bool enabled)
		{
			if (enabled) {
				Game.TutorialManager.ClaimFrontendMinistep(model.CurrentMiniStep.Id, null);
			}
		}
	}
}
