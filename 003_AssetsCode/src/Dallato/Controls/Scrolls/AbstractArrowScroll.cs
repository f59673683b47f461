/*
 * Shows or hides two optional arrow widgets on a scroll view, depending on whether the content
 * reaches past the view's bounds along the scroll axis. The check runs once in Awake and again
 * after every content position change.
 */
using UnityEngine;

namespace Dallato.Controls.Scrolls
{
	public abstract class AbstractArrowScroll : AbstractScroll
	{
		[SerializeField]
		private Widget topArrow;

		[SerializeField]
		private Widget bottomArrow;

		[SerializeField]
		private float arrowShowOffset = 0.001f;

		protected override void Awake()
		{
			base.Awake();

			SetupArrows();
		}

		protected override void SetContentLocalPosition(Vector3 contentLocalPosition)
		{
			base.SetContentLocalPosition(contentLocalPosition);
			SetupArrows();
		}

		protected void SetupArrows()
		{
			if (topArrow != null && bottomArrow != null)
			{
				Vector3 widgetMin = widget.volume.Min;
				Vector3 widgetMax = widget.volume.Max;
				Vector3 localPosition = content.transform.localPosition;
				Vector3 contentMin = localPosition + content.volume.Min;
				Vector3 contentMax = localPosition + content.volume.Max;

				// AxisMask scales each offset so that only the masked components count. The
				// squared length is compared, so arrowShowOffset is a threshold on squared
				// distance and the sign of the offset does not matter. With mask (0,1,0) and the
				// content's min 0.5 below the widget's min, 0.25 > 0.001 and the bottom arrow
				// shows.
				Vector3 scrollableDiff = contentMin - widgetMin;
				Vector3 mask = AxisMask;
				scrollableDiff.Scale(mask);
				bottomArrow.gameObject.SetActive(scrollableDiff.sqrMagnitude > arrowShowOffset);
				Vector3 bottomDiff = contentMax - widgetMax;
				bottomDiff.Scale(mask);
				topArrow.gameObject.SetActive(bottomDiff.sqrMagnitude > arrowShowOffset);
			}
		}
	}
}
