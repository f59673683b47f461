/*
 * Shows this game object while the tutorial element is active and hides it while inactive, the
 * reverse of TutorialDisableElement.
 */
using Assets.Code.Model.Tutorial;
using Dallato;

namespace Assets.Code.View.Tutorial
{
	public class TutorialEnableElement : TutorialElement
	{
		protected override void Awake()
		{
			base.Awake();
			UpdateWhenNonActive();
		}

		protected override void Process(TutorialModel model, bool enabled)
		{
			gameObject.SetActive(enabled);
		}
	}
}
