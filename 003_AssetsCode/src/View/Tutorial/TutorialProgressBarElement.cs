/*
 * While active, overrides the ProgressBar on this object with configured minimum, maximum and
 * current values. Each option receives the bar's present value as its fallback. Becoming inactive
 * leaves the bar as it is.
 */
using Assets.Code.Controllers;
using Assets.Code.Model.Tutorial;
using Dallato.Options;
using UnityEngine;

namespace Assets.Code.View.Tutorial
{
	public class TutorialProgressBarElement : TutorialElement
	{
		[SerializeField]
		private FloatOption minValue;
		[SerializeField]
		private FloatOption maxValue;
		[SerializeField]
		private FloatOption value;
		private ProgressBar progressBar;

		protected override void Process(TutorialModel model, bool enabled)
		{
			// The ProgressBar is looked up once and cached. It has to be on the same object as
			// this element.
			if (progressBar == null) {
				progressBar = GetComponent<ProgressBar>();
			}

			if (enabled) {
				progressBar.MinValue = minValue.GetValue(progressBar.MinValue);
				progressBar.MaxValue = maxValue.GetValue(progressBar.MaxValue);
				progressBar.CurrentValue = value.GetValue(progressBar.CurrentValue);
			}
		}
	}
}
