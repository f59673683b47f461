/*
 * Fades, hides or slides a hint widget as the AdvancedScroll on the same object nears one of its
 * edges. On every OnPositionChanged it measures the distance from the chosen edge. That distance
 * is mapped to a 0..1 factor between invisibilityDistance and fullVisibilityDistance, and the
 * factor is applied according to the ease mode.
 */
using Assets.Code.Utils;
using UnityEngine;

namespace Dallato.Scrolls
{
	public class AdvancedScrollHint : MonoBehaviour
	{
		public enum HintType
		{
			Top,
			Bottom,
			Left,
			Right
		}
		
		public enum EaseType
		{
			None,
			Alpha,
			LocalPosition
		}
		
		[SerializeField] private HintType type;
		[SerializeField] private float invisibilityDistance;
		[SerializeField] private float fullVisibilityDistance;
		[SerializeField] private Widget hintWidget;
		[SerializeField] private Vector3 positionDelta;
		[SerializeField] private bool setNonActiveWhenInvisible;
		[SerializeField] private EaseType ease = EaseType.Alpha;
		private AdvancedScroll scroll;
		private Vector3? initialPosition;
		
		private void Awake()
		{
			scroll = GetComponent<AdvancedScroll>();
			scroll.OnPositionChanged.Add(OnPositionChanged);
		}
		
		/// <summary>
		/// Example: invisibility 0.1, full visibility 0.5 and distance 0.3 give 0.5.
		/// </summary>
		private float GetFactor(float distance)
		{
			if (distance <= invisibilityDistance)
			{
				return 0.0f;
			}
			if (distance >= fullVisibilityDistance)
			{
				return 1.0f;
			}
			return Mathf.InverseLerp(invisibilityDistance, fullVisibilityDistance, distance);
		}

		/// <summary>
		/// Top and Left measure Position from MinPosition; Bottom and Right measure from Position
		/// to MaxPosition.
		/// </summary>
		private float GetDistance()
		{
			switch (type)
			{
			case HintType.Bottom:
				return scroll.MaxPosition.y - scroll.Position.y;
			case HintType.Top:
				return scroll.Position.y - scroll.MinPosition.y;
			case HintType.Left:
				return scroll.Position.x - scroll.MinPosition.x;
			case HintType.Right:
				return scroll.MaxPosition.x - scroll.Position.x;
			}
			return float.MaxValue;
		}
		
		private void OnPositionChanged(AdvancedScroll scroll)
		{
			Apply();
		}
		
		private void Apply()
		{
			ApplyFactor(GetFactor(GetDistance()));
		}
		
		private void ApplyFactor(float factor)
		{
			// The widget is activated first so the ease step works on an active object, then
			// deactivated at the end if the factor is near zero.
			if (setNonActiveWhenInvisible)
			{
				this.hintWidget.gameObject.SetActive(true);
			}
			switch (ease)
			{
			case EaseType.None:
				this.hintWidget.gameObject.SetActive(factor > 0.001f);
				break;
			case EaseType.Alpha:
				this.hintWidget.Color = hintWidget.Color.GetWithAlpha(factor);
				break;
			case EaseType.LocalPosition:
				// The local position is captured on first use; factor 0 places the widget at that
				// position plus positionDelta, and factor 1 places it at the captured position.
				if (!(initialPosition != null))
				{
					initialPosition = this.hintWidget.transform.localPosition;
				}
				hintWidget.SetLocalPosition(Vector3.Lerp(initialPosition.Value + positionDelta, initialPosition.Value, factor));
				break;
			}
			if (setNonActiveWhenInvisible)
			{
				this.hintWidget.gameObject.SetActive(factor > 0.001f);
			}
		}
	}
}
