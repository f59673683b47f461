namespace Dallato.Scrolls
{
	using System;
	using UnityEngine;

	/// <summary>
	/// Limits where an AdvancedScroll may come to rest: it adjusts target positions and the bounds,
	/// and raises changed when its rules change.
	/// </summary>
	public interface AnchorConstraint
	{
		event Action<AnchorConstraint> changed;

		Vector2 ConstraintPosition(AdvancedScroll scroll, Vector2 position, Vector2 minPosition, Vector2 maxPosition);

		void ConstraintBounds(AdvancedScroll scroll, Vector2 originalMinPosition, Vector2 originalMaxPosition, out Vector2 targetMinPosition, out Vector2 targetMaxPosition);
	}
}
