/*
 * A pass-through AnchorConstraint that returns positions and bounds unchanged, so subclasses
 * override only what they need. NotifyChanged raises changed, which AdvancedScroll answers by
 * ending its glide, recomputing its bounds and snapping to the constrained position.
 */
using System;
using UnityEngine;

namespace Dallato.Scrolls
{
	public class AnchorConstraintAdapter: MonoBehaviour, AnchorConstraint
	{
		public event Action<AnchorConstraint> changed;

		public virtual Vector2 ConstraintPosition(AdvancedScroll scroll, Vector2 position, Vector2 minPosition, Vector2 maxPosition)
		{
			return position;
		}

		public virtual void ConstraintBounds(AdvancedScroll scroll, Vector2 originalMinPosition, Vector2 originalMaxPosition, out Vector2 targetMinPosition, out Vector2 targetMaxPosition)
		{
			targetMinPosition = originalMinPosition;
			targetMaxPosition = originalMaxPosition;
		}
		
		protected void NotifyChanged()
		{
			if (changed != null)
			{
				changed(this);
			}
		}
	}
}
