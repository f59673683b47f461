/*
 * Tutorial condition that holds while the booster tween is animating. Both the tween's start and
 * finish events tell listeners to re-check.
 */
using Assets.Code.Gui.Tweens;
using Assets.Code.Model.Tutorial;
using UnityEngine;

namespace Assets.Code.View.Tutorial
{
	/// <summary>
	/// Выполняется, когда длится анимация использования временного бустера.
	/// </summary>
	public class TimedBoosterAnimationCondition : CustomTutorialCondition
	{
		[SerializeField]
		private MainscreenWindowShowBoosterTween tween;

		protected override void Awake()
		{
			base.Awake();
			tween.onStarted += NotifyUpdate;
			tween.onFinished += NotifyUpdate;
		}

		public override bool Check(TutorialElement element, TutorialModel model)
		{
			return tween.IsDuringAnimation();
		}
	}
}
