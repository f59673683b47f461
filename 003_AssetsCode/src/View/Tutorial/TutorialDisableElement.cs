/*
 * Hides this game object while the tutorial element is active and shows it while the element is
 * inactive.
 */
using Assets.Code.Model.Tutorial;
using Dallato;

namespace Assets.Code.View.Tutorial
{
	public class TutorialDisableElement : TutorialElement
	{
		protected override void Awake()
		{
			base.Awake();
			UpdateWhenNonActive();
		}

		protected override void Process(TutorialModel model, bool enabled)
		{
			gameObject.SetActive(!enabled);
		}
	}
}
