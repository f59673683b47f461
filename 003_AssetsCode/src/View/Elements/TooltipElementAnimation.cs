/*
 * Tooltip show/hide contract, plus a scale-based implementation that tweens the tooltip's local
 * scale between the configured visible and invisible sizes through TweenManager.Main. Only the
 * latest tween id is kept, so each tweened show or hide cancels the one before it. A tweened hide
 * deactivates the GameObject when it completes.
 */
using System;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements 
{
	public abstract class TooltipElementAnimation
	{
		public abstract void Show(Action onFinish);
		public abstract void Hide(Action onFinish);
		public abstract void InitInvisible();
	}

	public class TooltipElementSizeAnimation : TooltipElementAnimation
	{
		private TooltipElement element;
		private TooltipOptions options;

		/// <summary>
		/// Id of the most recent scale tween, kept so the next call can cancel it.
		/// </summary>
		private int tweenId;

		public TooltipElementSizeAnimation(TooltipElement tooltipElement, TooltipOptions options)
		{
			this.element = tooltipElement;
			this.options = options;
		}

		public override void InitInvisible()
		{
			this.element.transform.localScale = Vector3.zero;
		}

		public override void Show(Action onFinish)
		{
			// A duration under 0.001 seconds skips the tween, jumps straight to the visible size
			// and calls onFinish at once.
			if (this.options.SizeAnimation.ShowTime < 0.001f)
			{
				this.element.transform.localScale = this.options.SizeAnimation.VisibleSize;
				if (onFinish != null) { onFinish(); }
				return;
			}
			
			TweenManager.Main.Cancel(this.tweenId);

			var showTween = new ScaleTween(TweenScaleMode.Local, this.options.SizeAnimation.VisibleSize, this.options.SizeAnimation.ShowTime, true, this.options.SizeAnimation.ShowCurve.Evaluate);
			this.tweenId = TweenManager.Main.Add(this.element, () =>
			{
				if (onFinish != null) { onFinish(); }
			}, showTween);
		}

		public override void Hide(Action onFinish)
		{
			// The instant hide also cancels any running tween before it snaps to the invisible
			// size.
			if (this.options.SizeAnimation.HideTime < 0.001f)
			{
				TweenManager.Main.Cancel(this.tweenId);
				this.element.transform.localScale = this.options.SizeAnimation.InvisibleSize;
				if (onFinish != null) { onFinish(); }
				return;
			}

			TweenManager.Main.Cancel(this.tweenId);

			var hideTween = new ScaleTween(TweenScaleMode.Local, this.options.SizeAnimation.InvisibleSize, this.options.SizeAnimation.HideTime, true, this.options.SizeAnimation.HideCurve.Evaluate);
			this.tweenId = TweenManager.Main.Add(this.element, () => 
			{
				this.element.gameObject.SetActive(false);
				if (onFinish != null) { onFinish(); }
			}, hideTween);
		}

	}
}
